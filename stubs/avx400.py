#!/usr/bin/env python3
# ---------------------------------------------------------------------------------------------
# Stand-in for an enova AVX-400-SP presentation switcher on one end of a pty pair, for tests and
# demos of this program. It is NOT the device's firmware: it answers the bytes this program's own
# code sends, in the shapes that code waits for and parses, and keeps what it is given in memory
# (settings, a 64 KiB "SPI memory" initialised to FF, firmware version) so that later reads answer
# from that state. Sources (src/Solecis_Novara/...):
#   probe  "F2 09 EA 80" -> 6E 26, device id 110 38 (Forms/formSolecisFindDevices.cs:187-246,
#          258-345, 539-545, id 38 at :321; ClassAvx400CommonVars.cs:13,19; UserControlEnovaPanel.
#          Feedback.cs:536-547). Other probes (A6 5D 9D 16, formSolecisFindDevices.cs:527-530): no answer.
#          Timing under Mono: the prober writes the probe twice and its 2nd call needs BytesToRead
#          == 2 at a 10 ms poll, an empty-port ReadExisting (:223) waits ReadTimeout and throws, and
#          bytes left when it closes the port are still there at the next open. So the id comes
#          60 ms after the probe, and a probe repeated within 0.2 s of an answer gets none.
#   Text commands end in 0D (Forms/UserControlEnovaPanel.InputGui.cs:10-41, 697-709). Replies
#   are parsed by UserControlEnovaPanel.Feedback.cs ("F" below) in the order of its else-if chain:
#   set    ATIn= ATA= VLA= VLB= TONn= (dB, 0.5 steps) RGNn= GGNn= BGNn= VEQn= (integers), FON, FOF,
#          WBT, EMM/EMC + 3 address bytes -> "OK\r" (F:141-149, 200-210; Logic/ColleysDogConsole
#          AppMisc.cs:1508-1540); bad value -> "ERROR\r", unknown -> "UNKNOWN COMMAND\r" (F:176-198).
#          Ranges from the track bars (Forms/UserControlEnovaPanel.Designer.cs:1062-2125).
#   INPn, INP? -> "INPUT=n\r" (F:565-605; UserControlEnovaPanel.Programming.cs:169-186)
#   FWV?   -> "v1.50\r" (F:549-563; Logic/formEnovaMainLogic.cs:329-385; ColleysDog...:2049-2090)
#   GCT?   -> "1=PC\r2=COMPONENT\r3=COMPOSITE\r4=HDMI\r" (F:642-678: Substring(2) of each line
#          must leave the type, Forms/UserControlEnovaPanel.InputGui.cs:331-424)
#   VOL?   -> "VOLUME\rA=amp dB\rB=balanced dB\r" (F:755-795); ATT? -> "1=x dB\r..4=..\rAux=..dB\r"
#          (F:796-826); VEQ? -> "EQ1=n\r..EQ4=n\r" (F:827-851); VGN? -> "R1=n\rG1=n\rB1=n\r..
#          B4=n\r" (F:852-895); TON? -> "1=x dB\r..7=x dB\r" (F:896-922); POL? -> "POL=n\r",
#          BMT? -> "BMT=1|0\r" from memory 00 0F 0A-0C (F:923-968, UserControlEnovaPanel.DisplayData.cs:
#          849-871)
#   RMM 0D a2 a1 a0 len -> len raw bytes of memory (Forms/UserControlEnovaPanel.InputGui.cs:867-891;
#          F:233-547, 680-750). WMM 0D a2 a1 a0 len data.. sum -> "OK\r", sum = low byte of the
#          data sum (UserControlEnovaPanel.Programming.cs:14-138, ColleysDog...:908-1035). EMM then
#          EMC (3 address bytes each) erase the memory to FF (UserControlEnovaPanel.Programming.cs:
#          140-164).
#   LFW 0D -> '1', '2'; 16-byte header (bytes 4-7 = image length) -> '3'; image bytes with '9'
#          after every 128; '4'; checksum byte (sum mod 256) -> '5' (Forms/formDcsFirmwareUpdate.cs:
#          662-948, ColleysDog...:1575-1897). The new version is the first "v<d>.<dd>" text in the
#          image, else --fw-after. A stream that stops for 2 s is dropped (previous firmware kept);
#          a bad header or checksum gets the single byte 'E' (any byte but '3'/'5' is an error there).
#   COM speed Default/High only changes the program's timer intervals (UserControlEnovaPanel.
#          ControlEvents.cs:86-107): nothing reaches the device, every answer here is immediate.
# Usage: avx400.py [--fw 1.50] [--fw-after 1.50] [--inputs PC,COMPONENT,COMPOSITE,HDMI]
#                  [--store state.json] [-v] PTY      (--store is also read back at start)
# ---------------------------------------------------------------------------------------------
import argparse, json, os, re, select, sys, time, tty

