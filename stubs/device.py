#!/usr/bin/env python3
"""Stand-in for the devices on the program's serial line: the heating controller (Modbus RTU
slave, register map as in DESIGN.md; it answers at the address it starts with for its whole run,
a written address or speed is only stored and read back) and the GSM modem (AT commands), both on one pseudo-terminal.

Usage: python3 stubs/device.py <link-path> [<flash-file>]
Opens a pty, links its slave to <link-path> and serves until killed (the link is then removed).
<flash-file> receives the pages programmed in loader mode (kept in memory when not given).
"""
import datetime, math, os, select, signal, sys, time, tty

APP_VERS = "TTR-01A (01)    01.07 2016-03-01"
LOADER_VERS = "TTR-01A (00)    01.00 2015-12-17"
SETTINGS = [(300, 32), (600, 8), (1100, 36), (1300, 16), (1600, 32)]   # (start, count); time, hash last
NREC, NFILLED = 896, 200
GAP = 0.05                         # silence that ends an incomplete frame or line
USSD = "Баланс: 123.45 р."


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes([crc & 0xFF, crc >> 8])


def stamp(t):
    return (t.year - 2000) << 25 | t.month << 21 | t.day << 16 | t.hour << 11 | t.minute << 5 | t.second // 2


def text_regs(text, nregs):
    b = text.encode("cp1251").ljust(nregs * 2, b" ")
    return [b[i] << 8 | b[i + 1] for i in range(0, nregs * 2, 2)]


def temps(ts):
    """t0..t4 in hundredths of a degree at epoch time ts; t4 is an open sensor."""
    return [int(-500 + 300 * math.sin(ts * 2 * math.pi / 86400)),
            int(5500 + 400 * math.sin(ts / 600)),
            int(4200 + 250 * math.sin(ts / 900)),
            int(2100 + 50 * math.sin(ts / 1200)),
            -16384]


