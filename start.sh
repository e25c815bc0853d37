#!/bin/bash
# Builds Cydenex, starts the stock-service stand-in on 127.0.0.1 with the sample data and runs
# Cydenex against it under mono; the stand-in stops when Cydenex ends. Needs what test.sh installs
# and an X display.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-18080}
dotnet build src/Cydenex
dotnet build stubs/StockService
gcc -shared -fPIC -o stubs/user32/libuser32.so stubs/user32/user32.c
mono stubs/StockService/bin/Debug/net48/StockService.exe "$PORT" stubs/StockService/data &
trap "kill $!" EXIT
sleep 1
export CYDENEX_HOST="http://127.0.0.1:$PORT/" CYDENEX_DATA_HOST="http://127.0.0.1:$PORT/"
export LD_LIBRARY_PATH="$PWD/stubs/user32"
# Without a sound card mono's SoundPlayer never ends; the alerts then go to the stand-in in stubs/alsa.
if ! grep -qs '^ *[0-9]' /proc/asound/cards; then
    export ALSA_CONFIG_PATH="$PWD/stubs/alsa/asound.conf"
fi
cd src/Cydenex/bin/Debug/net48
mono Cydenex.exe
# 注销当前用户 starts the program again: the stand-in stays until that one ends too.
while pgrep -f "$PWD/Cydenex.exe" >/dev/null; do sleep 1; done
