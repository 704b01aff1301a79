#!/usr/bin/env bash
# Builds every project and runs the tests under Mono (in a virtual display where none is set).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build Enterprise.sln -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
export MONO_IOMAP=all HOST_NO_DIALOGS=1
run="mono $runner tests/bin/Debug/Tests.dll -noshadow -parallel none ${XUNIT_ARGS:-}"
if [ -n "${DISPLAY:-}" ]; then $run; else xvfb-run -a $run; fi
