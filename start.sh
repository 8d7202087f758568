#!/usr/bin/env bash
# Builds the program if needed and starts it with its output folder as working directory,
# under Xvfb when there is no display.
set -e
here=$(cd "$(dirname "$0")" && pwd)
out="$here/src/bin/Debug/net48"
dotnet build "$here/src/TY_MovieProject.csproj" -nologo -v q
cd "$out"
# Debian's libgdiplus needs this to measure the program's private fonts (stubs/win32/fontmapfix.c).
export LD_PRELOAD="$out/libfontmapfix.so"
if [ -n "$DISPLAY" ]; then
    mono TY_MovieProject.exe
else
    xvfb-run -a -s "-screen 0 1280x800x24" mono TY_MovieProject.exe
fi