PROBE = bytes([0xF2, 0x09, 0xEA, 0x80])
BINCMD = {b'WMM': None, b'RMM': 4, b'EMM': 3, b'EMC': 3}    # payload length after "XXX\r"
MEM = 0x10000
SLOTS = {'power_on': 0x100, 'power_off': 0x120, 'input_pc': 0x140, 'input_component': 0x160,
         'input_composite': 0x180, 'input_hdmi': 0x1A0, 'power_status_request': 0x200,
         'power_status_on': 0x220, 'power_status_off': 0x240, 'power_status_warming': 0x260,
         'power_status_cooling': 0x280, 'input_request': 0x300, 'input_return_pc': 0x320,
         'input_return_component': 0x340, 'input_return_composite': 0x360, 'hdmi_status_request': 0x380,
         'lamp_time_request': 0x400, 'lamp_time_formula': 0x420, 'temperature_request': 0x460,
         'temperature_formula': 0x480, 'filter_request': 0x4A0, 'filter_formula': 0x4C0}
RANGES = {'ATI': (-100, 24), 'ATA': (-100, 24), 'VLA': (-100, 24), 'VLB': (-100, 24), 'TON': (-20, 20),
          'RGN': (0, 220), 'GGN': (0, 220), 'BGN': (0, 220), 'VEQ': (0, 120)}


def hx(b):
    return ' '.join('%02X' % x for x in b)


def db(v):
    return ('%.1f' % v) + 'dB'


