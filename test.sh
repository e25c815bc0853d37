#!/bin/bash
# Builds Cydenex and its stand-ins on a clean checkout, then runs the tests under mono and Xvfb.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v Xvfb >/dev/null || ! fc-list :lang=zh 2>/dev/null | grep -q .; then
    apt-get update && apt-get install -y mono-complete xvfb fonts-wqy-microhei
fi
if [ -z "$DISPLAY" ]; then
    Xvfb :99 -screen 0 1920x1080x24 >/dev/null 2>&1 &
    export DISPLAY=:99
    sleep 1
fi
gcc -shared -fPIC -o stubs/user32/libuser32.so stubs/user32/user32.c
# Without a sound card mono's SoundPlayer never ends; the alerts then go to the stand-in in stubs/alsa.
if ! grep -qs '^ *[0-9]' /proc/asound/cards; then
    export ALSA_CONFIG_PATH="$PWD/stubs/alsa/asound.conf"
fi
LD_LIBRARY_PATH="$PWD/stubs/user32" dotnet test tests/Cydenex.Tests
