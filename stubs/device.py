# Stand-in for the GV600M/GV600 tracker (a device, which is not rebuilt): it answers the
# tool's AT commands over a pseudo-terminal and keeps the settings it is sent in memory.
# Usage: python3 stubs/device.py [--model GV600M|GV600] [--password PW] [--dir FOLDER]
# The first stdout line is the pty path (e.g. /dev/pts/3) to give the tool as its port.
# Under Mono, run the tool with LD_PRELOAD=<build>/ptyshim.so (see stubs/ptyshim.c).
import argparse
import os
import pty
import re
import sys
import termios
import tty

ITEMS = {'GTGEO': 20, 'GTPEO': 10, 'GTCMD': 32, 'GTUDF': 32}
# Factory settings of the commands whose pages read given fields of a reply. GTQSS has no
# record of its own: it is GTBSI's fields then GTSRI's, as on the tracker.
FACTORY = {'GTBSI': ['', '', ''], 'GTSRI': ['0', '0', '', '0', '', '0', '', '0', '0', '0', '0'],
           'GTFVR': ['1', '', '0' * 24]}


def geo_default(i):
    return [str(i), '0', '0.000000', '0.000000', '50', '0', '0', '0', '0', '0', '0', '0', '', '']


class Device:
    def __init__(self, model, password, folder):
        self.model, self.password, self.folder = model, password, folder
        self.single = dict(FACTORY)             # cmd -> fields
        self.items = {c: {} for c in ITEMS}     # cmd -> {id: fields}
        self.raw = None                         # (cmd, name, size) while reading raw bytes
        self.data = bytearray()

    def item(self, cmd, i):
        rec = self.items[cmd].get(i)
        if rec is not None:
            return rec
        return geo_default(i) if cmd == 'GTGEO' else [str(i)]

    def read_lines(self, cmd):
        head = '+%s:%s,' % (cmd, self.model)
        if cmd == 'GTGEO':
            return [head + '%d,' % j + ','.join(f for i in range(5 * j, 5 * j + 5)
                                                for f in self.item(cmd, i)) for j in range(4)]
        if cmd in ITEMS:
            return [head + '%d,' % i + ','.join(self.item(cmd, i)) for i in range(ITEMS[cmd])]
        return [','.join([head + '0'] + self.fields(cmd))]

    def fields(self, cmd):
        if cmd == 'GTQSS':
            return self.single['GTBSI'] + self.single['GTSRI']
        if cmd == 'GTCFG':                      # field 1 is the current password
            return [self.password] + self.single.get(cmd, [''])[1:]
        return self.single.get(cmd, [])

    def write(self, cmd, fields):
        fields = fields[:-1]                    # the last field is the serial number plus '$'
        if cmd in ITEMS:
            try:
                i = int(fields[0])
            except (IndexError, ValueError):
                return ['ERROR']
            if not 0 <= i < ITEMS[cmd]:
                return ['ERROR']
            self.items[cmd][i] = fields
        elif cmd == 'GTQSS':
            self.single['GTBSI'], self.single['GTSRI'] = fields[:3], fields[3:]
        else:
            self.single[cmd] = fields
            if cmd == 'GTCFG' and fields and fields[0]:
                self.password = fields[0]
        return ['OK']

    def start_raw(self, cmd, args):
        # GTUPD: <size>; GTFTR: <name>,<size>
        if (cmd == 'GTUPD' and len(args) != 1) or (cmd == 'GTFTR' and len(args) < 2):
            return ['ERROR']
        try:
            size = int(args[-1])
        except ValueError:
            return ['ERROR']
        name = os.path.basename(','.join(args[:-1])) if cmd == 'GTFTR' else None
        if size < 0 or (cmd == 'GTFTR' and not name):
            return ['ERROR']
        self.raw, self.data = (cmd, name, size), bytearray()
        return ['OK']

    def answer(self, line):
        if line in ('AT', 'AT+SLEEP'):
            return ['OK']
        if line == 'AT+MCUCMD=1':
            return ['SubEdition:%s_A01V03' % self.model, 'OK']
        if line == 'AT+MCUCMD=17':
            return ['V1.2', 'OK']
        if line == 'AT+IDVER':
            return ['Protocol_Version:300104', 'OK']
        if line == 'AT+IMEI':
            return ['pIMEI:"860000000000017"', '  OK']
        m = re.fullmatch(r'AT\+(GT[A-Z0-9]{3})\?"(.*)"', line)
        if m:
            if m.group(2) != self.password:
                return ['Password error']
            return self.read_lines(m.group(1)) + ['OK']
        m = re.fullmatch(r'AT\+(GT[A-Z0-9]{3})=(.*)', line)
        if m:
            cmd, fields = m.group(1), m.group(2).split(',')
            if fields[0] != self.password:
                return ['Password error']
            if cmd in ('GTUPD', 'GTFTR'):
                return self.start_raw(cmd, fields[1:])
            return self.write(cmd, fields[1:])
        return ['ERROR']

    def feed(self, buf):
        """Consume what it can of buf (a bytearray); return the bytes to send back."""
        out = bytearray()
        while True:
            if self.raw:
                cmd, name, size = self.raw
                take = min(size - len(self.data), len(buf))
                self.data += buf[:take]
                del buf[:take]
                if len(self.data) < size:
                    break
                if cmd == 'GTFTR':
                    with open(os.path.join(self.folder, name), 'wb') as f:
                        f.write(self.data)
                log('%s: received %d bytes%s' % (cmd, size, ' -> ' + name if name else ''))
                self.raw, self.data = None, bytearray()
                out += b'OK\r\n'
                continue
            n = buf.find(b'\n')
            if n < 0:
                break
            raw_line = bytes(buf[:n])
            del buf[:n + 1]
            line = raw_line.rstrip(b'\r').decode('latin-1')
            log('<< ' + line)
            out += line.encode('latin-1') + b'\r\n'
            for a in self.answer(line):
                out += a.encode('latin-1') + b'\r\n'
        return bytes(out)


def log(text):
    print(text, file=sys.stderr, flush=True)


def write_all(fd, data):
    while data:
        data = data[os.write(fd, data):]


def main():
    ap = argparse.ArgumentParser(description='GV600M/GV600 tracker stand-in on a pty')
    ap.add_argument('--model', choices=['GV600M', 'GV600'], default='GV600M')
    ap.add_argument('--password', default='gv600m')
    ap.add_argument('--dir', default='.', help='folder for files sent with GTFTR')
    args = ap.parse_args()

    master, slave = pty.openpty()
    tty.setraw(slave)
    attr = termios.tcgetattr(slave)
    attr[3] &= ~(termios.ECHO | termios.ECHONL)
    termios.tcsetattr(slave, termios.TCSANOW, attr)
    print(os.ttyname(slave), flush=True)    # slave stays open here, so reads never hit EIO

    dev = Device(args.model, args.password, args.dir)
    buf = bytearray()
    while True:
        chunk = os.read(master, 65536)
        if not chunk:
            continue
        buf += chunk
        reply = dev.feed(buf)
        if reply:
            write_all(master, reply)


if __name__ == '__main__':
    main()
