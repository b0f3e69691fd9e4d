#!/usr/bin/env bash
# Installs what is missing (Mono, Xvfb), builds Release and runs the tests under Mono and Xvfb.
# Ends with a line "N passed, N failed"; exits non-zero when a step or a test fails.
set -euo pipefail
cd "$(dirname "$0")"

if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v xauth >/dev/null; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth >/dev/null
fi

dotnet build tests/Tests.csproj -c Release -nologo -v quiet

packages="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
result="$(mktemp -d)/result.xml"
# A home of its own, so that what Mono's file dialog remembers of earlier runs (~/.mono/mwf_config,
# such as a last folder of Desktop://, where a typed path is not taken) does not reach the tests.
test_home="$(mktemp -d)"

set +e
HOME="$test_home" MONO_IOMAP=all timeout 1500 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/bin/Release/net48/RUSProtocolTEST.Tests.dll -noshadow -xml "$result"
status=$?
set -e

if [ -f "$result" ]; then
    python3 - "$result" <<'PY'
import sys, xml.etree.ElementTree as ET
root = ET.parse(sys.argv[1]).getroot()
passed = sum(int(a.get("passed", 0)) for a in root.iter("assembly"))
failed = sum(int(a.get("failed", 0)) + int(a.get("errors", 0)) for a in root.iter("assembly"))
print(f"{passed} passed, {failed} failed")
PY
else
    echo "0 passed, 1 failed"
    status=1
fi
exit $status
