#!/usr/bin/env bash
# Stops the FM6300 device stand-in (not the device) that start-device.sh started on PORT (default
# /dev/ttyUSB7), and waits until it is gone (socat removes its links as it exits).
pidfile=/tmp/fm6300-$(basename "${1:-/dev/ttyUSB7}").pids
[ -f "$pidfile" ] || exit 0
pids=$(cat "$pidfile")
rm -f "$pidfile"
kill $pids 2>/dev/null || true
for _ in $(seq 50); do kill -0 $pids 2>/dev/null || break; sleep 0.1; done
