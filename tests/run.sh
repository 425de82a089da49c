#!/bin/bash
# Builds the program and runs every test under Xvfb (see README.md).
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x800x24" dotnet test tests --logger "trx;LogFileName=results.trx" "$@"
