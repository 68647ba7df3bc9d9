#!/usr/bin/env python3
"""Stand-in for the screw-tightening tool controller and its motor driver (devices we don't have).

It opens a pseudo-terminal, links the given path to its slave end, and answers there what
frmMain (the parameter screen) and frmMotor (the motor screen) send, from a state of its own:
what the program writes, a later read returns. Every frame received and every answer is logged.

    python3 stubs/controller.py LINK [LOG]
"""
import os, sys, time, tty

# Parameter screen: key = program index 0-7 + 8 x parameter number 0-13.
# Parameter values a program starts with (mode, torque x10, angle, shift-down torque x10,
# shift-down speed, free speed, torque high x10, torque low x10, threshold x10, angle high,
# angle low, direction, gang, gang count).
START = [0, 40, 120, 18, 20, 70, 44, 36, 18, 9999, 0, 0, 1, 1]
mem = {p + 8 * n: START[n] for p in range(8) for n in range(14)}
mem.update({200: 1, 201: 0, 202: 0})
sequence = [1, 2, 3, 0, 0, 0, 0, 0]
# Motor screen: parameter number -> value (two hex characters).
motor = {1: 200, 3: 180, 6: 50, 7: 2, 8: 14, 9: 50, 11: 2, 12: 20, 15: 95, 16: 45, 17: 128,
         18: 178, 19: 2, 20: 80, 21: 60, 22: 60, 23: 60}


def checksum(text):
    """255 minus the sum of the hex pairs, mod 256, as two uppercase hex characters."""
    total = sum(int(text[i:i + 2], 16) for i in range(0, len(text), 2))
    return '%02X' % (255 - total % 256)


def controller(frame):
    """Answer one frame of the parameter screen (its 0x01 terminator removed)."""
    text = frame.decode('ascii', 'replace')
    if text == '':
        return b'\x01'
    if text == 'LB3':
        digits = ''.join('%X' % d for d in sequence)
        return ('L' + digits + checksum(digits)).encode()
    body, given = text[1:-2], text[-2:]
    try:
        if checksum(body) != given:
            return None
    except ValueError:
        return None
    if text[0] == 'R' and body[0] == '8' and len(body) == 2:
        p = int(body[1], 16)
        values = b''.join(mem[p - 1 + 8 * n].to_bytes(2, 'big') for n in range(14))
        reply = bytes([ord('R'), 0x80 + p]) + values
        return reply + bytes([255 - sum(reply[1:30]) % 256])
    if text[0] == 'R' and len(body) == 2:
        value = '%04X' % mem.get(int(body, 16), 0)
        return ('R' + body + value + checksum(body + value)).encode()
    if text[0] == 'W' and len(body) == 6:
        mem[int(body[:2], 16)] = int(body[2:], 16)
        return b'Y'
    if text[0] == 'T' and len(body) == 8:
        sequence[:] = [int(d, 16) for d in body]
        return b'Y'
    return None


def motor_frame(frame):
    """Answer one '@' frame of the motor screen: read ("01") or write ("81")."""
    text = frame.decode('ascii', 'replace')
    if checksum(text[1:-2]) != text[-2:]:
        return None
    number = int(text[1:3], 16)
    if text[3:5] == '81':
        motor[number] = int(text[5:7], 16)
        return frame
    body = text[1:5] + '%02X' % motor.get(number, 0)
    return ('@' + body + checksum(body)).encode()


def answer(buf):
    """Take the first whole frame off buf; returns (frame, reply) or None when none is whole."""
    if buf[:1] == b'\x02':
        return b'\x02', b'\x02'
    if buf[:1] == b'@':
        if len(buf) < 5:
            return None
        size = 9 if buf[3:5] == b'81' else 7
        if len(buf) < size:
            return None
        try:
            return buf[:size], motor_frame(bytes(buf[:size]))
        except ValueError:
            return buf[:size], None
    ends = [i for i in (buf.find(b'\x01'), buf.find(b'\x02')) if i >= 0]
    if not ends:
        return None
    end = min(ends)
    if buf[end] == 2:
        return buf[:end], None
    return buf[:end + 1], controller(bytes(buf[:end]))


def main():
    link = sys.argv[1]
    log = open(sys.argv[2], 'a', buffering=1) if len(sys.argv) > 2 else sys.stdout
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    print('ready', os.ttyname(slave), file=log)
    buf = bytearray()
    while True:
        buf += os.read(master, 1024)
        while True:
            taken = answer(buf)
            if taken is None:
                break
            frame, reply = taken
            del buf[:len(frame)]
            if reply:
                os.write(master, reply)
            print(time.strftime('%H:%M:%S'), 'got', bytes(frame).hex(' ').upper(), '|',
                  frame.decode('ascii', 'replace').strip('\x01\x02') or '-', '-> answered',
                  reply.hex(' ').upper() if reply else 'nothing', file=log)


if __name__ == '__main__':
    main()
