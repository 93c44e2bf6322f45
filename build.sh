#!/bin/bash
# ./build.sh        builds the program into out/
# ./build.sh test   builds it and the tests, starts what the tests need and runs them
set -e
cd "$(dirname "$0")"
export LANG=zh_CN.UTF-8 MONO_IOMAP=all
dotnet build jiedaiSystem.slnx -v q -nologo -clp:ErrorsOnly
[ -f stubs/win32/Makefile ] && make -s -C stubs/win32 OUT="$PWD/out"
[ "$1" = test ] || exit 0

RUNNER=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net452)
cp "$RUNNER"/* tests/bin/
cp out/*.so tests/bin/ 2>/dev/null || true
LOG=$(mktemp)
set +e
timeout 2400 xvfb-run -a mono tests/bin/xunit.console.exe tests/bin/jiedaiSystem.Tests.dll -noshadow -parallel none </dev/null 2>&1 | tee "$LOG"
RC=${PIPESTATUS[0]}
set -e
TOTAL=$(grep -o 'Total: [0-9]*' "$LOG" | tail -1 | grep -o '[0-9]*')
FAILED=$(grep -o 'Failed: [0-9]*' "$LOG" | tail -1 | grep -o '[0-9]*')
ERRORS=$(grep -o 'Errors: [0-9]*' "$LOG" | tail -1 | grep -o '[0-9]*')
SKIPPED=$(grep -o 'Skipped: [0-9]*' "$LOG" | tail -1 | grep -o '[0-9]*')
rm -f "$LOG"
TOTAL=${TOTAL:-0}; FAILED=$(( ${FAILED:-0} + ${ERRORS:-0} )); SKIPPED=${SKIPPED:-0}
echo "$(( TOTAL - FAILED - SKIPPED )) passed, $FAILED failed, $SKIPPED skipped"
[ "$RC" = 0 ] && [ "$FAILED" = 0 ] && [ "$TOTAL" -gt 0 ]