class Avx400:
    def __init__(self, a):
        self.a, self.fd, self.buf, self.last, self.id_sent = a, None, b'', time.time(), 0.0
        self.fw, self.fw_updates, self.image = a.fw, 0, None
        self.inputs = a.inputs.replace('_', ' ').split(',')
        self.active = next((i + 1 for i, t in enumerate(self.inputs) if t != 'NO INPUT'), 0)
        self.feedback, self.warm_boots, self.erase_armed = True, 0, False
        self.atten, self.eq = [0.0] * 4, [30] * 4
        self.gain = {'R': [140] * 4, 'G': [140] * 4, 'B': [140] * 4}
        self.aux, self.amp, self.bal, self.tone = 0.0, 0.0, 0.0, [0.0] * 7
        self.mem = bytearray(b'\xff' * MEM)
        self.fwstate = None
        if a.store and os.path.exists(a.store):
            try:
                self.load(a.store)
            except (ValueError, KeyError, TypeError) as e:
                sys.stderr.write('avx400: %s not loaded (%s), starting blank\n' % (a.store, e))

    # ---- I/O -----------------------------------------------------------------------------
    def log(self, what, b):
        if self.a.verbose:
            sys.stderr.write('avx400 %s %s\n' % (what, hx(b) if isinstance(b, bytes) else b))

    def open(self):
        while self.fd is None:
            try:
                self.fd = os.open(self.a.pty, os.O_RDWR | os.O_NOCTTY)
                tty.setraw(self.fd)
            except OSError:
                self.fd = None
                time.sleep(0.2)

    def send(self, b):
        self.log('tx', b)
        try:
            os.write(self.fd, b)
        except OSError:
            pass

    def run(self):
        while True:
            self.open()
            r, _, _ = select.select([self.fd], [], [], 0.5)
            if not r:
                if self.fwstate and time.time() - self.last > 2:
                    self.log('--', 'firmware stream stopped, update dropped')
                    self.fwstate, self.buf = None, b''
                elif self.buf and time.time() - self.last > 2:
                    self.log('drop', self.buf)
                    self.buf = b''
                continue
            try:
                data = os.read(self.fd, 4096)
            except OSError:
                os.close(self.fd)
                self.fd = None
                continue
            self.buf += data
            self.last = time.time()
            self.process()

    # ---- framing -------------------------------------------------------------------------
    def process(self):
        dropped = b''
        while self.buf:
            if self.fwstate:
                if not self.firmware():
                    return
                continue
            b = self.buf
            if b[0] == 0xF2:
                if len(b) < 4 and PROBE.startswith(b):
                    break
                if b[:4] == PROBE:
                    self.log('rx', PROBE)
                    if time.time() - self.id_sent > 0.2:   # see the header: probe timing
                        time.sleep(0.06)
                        self.send(bytes([110, 38]))
                        self.id_sent = time.time()
                    else:
                        self.log('--', 'probe repeated within 0.2 s, not answered')
                    self.buf = b[4:]
                else:
                    dropped, self.buf = dropped + b[:1], b[1:]
                continue
            if not 0x41 <= b[0] <= 0x5A:          # not a command letter: another device's probe
                dropped, self.buf = dropped + b[:1], b[1:]
                continue
            end = b.find(b'\r')
            if end < 0:
                if len(b) > 64:
                    dropped, self.buf = dropped + b[:1], b[1:]
                    continue
                break
            name = b[:end]
            if name in BINCMD:
                need = BINCMD[name]
                if need is None:                   # WMM: address(3) length(1) data checksum(1)
                    if len(b) < end + 5:
                        break
                    need = 4 + b[end + 4] + 1
                if len(b) < end + 1 + need:
                    break
                pkt, self.buf = b[:end + 1 + need], b[end + 1 + need:]
                self.log('rx', pkt)
                self.binary(name, pkt[end + 1:])
            else:
                self.buf = b[end + 1:]
                self.log('rx', b[:end + 1])
                self.text(name.decode('latin-1'))
        if dropped:
            self.log('ignored', dropped)

    # ---- memory commands -----------------------------------------------------------------
    def binary(self, name, p):
        addr = (p[0] << 16) | (p[1] << 8) | p[2]
        if name == b'RMM':
            n = p[3]
            self.send(bytes(self.mem[addr:addr + n]).ljust(n, b'\xff'))
            return
        if name == b'EMM':
            self.erase_armed = True
        elif name == b'EMC':
            if not self.erase_armed:
                return self.send(b'ERROR\r')
            self.mem[:] = b'\xff' * MEM
            self.erase_armed = False
        else:
            n, data, cs = p[3], p[4:-1], p[-1]
            if sum(data) & 0xFF != cs or addr + n > MEM:
                return self.send(b'ERROR\r')
            self.mem[addr:addr + n] = data
        self.send(b'OK\r')
        self.save()

    # ---- text commands -------------------------------------------------------------------
    def text(self, c):
        ok = b'OK\r'
        if c in ('FON', 'FOF'):
            self.feedback = c == 'FON'
        elif c == 'WBT':
            self.warm_boots += 1
        elif c == 'LFW':
            self.fwstate = {'step': 'hdr'}
            self.send(b'1')
            time.sleep(0.3)                        # "initializing device memory"
            self.send(b'2')
            return
        elif c == 'FWV?':
            return self.send(('v%s\r' % self.fw).encode())
        elif c == 'INP?':
            return self.send(('INPUT=%d\r' % self.active).encode())
        elif c == 'GCT?':
            return self.send(''.join('%d=%s\r' % (i + 1, t) for i, t in enumerate(self.inputs)).encode())
        elif c == 'VOL?':
            return self.send(('VOLUME\rA=%s\rB=%s\r' % (db(self.amp), db(self.bal))).encode())
        elif c == 'ATT?':
            s = ''.join('%d=%s\r' % (i + 1, db(v)) for i, v in enumerate(self.atten))
            return self.send((s + 'Aux=%s\r' % db(self.aux)).encode())
        elif c == 'VEQ?':
            return self.send(''.join('EQ%d=%d\r' % (i + 1, v) for i, v in enumerate(self.eq)).encode())
        elif c == 'VGN?':
            return self.send(''.join('%s%d=%d\r' % (k, i + 1, self.gain[k][i])
                                     for i in range(4) for k in 'RGB').encode())
        elif c == 'TON?':
            return self.send(''.join('%d=%s\r' % (i + 1, db(v)) for i, v in enumerate(self.tone)).encode())
        elif c == 'POL?':
            v = (self.mem[0xF0B] << 8) | self.mem[0xF0C]
            return self.send(('POL=%d\r' % (4 if v == 0xFFFF else v)).encode())
        elif c == 'BMT?':
            return self.send(('BMT=%d\r' % (self.mem[0xF0A] == 1)).encode())
        elif re.fullmatch(r'INP[1-4]', c):
            n = int(c[3])
            if self.inputs[n - 1] == 'NO INPUT':
                return self.send(b'ERROR\r')
            self.active = n
            ok = ('INPUT=%d\r' % n).encode()
        else:
            m = re.fullmatch(r'(ATI|TON|RGN|GGN|BGN|VEQ)([1-7])=(.+)|(ATA|VLA|VLB)=(.+)', c)
            if not m:
                return self.send(b'UNKNOWN COMMAND\r')
            cmd, idx, val = (m.group(1), int(m.group(2)), m.group(3)) if m.group(1) else (m.group(4), 0, m.group(5))
            try:
                v = float(val)
            except ValueError:
                return self.send(b'ERROR\r')
            lo, hi = RANGES[cmd]
            half = cmd in ('ATI', 'ATA', 'VLA', 'VLB', 'TON')
            if not lo <= v <= hi or (v * 2 if half else v) != int(v * 2 if half else v) \
                    or (cmd != 'TON' and idx > 4):
                return self.send(b'ERROR\r')
            if cmd == 'ATI': self.atten[idx - 1] = v
            elif cmd == 'TON': self.tone[idx - 1] = v
            elif cmd == 'VEQ': self.eq[idx - 1] = int(v)
            elif cmd == 'ATA': self.aux = v
            elif cmd == 'VLA': self.amp = v
            elif cmd == 'VLB': self.bal = v
            else: self.gain[cmd[0]][idx - 1] = int(v)
        self.send(ok)
        self.save()

    # ---- firmware download ---------------------------------------------------------------
    def firmware(self):
        f = self.fwstate
        if f['step'] == 'hdr':
            if len(self.buf) < 16:
                return False
            h, self.buf = self.buf[:16], self.buf[16:]
            self.log('rx', h)
            f.update(step='data', length=int.from_bytes(h[4:8], 'big'), image=bytearray())
            if f['length'] == 0 or h[:4] != b'\x00\x00\x20\x00':
                self.fwstate = None
                self.send(b'E')                    # one byte: the prober reads only one
                return True
            self.send(b'3')
        elif f['step'] == 'data':
            take = min(len(self.buf), f['length'] - len(f['image']),
                       128 - len(f['image']) % 128)
            f['image'] += self.buf[:take]
            self.buf = self.buf[take:]
            if len(f['image']) % 128 == 0:
                self.log('rx', '%d image bytes so far' % len(f['image']))
                self.send(b'9')
            if len(f['image']) == f['length']:
                time.sleep(0.2)                    # '4' must come as a reply of its own
                self.send(b'4')
                f['step'] = 'sum'
        else:
            cs, self.buf = self.buf[0], self.buf[1:]
            self.log('rx', bytes([cs]))
            self.fwstate = None
            if sum(f['image']) & 0xFF != cs:
                self.send(b'E')
                return True
            m = re.search(rb'v(\d\.\d\d)', bytes(f['image']))
            self.fw = m.group(1).decode() if m else self.a.fw_after
            self.fw_updates += 1
            self.image = {'length': len(f['image']), 'checksum': cs}
            self.send(b'5')
            self.save()
        return True

    # ---- state file ----------------------------------------------------------------------
    def slot(self, addr):
        n = self.mem[addr]
        return '' if n in (0, 0xFF) else hx(bytes(self.mem[addr + 1:addr + 1 + n]))

    def cstr(self, addr, n):
        s = bytes(self.mem[addr:addr + n]).split(b'\0')[0]
        return '' if s[:1] == b'\xff' else s.decode('latin-1')

    def save(self):
        if not self.a.store:
            return
        m = self.mem
        st = {'device': 'AVX-400-SP stand-in', 'firmware': self.fw, 'firmware_updates': self.fw_updates,
              'last_image': self.image, 'feedback': self.feedback, 'warm_boots': self.warm_boots,
              'inputs': self.inputs, 'active_input': self.active, 'input_attenuation_db': self.atten,
              'video_gain': self.gain, 'video_eq': self.eq, 'aux_attenuation_db': self.aux,
              'amp_volume_db': self.amp, 'balanced_volume_db': self.bal, 'tone_eq_db': self.tone,
              'spi': {'%06X' % a: bytes(m[a:a + 32]).hex().upper()
                      for a in range(0, MEM, 32) if m[a:a + 32] != b'\xff' * 32},
              'display': {'manufacturer': self.cstr(0x02, 20), 'model': self.cstr(0x18, 20),
                          'type': self.cstr(0x36, 40), 'baud': int.from_bytes(m[0x2C:0x30], 'big'),
                          'parity_data_stop_flow_format': list(m[0x30:0x35]),
                          'commands': {k: self.slot(a) for k, a in SLOTS.items()}},
              'custom_commands': [{'name': bytes.fromhex(self.slot(0x500 + 32 * i).replace(' ', ''))
                                   .decode('latin-1').strip('\0 '), 'data': self.slot(0x700 + 32 * i)}
                                  for i in range(16) if self.slot(0x500 + 32 * i)],
              'switching': {'mode': m[0xF00], 'priorities': list(m[0xF01:0xF05]),
                            'power_down_seconds': (m[0xF05] << 8) | m[0xF06],
                            'wallplate_buttons_disabled': m[0xF07] == 1},
              'unmute_audio': m[0xF0A], 'poll_rate': (m[0xF0B] << 8) | m[0xF0C]}
        tmp = self.a.store + '.tmp'
        with open(tmp, 'w') as fh:
            json.dump(st, fh, indent=1)
        os.replace(tmp, self.a.store)

    def load(self, path):
        with open(path) as fh:
            st = json.load(fh)
        self.fw, self.fw_updates, self.image = st['firmware'], st['firmware_updates'], st['last_image']
        self.feedback, self.warm_boots, self.active = st['feedback'], st['warm_boots'], st['active_input']
        self.atten, self.gain, self.eq = st['input_attenuation_db'], st['video_gain'], st['video_eq']
        self.aux, self.amp, self.bal, self.tone = (st['aux_attenuation_db'], st['amp_volume_db'],
                                                   st['balanced_volume_db'], st['tone_eq_db'])
        for a, h in st['spi'].items():
            self.mem[int(a, 16):int(a, 16) + 32] = bytes.fromhex(h)


def main():
    p = argparse.ArgumentParser(description='AVX-400-SP stand-in on a pty end')
    p.add_argument('--fw', default='1.50', help='firmware version reported by FWV? (1.48 or lower: upgrade required)')
    p.add_argument('--fw-after', default='1.50', help='version after an update whose image names none')
    p.add_argument('--inputs', default='PC,COMPONENT,COMPOSITE,HDMI',
                   help='connection type of inputs 1-4: PC, COMPONENT, COMPOSITE, HDMI or NO_INPUT')
    p.add_argument('--store', help='JSON state file: read at start if present, written after each change')
    p.add_argument('-v', '--verbose', action='store_true', help='log one line per packet to stderr')
    p.add_argument('pty')
    a = p.parse_args()
    if len(a.inputs.split(',')) != 4:
        p.error('--inputs needs four types')
    dev = Avx400(a)
    dev.open()
    dev.save()
    try:
        dev.run()
    except KeyboardInterrupt:
        pass


if __name__ == '__main__':
    main()
