#!/usr/bin/env python3
"""Stand-in for the robotic arm's controller board on a USB serial port. It is not the arm.

It opens a pseudo-terminal and links its slave under a port name that Mono's
SerialPort.GetPortNames lists: /dev/ttyUSB0, unless an argument names another.
It keeps six positions, starting where RoboticArm starts, takes each newline-ended
frame as its new positions and prints it, and answers "u" with "Update: " and its
positions. Each line typed on its standard input goes to the port, as the board would
print it. It ends at the end of its standard input (Ctrl-D) or on Ctrl-C, and then
removes its link.

Mono opens a pseudo-terminal as a serial port only with stubs/modemlines.so preloaded.
"""
import os
import pty
import select
import sys
import tty

port = sys.argv[1] if len(sys.argv) > 1 else "/dev/ttyUSB0"
positions = [90, 120, 90, 120, 120, 0]

master, slave = pty.openpty()
tty.setraw(slave)
os.symlink(os.ttyname(slave), port)
print("Arm on " + port, flush=True)
received = b""
try:
    while True:
        ready, _, _ = select.select([master, 0], [], [])
        if 0 in ready:
            typed = os.read(0, 1024)
            if not typed:
                break
            os.write(master, typed)
        if master in ready:
            received += os.read(master, 1024)
            while received:
                if received.startswith(b"u"):
                    received = received[1:]
                    os.write(master, ("Update: " + " ".join(map(str, positions)) + "\n").encode())
                elif b"\n" in received:
                    frame, received = received.split(b"\n", 1)
                    positions = [int(p) for p in frame.split()]
                    print(frame.decode(), flush=True)
                else:
                    break
except KeyboardInterrupt:
    pass
finally:
    os.remove(port)
