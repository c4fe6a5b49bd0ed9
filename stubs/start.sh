#!/bin/bash
# Starts one of the programs under Mono with what it needs from stubs/: the stand-in servers,
# CMD.exe on PATH, MONO_IOMAP for the Windows paths in the code, and the working folder
# stubs/windows, which holds the stand-in hosts file (C:/Windows/System32/drivers/etc/hosts)
# and C:/temp (where PubAssist FTP downloads its update).
# Usage: stubs/start.sh PROGRAM.exe [ARGUMENTS]
set -e
here=$(cd "$(dirname "$0")" && pwd)
exe=$(realpath "$1")
shift
"$here/servers.sh"
cd "$here/windows"
mkdir -p C:/temp
export MONO_IOMAP=all PATH="$here/bin:$PATH"
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a -s "-screen 0 1024x768x24" mono "$exe" "$@"
fi
exec mono "$exe" "$@"
