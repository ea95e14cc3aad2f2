#!/usr/bin/env bash
# Builds every project of PAL-Manager; "./build.sh test" also runs the tests under Mono and Xvfb
# and ends with the line "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
dotnet build PALManager.sln -nologo -v q -clp:ErrorsOnly
[ "${1:-}" = test ] || exit 0
pkgs=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$pkgs/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=$(mktemp -d)
set +e
timeout 1800 xvfb-run -a mono "$runner" tests/bin/Debug/Tests.dll -noappdomain -xml "$out/result.xml"
rc=$?
set -e
python3 - "$out/result.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
try:
    a = ET.parse(sys.argv[1]).getroot().find('assembly')
    passed, failed = int(a.get('passed')), int(a.get('failed')) + int(a.get('errors', 0))
except Exception:
    passed, failed = 0, 1
print(f"{passed} passed, {failed} failed")
sys.exit(1 if failed else 0)
PY
exit $rc
