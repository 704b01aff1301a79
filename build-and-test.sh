#!/usr/bin/env bash
# Builds every project and runs the tests under Mono (in a virtual display where none is set).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Enterprise.sln -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
export MONO_IOMAP=all HOST_NO_DIALOGS=1
run="mono $runner tests/bin/Debug/Tests.dll -noshadow -parallel none ${XUNIT_ARGS:-}"
[ -n "${DISPLAY:-}" ] || run="xvfb-run -a $run"
# The runner answers 1 for failed tests; anything above is the Mono runtime itself giving up,
# which is no verdict on the tests: such a run is repeated once.
rc=0; $run || rc=$?
if [ $rc -gt 1 ]; then echo "test run ended by the runtime ($rc); running it again"; rc=0; $run || rc=$?; fi
exit $rc
