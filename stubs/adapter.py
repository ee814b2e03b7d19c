#!/usr/bin/env python3
"""Stand-in for the USB mount adapter and its lens (a device, not rebuilt here).

Makes a pseudo-terminal, links it as /dev/ttyACM0 and answers the
adapter's protocol (../shared/DESIGN.md) from a lens info block and an adjust block held
in memory: VER, INF, GET and SET <70 hex digits>; anything else gets NG. Each request is
printed. The link is removed when it is stopped.
"""
import os
import signal
import sys
import tty

LINK = '/dev/ttyACM0'

# model 0x0101, 21 switch positions, initial positions (near 1, far 1, near 2, far 2), modes
info = bytes([0x01, 0x01, 21, 0, 20, 5, 15, 0, 1])
# sensitivity, VCMode, 0, switch 1 (near, far, mode, 0), switch 2 (near, far, mode, 0),
# then 24 focus corrections; positions are stored counted from the far end
adjust = bytearray([3, 1, 0, 18, 3, 1, 0, 12, 9, 0, 0])
adjust += bytes((v & 0xFF) for v in [-5, 4, -3, 2, -1, 0, 1, -2, 3, -4, 5, -6,
                                      7, -8, 9, -10, 11, -12, 13, -14, 15, -16, 17, -128])


def answer(request):
    global adjust
    if request == 'VER':
        return 'OK stand-in 1.0'
    if request == 'INF':
        return 'OK ' + info.hex().upper()
    if request == 'GET':
        return 'OK ' + adjust.hex().upper()
    if request.startswith('SET '):
        try:
            block = bytes.fromhex(request[4:])
        except ValueError:
            return 'NG'
        if len(block) == len(adjust):
            adjust = bytearray(block)
            return 'OK'
    return 'NG'


def main():
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(LINK):
        os.remove(LINK)
    os.symlink(os.ttyname(slave), LINK)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print('adapter stand-in on', LINK, '->', os.ttyname(slave), flush=True)
    try:
        pending = b''
        while True:
            pending += os.read(master, 1024)
            while b'\r' in pending:
                line, pending = pending.split(b'\r', 1)
                request = line.decode('ascii', 'replace').strip()
                print('adapter:', request, flush=True)
                os.write(master, answer(request).encode('ascii') + b'\r')
    finally:
        os.remove(LINK)


if __name__ == '__main__':
    main()
