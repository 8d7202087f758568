#!/usr/bin/env bash
# Builds the program if needed and starts it with its output folder as working directory,
# under Xvfb when there is no display, with the OMDb stand-in (stubs/OmdbStandIn) as its
# HTTP proxy. The stand-in stops when the program exits.
set -e
here=$(cd "$(dirname "$0")" && pwd)
out="$here/src/bin/Debug/net48"
dotnet build "$here/src/TY_MovieProject.csproj" -nologo -v q
dotnet build "$here/stubs/OmdbStandIn/OmdbStandIn.csproj" -nologo -v q
# Mono trusts the stand-in's test authority for this run only: a certificate store in a
# temporary folder.
export XDG_CONFIG_HOME="$(mktemp -d)"
cert-sync --user --quiet "$here/stubs/OmdbStandIn/certs/ca.pem" > /dev/null
# The stand-in picks a free port, prints it, and serves until its standard input closes.
coproc STANDIN { mono "$here/stubs/OmdbStandIn/bin/Debug/net48/OmdbStandIn.exe" 0; }
read -r port <&"${STANDIN[0]}"
export http_proxy="http://127.0.0.1:$port"
# Plain stand-ins for the Windows programs the code starts by name (explorer.exe, firefox.exe).
export PATH="$here/stubs/shell:$PATH"
cd "$out"
# Debian's libgdiplus needs this to measure the program's private fonts (stubs/win32/fontmapfix.c).
export LD_PRELOAD="$out/libfontmapfix.so"
status=0
if [ -n "$DISPLAY" ]; then
    mono TY_MovieProject.exe || status=$?
else
    xvfb-run -a -s "-screen 0 1280x800x24" mono TY_MovieProject.exe || status=$?
fi
exec {STANDIN[1]}>&-
wait
exit $status
