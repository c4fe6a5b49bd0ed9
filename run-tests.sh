#!/bin/bash
# Builds both programs and the tests, starts the stand-in servers, and runs every test under
# Mono and Xvfb with HOME, the XDG folders and the temp folder in a fresh temporary folder. The
# tests that start PubAssist FTP work in $STANDINS/windows, a copy of stubs/windows (the
# stand-in hosts file, C:/temp).
set -e
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj
work=$(mktemp -d)
trap 'kill $(cat "$STANDINS/pids" 2>/dev/null) 2>/dev/null; rm -rf "$work"' EXIT
mkdir -p "$work/home" "$work/config" "$work/data" "$work/tmp"
export STANDINS="$work/standins"
stubs/servers.sh
cp -r stubs/windows "$STANDINS/windows"
mkdir -p "$STANDINS/windows/C:/temp"
export HOME="$work/home" XDG_CONFIG_HOME="$work/config" XDG_DATA_HOME="$work/data" TMPDIR="$work/tmp"
export MONO_IOMAP=all PATH="$PWD/stubs/bin:$PATH"
tests="$PWD/tests/bin/Debug/net48"
status=0
xvfb-run -a -s "-screen 0 1024x768x24" mono "$tests/xunit.console.exe" "$tests/Tests.dll" -xml "$work/results.xml" "$@" || status=$?
/usr/bin/python3 -c 'import sys, xml.etree.ElementTree as t; a = t.parse(sys.argv[1]).getroot().find("assembly"); print(a.get("passed"), "passed,", int(a.get("failed")) + int(a.get("errors")), "failed")' "$work/results.xml" || status=1
exit $status
