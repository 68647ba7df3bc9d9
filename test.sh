#!/usr/bin/env bash
# Builds the program and runs all tests under a virtual X display.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" dotnet test tests/DrabeZo.Tests
