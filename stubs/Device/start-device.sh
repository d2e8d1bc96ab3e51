#!/usr/bin/env bash
# Starts the FM6300 device stand-in (not the device): socat makes a pseudo-terminal pair, the app's
# end linked at PORT (default /dev/ttyUSB7), and the stand-in answers on the other end.
# Usage: start-device.sh [PORT] [stand-in options, e.g. --fw 01.02.03 --sim-pin 1234]
# Stop with stop-device.sh [PORT]. Files: /tmp/fm6300-<port name>.{log,pids} and the device end /tmp/fm6300-<port name>
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
port=/dev/ttyUSB7
case "${1:-}" in /*) port="$1"; shift ;; esac
base=/tmp/fm6300-$(basename "$port")
dev=$base
mkdir -p "$here/bin"
[ "$here/bin/ptyioctl.so" -nt "$here/ptyioctl.c" ] || gcc -shared -fPIC -O2 -o "$here/bin/ptyioctl.so" "$here/ptyioctl.c" -ldl
exe="$here/bin/Debug/net48/FM6300DeviceStandIn.exe"
[ -f "$exe" ] || dotnet build "$here/FM6300DeviceStandIn.csproj" -nologo -v q >/dev/null
"$here/stop-device.sh" "$port" 2>/dev/null || true
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$dev" 2>"$base-socat.log" &
echo $! > "$base.pids"
for _ in $(seq 50); do [ -e "$port" ] && [ -e "$dev" ] && break; sleep 0.1; done
# Holds the app's end open, so socat does not end when the app closes the port.
sleep infinity < "$port" > /dev/null &
echo $! >> "$base.pids"
mono "$exe" "$dev" "$@" > "$base.log" 2>&1 &
echo $! >> "$base.pids"
echo "FM6300 device stand-in on $port. Start the configurator with:"
echo "LD_PRELOAD=$here/bin/ptyioctl.so"