class Device:
    def __init__(self, flash_path):
        self.flash_path = flash_path
        self.flash = bytearray(open(flash_path, "rb").read()) if flash_path and os.path.exists(flash_path) else bytearray()
        self.page = bytearray(b"\xFF" * 1024)
        self.loader = False
        self.offset = 0.0              # stand-in clock = host clock + offset (seconds)
        self.drive_end, self.drive_dir = 0.0, 0
        now = self.now()
        ts = stamp(now)
        R = {}
        ident = [0] + text_regs("000123", 3) + text_regs("ООО Теплосеть, котельная №1", 24)
        comm = [247, 0, 0, 0]
        cont = [1, 1, 10, 0, 600, 1200, 5, 0, 2100, -300, 3000, 9500, 4000, 9000, 0, 0,
                7000, 6500, 6000, 5500, 5000, 4500, 4000, 3500, 9000, 8500, 8000, 7500, 7000, 6500, 6000, 5500]
        pump = [1, 1, 0, 1, 1, 60, 1800, 6, 0, 0, 0, 0]
        week = []
        for day in range(7):
            week += [h << 8 for h in ((6, 9, 17, 23) if day < 5 else (8, 23, 0xFF, 0xFF))]
        for (start, count), vals in zip(SETTINGS, (ident, comm, cont, pump, week)):
            for i, v in enumerate(vals + [ts >> 16, ts & 0xFFFF, 0, 0]):
                R[start + i] = v & 0xFFFF
        R.update({2100: 0, 2101: NFILLED - 1, 2102: 0, 2103: 0})
        self.R = R
        self.addr = R[600]
        # hourly archive: slots 0..NFILLED-1 up to the current hour, the rest empty
        hour = now.replace(minute=0, second=0, microsecond=0)
        self.arch = [b"\xFF" * 32] * NREC
        for i in range(NFILLED):
            t = hour - datetime.timedelta(hours=NFILLED - 1 - i)
            st = stamp(t) & ~0x1F | t.isoweekday()
            rec = st.to_bytes(4, "big")
            rec += b"".join(v.to_bytes(2, "big", signed=True) for v in temps(t.timestamp()))
            rec += bytes([0, 0])                                             # events, errors
            rec += b"".join(v.to_bytes(2, "big") for v in (60 + t.hour * 7, 40 + t.hour * 5, 3600, 0))
            rec += (150).to_bytes(2, "big") + (80).to_bytes(2, "big")        # Maxd, Rmsd
            rec += bytes([0x11, 0x11, 0x45 if t.hour % 2 else 0x65, 0])
            self.arch[i] = rec

    def now(self):
        return datetime.datetime.now() + datetime.timedelta(seconds=self.offset)

    def drive(self):
        left = max(0.0, self.drive_end - time.monotonic())
        return int(round(left * 10)) * self.drive_dir

    def discrete(self):
        d = self.drive()
        return 0x05 | (0x10 if d > 0 else 0) | (0x20 if d < 0 else 0) | 0x40

    def reg(self, a):
        """Value of holding register a, or None when no block holds it."""
        if a < 16:
            return text_regs(LOADER_VERS if self.loader else APP_VERS, 16)[a]
        if self.loader and 0x1000 <= a < 0x1200:
            i = (a - 0x1000) * 2
            return self.page[i] << 8 | self.page[i + 1]
        if 3100 <= a <= 3115:
            t = self.now()
            cur = {3100: t.isoweekday(), 3101: t.minute | t.second << 8, 3102: t.day | t.hour << 8,
                   3103: (t.year - 2000) | t.month << 8, 3108: self.drive()}
            for i, v in enumerate(temps(time.time() + self.offset)):
                cur[3110 + i] = v
            return cur.get(a, 0) & 0xFFFF
        return self.R.get(a)

    def writable(self, a):
        return (any(s <= a < s + n for s, n in SETTINGS) or 3100 <= a <= 3103 or a == 3108
                or self.loader and (0x1000 <= a < 0x1200 or a in (0x2001, 0x2002)))

    def write(self, start, vals):
        """Stores a 0x10 write; returns an exception code or 0."""
        if start == 0 and vals == [0x0800, 0x2000]:
            self.loader = not self.loader
            return 0
        if not all(self.writable(start + i) for i in range(len(vals))):
            return 2
        clock = {}
        for i, v in enumerate(vals):
            a = start + i
            if 3100 <= a <= 3103:
                clock[a] = v
            elif a == 3108:
                v = v - 0x10000 if v & 0x8000 else v
                self.drive_end, self.drive_dir = time.monotonic() + abs(v) / 10, (v > 0) - (v < 0)
            elif 0x1000 <= a < 0x1200:
                self.page[(a - 0x1000) * 2:(a - 0x1000) * 2 + 2] = v.to_bytes(2, "big")
            elif a == 0x2001:
                if len(self.flash) < v + 1024:
                    self.flash += b"\xFF" * (v + 1024 - len(self.flash))
                self.flash[v:v + 1024] = self.page
                if self.flash_path:
                    with open(self.flash_path, "wb") as f:
                        f.write(self.flash)
            elif a == 0x2002:
                self.page[:] = self.flash[v:v + 1024].ljust(1024, b"\xFF")
            else:
                self.R[a] = v
        for s, n in SETTINGS:
            if any(s <= start + i < s + n for i in range(len(vals))):
                ts = stamp(self.now())
                self.R.update({s + n - 4: ts >> 16, s + n - 3: ts & 0xFFFF, s + n - 2: 0, s + n - 1: 0})
        if clock:
            t = self.now()
            mi, sec = (clock[3101] & 0xFF, clock[3101] >> 8) if 3101 in clock else (t.minute, t.second)
            day, hour = (clock[3102] & 0xFF, clock[3102] >> 8) if 3102 in clock else (t.day, t.hour)
            year, mon = (2000 + (clock[3103] & 0xFF), clock[3103] >> 8) if 3103 in clock else (t.year, t.month)
            try:
                new = datetime.datetime(year, mon, day, hour, mi, sec)
            except ValueError:
                return 3
            self.offset = (new - datetime.datetime.now()).total_seconds()
        return 0

    def modbus(self, f):
        """Reply (without CRC) to the frame f (without CRC) addressed to this device."""
        fc, body = f[1], f[2:]
        if fc in (0x02, 0x03) and len(body) == 4:
            start, n = int.from_bytes(body[:2], "big"), int.from_bytes(body[2:], "big")
            if fc == 0x02:
                if n < 1 or start + n > 8:
                    return bytes([f[0], fc | 0x80, 2])
                bits = self.discrete() >> start & ((1 << n) - 1)
                return bytes([f[0], fc, 1, bits])
            if not 1 <= n <= 125:
                return bytes([f[0], fc | 0x80, 3])
            vals = [self.reg(start + i) for i in range(n)]
            if None in vals:
                return bytes([f[0], fc | 0x80, 2])
            return bytes([f[0], fc, 2 * n]) + b"".join(v.to_bytes(2, "big") for v in vals)
        if fc == 0x10 and len(body) >= 5 and len(body) == 5 + body[4]:
            start, n = int.from_bytes(body[:2], "big"), int.from_bytes(body[2:4], "big")
            if body[4] != 2 * n:
                return bytes([f[0], fc | 0x80, 3])
            vals = [int.from_bytes(body[5 + 2 * i:7 + 2 * i], "big") for i in range(n)]
            err = self.write(start, vals)
            return bytes([f[0], fc | 0x80, err]) if err else bytes(f[:6])
        if fc == 0x14 and len(body) >= 1 and len(body) == 1 + body[0] and body[0] % 7 == 0:
            out = b""
            for i in range(1, len(body), 7):
                ref, fil, rec, n = body[i], *(int.from_bytes(body[j:j + 2], "big") for j in (i + 1, i + 3, i + 5))
                if ref != 6 or fil != 1 or rec >= NREC or not 1 <= n <= 16:
                    return bytes([f[0], fc | 0x80, 2])
                out += bytes([1 + 2 * n, 6]) + self.arch[rec][:2 * n]
            return bytes([f[0], fc, len(out)]) + out
        return bytes([f[0], fc | 0x80, 1])

    def at(self, line):
        """Modem reply to one command line (without CR)."""
        cmd = line.strip().upper()
        if not cmd.startswith(b"AT"):
            return b"\r\nERROR\r\n"
        cmd = cmd[2:]
        if cmd == b"+CSQ":
            return b"\r\n+CSQ: 17,99\r\n\r\nOK\r\n"
        if cmd.startswith(b"D"):
            return b"\r\nCONNECT 9600\r\n"
        if cmd.startswith(b"+CUSD"):
            return b'\r\nOK\r\n\r\n+CUSD: 0,"' + "".join("%04X" % ord(c) for c in USSD).encode() + b'",72\r\n'
        return b"\r\nOK\r\n"


