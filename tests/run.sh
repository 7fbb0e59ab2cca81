#!/bin/bash
# Builds the program and its tests, starts what they need and runs them under mono; ends with
# one line "N passed, N failed".
set -e
ROOT=$(cd "$(dirname "$0")/.." && pwd)
source "$ROOT/services.sh"
dotnet build "$ROOT/tests/TTR_01.Tests.csproj" -c Release
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
export HOME=$(mktemp -d)
set +e
LD_PRELOAD="$ROOT/stubs/ptyshim.so" mono "$RUNNER" "$ROOT/tests/bin/Release/net48/TTR_01.Tests.dll" \
    -noshadow -xml "$HOME/result.xml" "$@"
python3 - "$HOME/result.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
p, f = int(a.get("passed")), int(a.get("failed")) + int(a.get("errors", 0))
print(f"{p} passed, {f} failed")
sys.exit(1 if f or not p else 0)
PY
