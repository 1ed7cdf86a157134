#!/usr/bin/env bash
# Stand-in for the distance meter and the Windows serial port on this machine (Linux, Mono):
# builds the program and the ioctl library, makes a pty pair with socat, prints both ends,
# and starts frmMain through stubs/start with the library preloaded. Under Xvfb: xvfb-run -a bash stubs/run-linux.sh
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build stubs/start -c Release -o out/start -v q -nologo
gcc -shared -fPIC -o out/libptyioctl.so stubs/ptyioctl.c -ldl
dir=$(mktemp -d)
socat pty,raw,echo=0,link="$dir/port" pty,raw,echo=0,link="$dir/meter" &
trap 'kill $!' EXIT
while [[ ! -e $dir/meter ]]; do sleep 0.1; done
echo "port (type it into Setting > UserMode): $dir/port"
echo "meter end (write what the meter outputs, read what the program sends): $dir/meter"
LD_PRELOAD="$PWD/out/libptyioctl.so" mono out/start/LinuxStart.exe
