#!/bin/bash
# Sourced by start.sh and tests/run.sh: builds the pty shim, and starts an X display and a CUPS
# PDF printer when none is there; openbox lets a window open maximized.
ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
gcc -shared -fPIC -o "$ROOT/stubs/ptyshim.so" "$ROOT/stubs/ptyshim.c" -ldl
if [ -z "$DISPLAY" ]; then
    export DISPLAY=:97
    if ! pgrep -f "Xvfb $DISPLAY" >/dev/null; then
        Xvfb $DISPLAY -screen 0 1024x768x24 >/dev/null 2>&1 &
        sleep 2
        openbox >/dev/null 2>&1 &
        sleep 1
    fi
fi
pgrep -x cupsd >/dev/null || { cupsd; sleep 2; }
if ! lpstat -p PDF >/dev/null 2>&1; then
    lpadmin -p PDF -E -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_noopt.ppd
    lpadmin -d PDF
fi
export MONO_IOMAP=all
