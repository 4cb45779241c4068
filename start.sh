#!/usr/bin/env bash
# Builds and starts the program with the main-board stand-in (stubs/MainBoard) on COM2.
# Type a weight (e.g. 100.5) and Enter in this terminal: the board stand-in weighs it while started.
# Without a desktop (no DISPLAY) the program runs under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/ITC81DB.csproj -nologo -v q
dotnet build stubs/MainBoard/MainBoard.csproj -nologo -v q
export SMARTX_COM2=127.0.0.1:9002
mono stubs/MainBoard/bin/Debug/net48/MainBoard.exe 9002 &
board=$!
trap 'kill $board 2>/dev/null' EXIT
cd src/bin/Debug/net48
if [ -n "${DISPLAY:-}" ]; then mono ITC81DB.exe; else xvfb-run -a -s '-screen 0 1024x768x24' mono ITC81DB.exe; fi
