#!/bin/bash
# Builds everything into build/ (the native Windows API stand-in, then the solution) and runs the
# tests under Xvfb.
set -e
cd "$(dirname "$0")"
root=$PWD
mkdir -p build/windows/Fonts build/nunit build/game/etmain/demos
gcc -shared -fPIC -O2 -o build/libwin32stub.so stubs/win32/win32stub.c -l:libgdiplus.so.0
find /usr/share/fonts/truetype -name '*.ttf' -exec ln -sf {} build/windows/Fonts/ \;
xbuild /nologo /v:minimal MovieMaker.sln
# MainWindow keeps settings/, tmpData/ and uv-lib/ beside the running exe: run a copy of the runner
cp /usr/lib/nunit/nunit-console.exe /usr/lib/nunit/nunit-console.exe.config build/nunit/
set +e
MONO_IOMAP=all windir="$root/build/windows" PATH="$root/stubs/bin:$PATH" \
  timeout 1200 xvfb-run -a mono "$root/build/nunit/nunit-console.exe" -nologo -xml="$root/build/TestResult.xml" "$root/build/MovieMaker.Tests.dll" \
  | tee build/tests.log
status=${PIPESTATUS[0]}
awk '/^Tests run:/ { gsub(",", ""); print "tests: " $3 - $5 - $7 " passed, " $5 + $7 " failed" }' build/tests.log
exit $status