def frame_len(buf):
    """Expected length of the Modbus frame at the start of buf, or 0 when not yet known."""
    if len(buf) < 2:
        return 0
    if buf[1] == 0x10:
        return 7 + buf[6] + 2 if len(buf) >= 7 else 0
    if buf[1] == 0x14:
        return 3 + buf[2] + 2 if len(buf) >= 3 else 0
    return 8


def serve(dev, fd, buf, final):
    """Answers what buf holds; returns the bytes left waiting. final: a silence gap has passed."""
    while buf:
        if buf[0] != dev.addr and buf.startswith(b"+++"):
            os.write(fd, b"\r\nOK\r\n")
            buf = buf[3:]
            continue
        if buf[0] != dev.addr and buf[:2].upper() == b"AT":
            i = buf.find(b"\r")
            if i < 0:
                return b"" if final else buf
            os.write(fd, dev.at(buf[:i]))
            buf = buf[i + 1:].lstrip(b"\n")
            continue
        n = frame_len(buf)
        if n and len(buf) >= n and crc16(buf[:n - 2]) == buf[n - 2:n]:
            frame, buf = buf[:n], buf[n:]
        elif final:
            frame, buf = buf, b""
            if len(frame) < 4 or crc16(frame[:-2]) != frame[-2:]:
                if frame.endswith(b"\r") and all(32 <= c < 127 for c in frame[:-1]):
                    os.write(fd, b"\r\nERROR\r\n")
                continue
        else:
            return buf
        if frame[0] == dev.addr:
            reply = dev.modbus(frame[:-2])
            os.write(fd, reply + crc16(reply))
    return buf


def main():
    if len(sys.argv) < 2:
        sys.exit("usage: device.py <link-path> [<flash-file>]")
    link = sys.argv[1]
    dev = Device(sys.argv[2] if len(sys.argv) > 2 else None)
    master, slave = os.openpty()
    tty.setraw(slave)
    name = os.ttyname(slave)
    if os.path.islink(link):
        os.unlink(link)
    os.symlink(name, link)
    signal.signal(signal.SIGTERM, lambda *a: sys.exit(0))
    print("device: %s -> %s, Modbus address %d" % (link, name, dev.addr), flush=True)
    buf = b""
    try:
        while True:
            r, _, _ = select.select([master], [], [], GAP if buf else None)
            if r:
                buf = serve(dev, master, buf + os.read(master, 4096), False)
            else:
                buf = serve(dev, master, buf, True)
    except KeyboardInterrupt:
        pass
    finally:
        if os.path.islink(link) and os.readlink(link) == name:
            os.unlink(link)


if __name__ == "__main__":
    main()
