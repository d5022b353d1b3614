#!/bin/sh
# Builds everything and runs the tests under Mono (in a virtual X screen when none is set).
# Arguments go to the xunit runner, e.g. -class TestCSKin.Tests.PerformanceTests.
set -e
cd "$(dirname "$0")/.."
dotnet build TestCSKin.sln -v q -nologo
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
run="mono $runner tests/TestCSKin.Tests/bin/Debug/net48/TestCSKin.Tests.dll -parallel none -noshadow $*"
export MONO_IOMAP=all
status=0
if [ -n "$DISPLAY" ]; then $run > tests/last-run.log 2>&1 || status=$?
else xvfb-run -a -s "-screen 0 1280x1024x24" $run > tests/last-run.log 2>&1 || status=$?; fi
cat tests/last-run.log
# The plain closing line: "N passed, N failed".
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' tests/last-run.log |
    awk '{ print $1 - $2 - $3 - $4 " passed, " $2 + $3 " failed, " $4 " skipped" }'
exit $status
