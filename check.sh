#!/bin/sh
# Builds everything and runs the tests. On a clean Debian machine it first installs what is missing
# (mono-devel, libgdiplus, xvfb, xauth; gcc for the native panel stand-in); the .NET SDK must be on PATH.
set -e
cd "$(dirname "$0")"
if ! dpkg -s mono-devel libgdiplus xvfb xauth gcc libc6-dev >/dev/null 2>&1; then
  SUDO=""; [ "$(id -u)" = 0 ] || SUDO=sudo
  $SUDO apt-get update
  DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y mono-devel libgdiplus xvfb xauth gcc libc6-dev
fi
dotnet build Peldevio.sln -c Release
PACKAGES="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
MONO_IOMAP=all xvfb-run -a mono "$PACKAGES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/bin/Release/net48/Peldevio.Tests.dll -noshadow "$@"
