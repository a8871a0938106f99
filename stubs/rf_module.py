#!/usr/bin/env python3
"""Stand-in for an RF module in setting mode, on a pseudo-terminal (no module is attached here).

Usage: python3 stubs/rf_module.py LINK [FRAME]
LINK becomes a symbolic link to the terminal end; type it as the port. The module keeps a
six-byte parameter frame (FRAME in hex, default C0 00 00 1B 28 44). C0 and five bytes: keep
them and answer the six bytes now kept. C1 C1 C1: answer C0 and the five bytes kept. Any
other byte is dropped. Runs until ended, then removes LINK.
"""
import os, pty, signal, sys, tty

link = sys.argv[1]
frame = bytearray.fromhex(sys.argv[2] if len(sys.argv) > 2 else "C0 00 00 1B 28 44")
master, slave = pty.openpty()
tty.setraw(slave)
if os.path.lexists(link):
    os.remove(link)
os.symlink(os.ttyname(slave), link)
signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
print("module ready on " + link, flush=True)

got = bytearray()
try:
    while True:
        for b in os.read(master, 64):
            if got[:1] == b"\xc0":
                got.append(b)
                if len(got) == 6:
                    frame[1:] = got[1:]
                    os.write(master, bytes(frame))
                    got.clear()
            elif b == 0xC0:
                got[:] = b"\xc0"
            elif b == 0xC1:
                got.append(b)
                if len(got) == 3:
                    os.write(master, b"\xc0" + bytes(frame[1:]))
                    got.clear()
            else:
                got.clear()
except KeyboardInterrupt:
    pass
finally:
    os.remove(link)
