#!/usr/bin/env bash
# Starts the program against the controller stand-in (stubs/controller.py): the stand-in's
# pseudo-terminal is the only serial port the program sees, /dev/ttyS0, in a private mount
# namespace; stubs/ptyshim.so lets Mono open a pseudo-terminal. The stand-in's log is
# controller.log in the working folder. Needs root (unshare) and an X display.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
exe=$here/src/bin/Debug/net48/DrabeZo.exe
[ -f "$exe" ] || dotnet build "$here/src/DrabeZo.csproj" >/dev/null
[ -f "$here/stubs/ptyshim.so" ] || gcc -shared -fPIC -o "$here/stubs/ptyshim.so" "$here/stubs/ptyshim.c" -ldl
run=$(mktemp -d)
python3 "$here/stubs/controller.py" "$run/ttyS0" "$PWD/controller.log" &
stand_in=$!
trap 'kill $stand_in 2>/dev/null; rm -rf "$run"' EXIT
while [ ! -L "$run/ttyS0" ]; do sleep 0.1; done
unshare -m --propagation private bash -euc '
  run=$1; exe=$2; shim=$3; pty=$(readlink "$run/ttyS0")
  mkdir "$run/dev"; mount --rbind /dev "$run/dev"
  mount -t tmpfs tmpfs /dev
  for n in null zero random urandom tty ptmx ttyS0; do touch /dev/$n; done
  for n in null zero random urandom tty ptmx; do mount --bind "$run/dev/$n" /dev/$n; done
  mount --bind "$run/dev/${pty#/dev/}" /dev/ttyS0
  mkdir /dev/pts /dev/shm
  mount --rbind "$run/dev/pts" /dev/pts; mount --rbind "$run/dev/shm" /dev/shm
  MONO_IOMAP=all LD_PRELOAD=$shim exec mono "$exe"
' start "$run" "$exe" "$here/stubs/ptyshim.so"
