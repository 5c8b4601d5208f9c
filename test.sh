#!/usr/bin/env bash
# Builds every project of the solution and runs the tests under Mono and Xvfb.
# Installs Mono and Xvfb from Debian's packages where they are missing.
set -euo pipefail
cd "$(dirname "$0")"

need=()
command -v mono >/dev/null || need+=(mono-devel)
command -v xvfb-run >/dev/null || need+=(xvfb xauth)
if [ ${#need[@]} -gt 0 ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq "${need[@]}" >/dev/null
fi

dotnet build Welmedex.slnx -nologo -v q

export MONO_IOMAP=all
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472" -name xunit.console.exe | head -n 1)
run_tests() {
    status=0
    timeout 1200 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/bin/Debug/net48/Welmedex.Tests.dll -noshadow -parallel none -xml tests/bin/results.xml || status=$?
}
run_tests
# Mono's Windows Forms has been seen to hang a run now and then: such a run is tried once more.
if [ $status -eq 124 ]; then
    echo "The test run hung and was stopped; running it once more."
    run_tests
fi
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("tests/bin/results.xml").getroot().find("assembly")
print(f"{a.get('passed')} passed, {a.get('failed')} failed, {a.get('skipped')} skipped")
PY
exit $status
