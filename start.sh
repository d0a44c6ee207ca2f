#!/usr/bin/env bash
# Starts the program with the reader stand-in (stubs/ReaderStub) on a pty, which the program gets
# as its port. Builds first if needed; runs under xvfb-run where there is no display.
set -e
cd "$(dirname "$0")"
make -s
dir=$(mktemp -d)
socat PTY,link="$dir/reader",raw,echo=0 "EXEC:mono $PWD/stubs/ReaderStub/bin/Debug/net48/ReaderStub.exe 6 $dir/memory.bin" &
trap 'kill $!' EXIT
while [ ! -e "$dir/reader" ]; do sleep 0.1; done
echo "Reader stand-in on $dir/reader, its memory in $dir/memory.bin"
[ -n "$DISPLAY" ] || run="xvfb-run -a"
MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/bin/libptyioctl.so" $run mono src/bin/Debug/net48/HHReader.exe "$dir/reader"
