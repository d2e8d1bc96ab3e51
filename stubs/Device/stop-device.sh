#!/usr/bin/env bash
# Stops the FM6300 device stand-in (not the device) started by start-device.sh, and waits until it is gone
# (socat removes its links as it exits).
[ -f /tmp/fm6300-device.pids ] || exit 0
pids=$(cat /tmp/fm6300-device.pids)
rm -f /tmp/fm6300-device.pids
kill $pids 2>/dev/null || true
for _ in $(seq 50); do kill -0 $pids 2>/dev/null || break; sleep 0.1; done
