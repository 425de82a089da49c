#!/bin/bash
# Starts the program with its stand-ins (see README.md, "Start"): builds the pty fix, starts the virtual
# serial line, the IMU device stand-in and the SMTP server, then runs the program in the working folder
# until it exits (stubs/stop.sh stops everything). Settings, from the environment:
#   PORT=/dev/ttyUSB0    the program's side of the serial line
#   RUN_DIR=run          the working folder (program files, logs, pids, device side imu.pty)
#   SMTP_PORT=25         port of the SMTP server on localhost
#   DEVICE_ARGS=         arguments for stubs/device/imu_device.py (e.g. "--values values.txt")
# Without a DISPLAY the program runs under xvfb-run.
set -e
root="$(cd "$(dirname "$0")/.." && pwd)"
PORT="${PORT:-/dev/ttyUSB0}"
RUN_DIR="$(mkdir -p "${RUN_DIR:-$root/run}" && cd "${RUN_DIR:-$root/run}" && pwd)"
SMTP_PORT="${SMTP_PORT:-25}"
export RUN_DIR
bash "$root/stubs/stop.sh" 2>/dev/null || true
cd "$RUN_DIR"

gcc -shared -fPIC -O2 -o ptyfix.so "$root/stubs/ptyfix/ptyfix.c" -ldl
dotnet build "$root/src" -nologo -v q > build.log || { cat build.log; exit 1; }

trap 'bash "$root/stubs/stop.sh"' EXIT
rm -f imu.pty
socat pty,raw,echo=0,link="$PORT" pty,raw,echo=0,link="$RUN_DIR/imu.pty" 2> socat.log &
echo $! > socat.pid
for i in $(seq 50); do [ -e imu.pty ] && [ -e "$PORT" ] && break; sleep 0.1; done
python3 "$root/stubs/device/imu_device.py" --pty imu.pty --log imu_device.log $DEVICE_ARGS > device.out 2>&1 &
echo $! > device.pid
/usr/bin/python3 -u -m aiosmtpd -n -l "localhost:$SMTP_PORT" > smtp.log 2>&1 &
echo $! > smtp.pid

echo "serial line $PORT <-> $RUN_DIR/imu.pty, device log $RUN_DIR/imu_device.log, mail in $RUN_DIR/smtp.log"
export PATH="$root/stubs/notepad:$PATH" MONO_IOMAP=all
prog="echo program window on DISPLAY=\$DISPLAY XAUTHORITY=\$XAUTHORITY; LD_PRELOAD=$RUN_DIR/ptyfix.so mono $root/src/bin/Debug/net48/FenraLio.exe & echo \$! > program.pid; wait"
if [ -n "$DISPLAY" ]; then
    bash -c "$prog" || true
else
    xvfb-run -a -n $((100 + RANDOM % 800)) -s "-screen 0 1280x800x24" bash -c "$prog" || true
fi
