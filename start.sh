#!/bin/bash
# Starts the program against the device stand-in: type the port path it prints into the
# connection control in the status bar.
set -e
ROOT=$(cd "$(dirname "$0")" && pwd)
source "$ROOT/services.sh"
dotnet build "$ROOT/src/TTR_01.csproj" -c Release
PORT=${PORT:-/tmp/ttr01/ttyDEV}
mkdir -p "$(dirname "$PORT")"
python3 "$ROOT/stubs/device.py" "$PORT" "$(dirname "$PORT")/flash.bin" &
DEVICE=$!
trap 'kill $DEVICE' EXIT
echo "device stand-in on $PORT"
LD_PRELOAD="$ROOT/stubs/ptyshim.so" mono "$ROOT/src/bin/Release/net48/TTR_01.exe"
