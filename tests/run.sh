#!/usr/bin/env bash
# Builds the whole solution and runs the xunit tests under Mono and Xvfb.
# Prints xunit's summary as the closing line "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all LANG=zh_CN.UTF-8
dotnet build XiyiShouyin.sln -nologo -v q || exit 1
make -s -C stubs/modem || exit 1
runner=$(ls "$(dotnet nuget locals global-packages -l | sed 's/^[^:]*: //')"xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
# Run from beside the tests: the program keeps its files (settings, print counts) at Application.StartupPath.
cp -u "$(dirname "$runner")"/* tests/bin/Debug/ && runner=tests/bin/Debug/xunit.console.exe
mkdir -p tests/results
xvfb-run -a env LD_PRELOAD="$PWD/stubs/modem/libptyfix.so" mono "$runner" tests/bin/Debug/Tests.dll -noshadow -xml tests/results/xunit.xml "$@" | tee tests/results/xunit.log
code=${PIPESTATUS[0]}
python3 - <<'PY'
import xml.etree.ElementTree as ET
r = ET.parse("tests/results/xunit.xml").getroot()
p = sum(int(a.get("passed", 0)) for a in r.iter("assembly"))
f = sum(int(a.get("failed", 0)) + int(a.get("errors", 0)) for a in r.iter("assembly"))
s = sum(int(a.get("skipped", 0)) for a in r.iter("assembly"))
print(f"{p} passed, {f} failed" + (f", {s} skipped" if s else ""))
PY
exit $code
