#!/bin/bash
# Builds the program and runs every test under Xvfb (see README.md).
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
# Tests open a real port on a pty (tests/SerialLine.cs): the pty fix lets Mono's SerialPort open it.
mkdir -p tests/bin
gcc -shared -fPIC -O2 -o tests/bin/ptyfix.so stubs/ptyfix/ptyfix.c -ldl
export LD_PRELOAD="$PWD/tests/bin/ptyfix.so" PATH="$PWD/stubs/notepad:$PATH"
xvfb-run -a -n $((100 + RANDOM % 800)) -s "-screen 0 1280x800x24" dotnet test tests --logger "trx;LogFileName=results.trx" "$@"
