#!/bin/bash
# Stops what stubs/start.sh started (the program, the IMU device stand-in, the SMTP server, the serial
# line), by the process ids it wrote into its working folder (RUN_DIR, default run/).
root="$(cd "$(dirname "$0")/.." && pwd)"
cd "${RUN_DIR:-$root/run}" 2>/dev/null || exit 0
for name in program device smtp socat; do
    if [ -f $name.pid ]; then
        kill "$(cat $name.pid)" 2>/dev/null
        rm -f $name.pid
    fi
done
exit 0
