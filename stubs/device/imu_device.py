#!/usr/bin/env python3
# Stand-in for the IMU device on the serial line: streams "IEEE 754" frames and answers commands.
"""Sits on the device side of the virtual serial line (the pty socat pairs with the program's port).

Every PERIOD seconds it writes one "IEEE 754" frame as ELVALIO_MainForm decodes it:
    55 AA <len> <float32 little-endian> x N <sum>
len counts the whole frame (3 + 4N + 1) and sum is the low byte of the sum of every byte before it.
The N channel values come from
  - VALUE arguments (fixed values for channels 0, 1, ...), or
  - --values FILE: numbers separated by blanks or commas, read again whenever the file changes, or
  - without either: values computed from the time: slowly turning angles in channels 4-6, a circular
    track in channels 11/12 (metres), latitude/longitude in 8/9, and the matching gravity in 0-2.
Every command the program sends (the bytes that arrive together, ended by a pause of GAP seconds)
is written as one hex line to the log file and answered with the 7 bytes the program's parser reads:
    AA AA <2nd byte> <3rd byte> <length hi> <length lo> 00
where length is the number of bytes of the command.
"""
import argparse
import errno
import math
import os
import select
import struct
import sys
import time


def frame(values):
    """One IEEE 754 frame for the given channel values."""
    body = bytes([0x55, 0xAA, 4 + 4 * len(values)]) + b"".join(struct.pack("<f", v) for v in values)
    return body + bytes([sum(body) & 0xFF])


def reply(command):
    """The 7-byte answer to one command."""
    n = len(command)
    second = command[1] if n > 1 else 0
    third = command[2] if n > 2 else 0
    return bytes([0xAA, 0xAA, second, third, (n >> 8) & 0xFF, n & 0xFF, 0x00])


def computed(t, channels):
    """Channel values of a device turning slowly and moving on a circle, at time t seconds."""
    v = [0.0] * channels
    pitch = 20.0 * math.sin(t / 8.0)
    roll = 30.0 * math.sin(t / 5.0)
    yaw = (t * 6.0) % 360.0 - 180.0
    g = 9.8
    values = {
        0: -g * math.sin(math.radians(pitch)),
        1: g * math.cos(math.radians(pitch)) * math.sin(math.radians(roll)),
        2: g * math.cos(math.radians(pitch)) * math.cos(math.radians(roll)),
        3: 25.0 + math.sin(t / 60.0),
        4: pitch,
        5: roll,
        6: yaw,
        7: t,
        8: 30.0 + 50.0 * math.sin(t / 30.0) / 111320.0,
        9: 120.0 + 50.0 * math.cos(t / 30.0) / 96000.0,
        10: 50.0 / 30.0,
        11: 50.0 * math.cos(t / 30.0),
        12: 50.0 * math.sin(t / 30.0),
    }
    for k, x in values.items():
        if k < channels:
            v[k] = x
    return v


class ValuesFile:
    """Channel values read from a file, again whenever the file changes."""

    def __init__(self, path):
        self.path, self.stamp, self.values = path, None, []

    def get(self):
        try:
            stamp = os.stat(self.path).st_mtime_ns
            if stamp != self.stamp:
                with open(self.path) as f:
                    self.values = [float(x) for x in f.read().replace(",", " ").split()]
                self.stamp = stamp
        except (OSError, ValueError):
            pass
        return self.values


def main():
    p = argparse.ArgumentParser(description=__doc__, formatter_class=argparse.RawDescriptionHelpFormatter)
    p.add_argument("--pty", default="imu.pty", help="device side of the serial line (default imu.pty)")
    p.add_argument("--log", default="imu_device.log", help="file of received commands, one hex line each")
    p.add_argument("--values", metavar="FILE", help="file of channel values, re-read when it changes")
    p.add_argument("--channels", type=int, default=16, help="channels of computed values (default 16)")
    p.add_argument("--period", type=float, default=0.02, help="seconds between frames (default 0.02)")
    p.add_argument("--gap", type=float, default=0.01, help="pause that ends a command (default 0.01 s)")
    p.add_argument("value", nargs="*", type=float, help="fixed channel values 0, 1, ...")
    a = p.parse_args()

    fd = os.open(a.pty, os.O_RDWR | os.O_NOCTTY | os.O_NONBLOCK)
    source = ValuesFile(a.values) if a.values else None
    log = open(a.log, "a", buffering=1)
    start = time.monotonic()
    next_frame = start
    command, last_byte = b"", 0.0
    while True:
        now = time.monotonic()
        timeout = max(0.0, next_frame - now)
        if command:
            timeout = min(timeout, max(0.0, last_byte + a.gap - now))
        readable, _, _ = select.select([fd], [], [], timeout)
        now = time.monotonic()
        if readable:
            try:
                data = os.read(fd, 4096)
            except OSError as e:
                if e.errno not in (errno.EAGAIN, errno.EIO):
                    raise
                data = b""
                time.sleep(a.gap)  # EIO: no one holds the line's other end just now
            if data:
                command += data
                last_byte = now
        if command and now - last_byte >= a.gap:
            log.write(command.hex(" ").upper() + "\n")
            send(fd, reply(command))
            command = b""
        if now >= next_frame:
            values = a.value or (source.get() if source else computed(now - start, a.channels))
            if values:
                send(fd, frame(values))
            next_frame += a.period
            if next_frame < now:
                next_frame = now + a.period


def send(fd, data):
    """Writes what the line takes; like a UART, bytes no one takes are lost."""
    try:
        os.write(fd, data)
    except OSError as e:
        if e.errno not in (errno.EAGAIN, errno.EIO):
            raise


if __name__ == "__main__":
    try:
        main()
    except KeyboardInterrupt:
        sys.exit(0)
