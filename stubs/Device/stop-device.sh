#!/usr/bin/env bash
# Stops the FM6300 device stand-in (not the device) started by start-device.sh.
[ -f /tmp/fm6300-device.pids ] || exit 0
while read -r pid; do kill "$pid" 2>/dev/null || true; done < /tmp/fm6300-device.pids
rm -f /tmp/fm6300-device.pids
