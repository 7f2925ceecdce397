#!/usr/bin/env bash
# Runs a command (the program or the tests) with what they need from stubs/ on this machine: the
# dictionary server stand-in (stubs/dictserver) on 127.0.0.1, reached through http_proxy, and
# openbox as window manager, with trayer as system tray when it is installed.
# Usage, under an X display such as xvfb-run's: bash stubs/session.sh COMMAND [ARGS...]
here=$(cd "$(dirname "$0")" && pwd)
port=${DICT_PORT:-8642}
python3 "$here/dictserver/dictserver.py" "$port" &
pids=$!
openbox >/dev/null 2>&1 &
pids="$pids $!"
if command -v trayer >/dev/null; then
    trayer --edge top --align right --widthtype pixel --width 100 --height 24 >/dev/null 2>&1 &
    pids="$pids $!"
fi
trap 'kill $pids 2>/dev/null' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null; do sleep 0.2; done
sleep 1
export http_proxy=http://127.0.0.1:$port/
"$@"
