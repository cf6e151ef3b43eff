#!/usr/bin/env python3
"""Stand-in for the speed sensor (a device this machine lacks).

Opens a pseudo-terminal and links it under a serial port name (default /dev/ttyUSB0) that Mono's
SerialPort.GetPortNames() lists, then answers the wizard's frames there until it is stopped:

  EF dest src type lenLo lenHi payload sumLo sumHi   (payload: command id, 0, value bytes)
  EA dest src check                                  (eA speed poll)

The checksum is the 16-bit sum of the header and payload read as little-endian byte pairs. Frames to
0xFF or to the unit ID are answered to 0x01 from the unit ID. System commands report the identity
given on the command line, a clock and the unit ID; every other setting is stored per (command id,
packet type), starting at 0 or at a --set value. A Get returns the stored value (at least as wide as
asked); an update (command id | 0x80) stores it and echoes the payload. Changing the unit ID changes
the source of later replies. An eA poll gets a line ending in three speed digits and "\\r".
--fault makes setting replies wrong in one way, for the wizard's error paths.
Each request is logged to stdout.
"""
import argparse
import datetime
import os
import select
import signal
import sys
import tty

PACKET_TYPE = 0x10
PRODUCT_ID, PRODUCT_TYPE, SERIAL, VERSION, HARDWARE, UNIT_ID = 37, 79, 80, 81, 82, 116
RTC = {107: "year", 108: "month", 109: "day", 110: "hour", 111: "minute", 112: "second", 113: "fsec"}
UNIT_RESOLUTION = 21


def checksum(frame):
    total = 0
    for i, b in enumerate(frame):
        total += b if i % 2 == 0 else b << 8
    return total & 0xFFFF


class Sensor:
    def __init__(self, args):
        self.args = args
        self.unit_id = args.unit_id
        self.values = {(PRODUCT_ID, PACKET_TYPE): args.product_id, (PRODUCT_TYPE, PACKET_TYPE): int(args.product_type, 0),
                       (SERIAL, PACKET_TYPE): args.serial, (VERSION, PACKET_TYPE): args.version,
                       (HARDWARE, PACKET_TYPE): args.hardware}
        for item in args.set:
            cmd, value = item.split("=")
            self.values[(int(cmd), PACKET_TYPE)] = int(value)
        self.clock_offset = datetime.timedelta()
        self.polls = 0

    def log(self, text):
        print(text, flush=True)

    def get(self, key):
        cmd, ptype = key
        if ptype == PACKET_TYPE and cmd == UNIT_ID:
            return self.unit_id
        if ptype == PACKET_TYPE and cmd in RTC:
            now = datetime.datetime.now() + self.clock_offset
            return now.microsecond // 10000 if RTC[cmd] == "fsec" else getattr(now, RTC[cmd])
        return self.values.get(key, 0)

    def store(self, key, value):
        cmd, ptype = key
        if ptype == PACKET_TYPE and cmd == UNIT_ID:
            self.unit_id = value & 0xFF
        elif ptype == PACKET_TYPE and cmd in RTC:
            now = datetime.datetime.now()
            current = now + self.clock_offset
            try:
                if RTC[cmd] == "fsec":
                    current = current.replace(microsecond=value * 10000)
                else:
                    current = current.replace(**{RTC[cmd]: value})
                self.clock_offset = current - now
            except ValueError:
                pass
        else:
            self.values[key] = value

    def answer(self, frame):
        dest, ptype, payload = frame[1], frame[3], frame[6:-2]
        if dest not in (self.unit_id, 0xFF) or len(payload) < 2:
            return None
        if checksum(frame[:-2]) != frame[-2] | frame[-1] << 8:
            self.log("bad checksum, ignored")
            return None
        key = (payload[0] & 0x7F, ptype)
        if payload[0] & 0x80:
            value = int.from_bytes(payload[2:], "little")
            self.store(key, value)
            self.log("set %d = %d" % (key[0], value))
            reply = bytearray(payload)
        else:
            value = self.get(key)
            if isinstance(value, str):
                data = value.encode("latin-1")
            else:
                data = value.to_bytes(max(len(payload) - 2, (value.bit_length() + 7) // 8, 1), "little")
            self.log("get %d -> %r" % (key[0], value))
            reply = bytearray(payload[:2]) + data
        fault = self.args.fault if dest != 0xFF else "none"
        if fault == "silent":
            return None
        if fault == "echo" and payload[0] & 0x80:
            reply[-1] ^= 1
        out = bytearray([0xEF, 0x02 if fault == "destination" else 0x01,
                         (self.unit_id + 1) & 0xFF if fault == "source" else self.unit_id,
                         ptype, len(reply) & 0xFF, len(reply) >> 8]) + reply
        total = checksum(out) + (1 if fault == "checksum" else 0)
        return bytes(out + bytearray([total & 0xFF, (total >> 8) & 0xFF]))

    def poll(self, packet):
        if packet[1] != self.unit_id or sum(packet) & 0xFF != 0:
            return None
        self.polls += 1
        speed = self.args.speed + (self.polls % 5) / 10.0
        digits = round(speed * 10) if self.get((UNIT_RESOLUTION, PACKET_TYPE)) == 1 else round(speed)
        return ("+%03d\r" % (digits % 1000)).encode("ascii")

    def replies(self, buffer):
        """Answers the complete packets at the front of buffer; returns the replies and what is left."""
        out = []
        while buffer:
            if buffer[0] == 0xEF:
                if len(buffer) < 6 or len(buffer) < 8 + (buffer[4] | buffer[5] << 8):
                    break
                size = 8 + (buffer[4] | buffer[5] << 8)
                out.append(self.answer(bytes(buffer[:size])))
                del buffer[:size]
            elif buffer[0] == 0xEA:
                if len(buffer) < 4:
                    break
                out.append(self.poll(bytes(buffer[:4])))
                del buffer[:4]
            else:
                del buffer[0]
        return [reply for reply in out if reply]


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("--port", default="/dev/ttyUSB0")
    parser.add_argument("--unit-id", type=int, default=2)
    parser.add_argument("--product-id", default="Stationary II")
    parser.add_argument("--product-type", default="0x000302")
    parser.add_argument("--version", default="1.4.2")
    parser.add_argument("--serial", default="SN-10042")
    parser.add_argument("--hardware", default="HW-B")
    parser.add_argument("--set", action="append", default=[], metavar="CMD=VALUE")
    parser.add_argument("--speed", type=float, default=45.0)
    parser.add_argument("--fault", default="none", choices=["none", "checksum", "destination", "source", "echo", "silent"])
    args = parser.parse_args()

    sensor = Sensor(args)
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.port):
        os.unlink(args.port)
    os.symlink(os.ttyname(slave), args.port)

    def stop(*_):
        if os.path.islink(args.port) and os.readlink(args.port) == os.ttyname(slave):
            os.unlink(args.port)
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    sensor.log("sensor ready on %s (%s), unit ID %d" % (args.port, os.ttyname(slave), sensor.unit_id))

    buffer = bytearray()
    while True:
        select.select([master], [], [])
        buffer += os.read(master, 4096)
        for reply in sensor.replies(buffer):
            os.write(master, reply)


if __name__ == "__main__":
    main()
