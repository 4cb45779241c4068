#!/usr/bin/env bash
# Builds the program, its stand-ins (stubs/) and the tests, then runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
for project in stubs/MainBoard/MainBoard.csproj stubs/Peers/Peers.csproj tests/ITC81DB.Tests.csproj; do
  dotnet build "$project" -nologo -v q
done
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=tests/bin/Debug/net48
run() {
  rm -f "$out/results.xml"
  status=0
  timeout 900 xvfb-run -a -s '-screen 0 1024x768x24' mono "$runner" "$out/ITC81DB.Tests.dll" -parallel none -noshadow -xml "$out/results.xml" || status=$?
}
run
# libgdiplus (the native drawing library under Mono) now and then corrupts its heap when two UI threads draw
# at once, which kills or hangs the runner without results: the run is then repeated once.
if [ ! -s "$out/results.xml" ]; then
  echo "test runner ended without results (exit $status): running the tests once more"
  run
fi
python3 - "$out/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
print(f"xunit: {a.get('passed')} passed, {a.get('failed')} failed, {a.get('skipped')} skipped")
PY
exit $status
