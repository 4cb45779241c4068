#!/usr/bin/env bash
# Builds and starts the program with the main-board stand-in (stubs/MainBoard) on COM2.
# Type a weight (e.g. 1005 for 100.5 with one decimal place) and Enter in this terminal: the board
# stand-in weighs it while the program has started it. Without a desktop (no DISPLAY) the program runs
# under Xvfb. The program's files are written under src/bin/Debug/net48.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/ITC81DB.csproj -nologo -v q
dotnet build stubs/MainBoard/MainBoard.csproj -nologo -v q
export SMARTX_COM2=127.0.0.1:9002
board=stubs/MainBoard/bin/Debug/net48/MainBoard.exe
(
  cd src/bin/Debug/net48
  sleep 2
  if [ -n "${DISPLAY:-}" ]; then exec mono ITC81DB.exe; else exec xvfb-run -a -s '-screen 0 1024x768x24' mono ITC81DB.exe; fi
) &
program=$!
trap 'kill $program 2>/dev/null' EXIT
mono "$board" 9002
