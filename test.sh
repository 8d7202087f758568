#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Xvfb.
set -e
here=$(cd "$(dirname "$0")" && pwd)
cd "$here"
dotnet build -nologo -v q
# Mono trusts the stand-in's test authority for this run only: a certificate store in a
# temporary folder.
export XDG_CONFIG_HOME="$(mktemp -d)"
cert-sync --user --quiet "$here/stubs/OmdbStandIn/certs/ca.pem" > /dev/null
# Debian's libgdiplus needs this to measure the program's private fonts (stubs/win32/fontmapfix.c).
export LD_PRELOAD="$here/src/bin/Debug/net48/libfontmapfix.so"
xvfb-run -a -s "-screen 0 1280x800x24" dotnet test --no-build
