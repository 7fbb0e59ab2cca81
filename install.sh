#!/bin/bash
# Installs what the build, the tests and the program need on a Debian machine with the .NET SDK.
set -e
pkgs="openbox mono-devel libmono-system-windows-forms4.0-cil xvfb xauth cups printer-driver-cups-pdf gcc python3"
missing=$(for p in $pkgs; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$missing" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y --no-install-recommends $missing
fi
