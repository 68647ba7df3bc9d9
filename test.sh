#!/usr/bin/env bash
# Builds the program and runs all tests under a virtual X display; the controller tests talk to
# the stand-in (stubs/controller.py) over a pseudo-terminal, which stubs/ptyshim.so lets Mono open.
set -euo pipefail
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
export MONO_IOMAP=all LD_PRELOAD=$PWD/stubs/ptyshim.so
timeout 1800 xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/DrabeZo.Tests
