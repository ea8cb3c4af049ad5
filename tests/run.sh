#!/usr/bin/env bash
# Builds the solution, then runs the tests under Mono and Xvfb (see README.md).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build Xunwa.sln
export PATH="$PWD/tests/out:$PATH" MONO_IOMAP=all
xvfb-run -a dotnet test tests/Dallera.Product.Xunwa.Tests.csproj --no-build 2>&1 | tee tests/out/test.log
# The closing line in the plain form: "N passed, N failed".
sed -n 's/.*Failed: *\([0-9]*\), Passed: *\([0-9]*\).*/\2 passed, \1 failed/p' tests/out/test.log
