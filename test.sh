#!/usr/bin/env bash
# Builds everything (build.sh) and runs all the tests under Mono.
set -e
cd "$(dirname "$0")"
bash build.sh
export MONO_IOMAP=all
[ -n "$DISPLAY" ] || { Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 & export DISPLAY=:97; sleep 1; }
rc=0
mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/bin/Debug/net48/Tests.dll -noshadow -xml tests/bin/results.xml || rc=$?
# The plain closing line: N passed, N failed, N skipped.
grep -o '<assembly [^>]*>' tests/bin/results.xml | sed -E 's/.* passed="([0-9]+)" failed="([0-9]+)" skipped="([0-9]+)".*/\1 passed, \2 failed, \3 skipped/'
exit $rc
