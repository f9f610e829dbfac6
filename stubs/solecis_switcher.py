#!/usr/bin/env python3
# ---------------------------------------------------------------------------------------------
# Stand-in for a Solecis switcher on a pseudo serial port, for tests and demos of this program.
# It is NOT the device's firmware and does not copy it: it answers the bytes that this
# program's own code sends, in the shapes that code waits for and parses, and keeps the settings
# it is given so that later reads return them. Sources (src/Solecis_Novara/...):
#   probe      Forms/formSolecisFindDevices.cs:258-345,539-545  "F2 09 EA 80" -> 2 bytes, id 29/37
#              A repeat of the probe within 50 ms is not answered (the first reply is still unread).
#   0201/0301  memory read "9F 15 01 AH AL N" -> N bytes; write "9F 15 02 AH AL N data" ->
#              header echo (formDcsFirmwareUpdate.cs:1084-1093 checks reply bytes 3,4 = address);
#              3-byte buttons "9F 15 xx", mic "9F 15 14 v" / "9F 15 15 b v".
#              Memory map read by UserControlSolecisPanel.ComPort.cs:266-272,1008-1136 and
#              .ButtonStates.cs:37-317: 0x20 password(8), 0x30 '2' (marks a 0201/0301 image,
#              UserControlSolecisPanel.ComPort.cs:92),
#              0x38 status(28: firmware text 8, mode, LEDs 4, levels 6,
#              mic vol/gain/bass/mid/treble, 2 spare, input types 0x52, display source 0x53),
#              0x54 display settings(23), 0x80 display record(16), 0x90 address, 0x91 reset on
#              power-up, 0x92-93 locked buttons, 0x100-0x1EF display command slots (48 each).
#   0401/0601  "38 62 DA" -> C8 addr (UserControlSolecisPanel.ComPort.cs:431-446); "58 93 A5" ->
#              02 man type model on off (.TimerHandlers.cs:190-226); "EF addr 80" -> 01 addr video
#              audio volume (.TimerHandlers.cs:264-321), "EF addr 40" -> 01 addr + 10 attenuations
#              (.TimerHandlers.cs:231-259); "E8 addr ..." front panel (.ButtonStates.cs:663,
#              .EventHandlers.cs:261-302, DeviceAudio401601.cs);
#              programming "58 93 BB slot ..." (acknowledged: its reply is read and dropped,
#              formSolMainLogic.cs:936) / "58 93 BE slot" -> slot + stored bytes (:947-958),
#              "58 93 A0 m t mo", "38 62 E1/E3/D9/DC" (UserControlSolecisPanel_Switcher_201301.cs:
#              457-526, 201501Methods.cs:516-536, .EventHandlers.cs:458, .ComPort.cs:560).
# Usage: solecis_switcher.py --model 0201|0401 [--address N] [--firmware 1.05] [--state F] [-v] PTY
# ---------------------------------------------------------------------------------------------
import argparse, json, os, select, sys, time, tty

PROBE = bytes([0xF2, 0x09, 0xEA, 0x80])   # formSolecisFindDevices.cs:540-543
IDLE = 0.15                               # a short or broken packet is closed after this gap


def hx(b):
    return ' '.join('%02X' % x for x in b)


class Port:
    """One end of a pty pair, raw mode; reopened when the other side goes away."""
    def __init__(self, path):
        self.path, self.fd = path, None

    def open(self):
        while self.fd is None:
            try:
                self.fd = os.open(self.path, os.O_RDWR | os.O_NOCTTY)
                tty.setraw(self.fd)
            except OSError:
                self.fd = None
                time.sleep(0.2)

    def read(self, timeout):
        self.open()
        r, _, _ = select.select([self.fd], [], [], timeout)
        if not r:
            return b''
        try:
            data = os.read(self.fd, 4096)
        except OSError:
            data = b''
        if not data:                                      # other side gone: reopen
            os.close(self.fd)
            self.fd = None
            time.sleep(0.2)
        return data

    def write(self, data):
        os.write(self.fd, data)


class Switcher:
    def __init__(self, args):
        self.verbose, self.state_path, self.address = args.verbose, args.state, args.address

    def log(self, tag, data, note=''):
        if self.verbose:
            print('%s %s%s' % (tag, hx(data), ('  ' + note) if note else ''), file=sys.stderr, flush=True)

    def save_state(self):
        if self.state_path:
            with open(self.state_path + '.tmp', 'w') as f:
                json.dump(self.state(), f, indent=1)
            os.replace(self.state_path + '.tmp', self.state_path)

    def feed(self, buf, idle):
        """Parse commands at the start of buf; returns (bytes consumed, reply) or None."""
        if buf[:4] == PROBE:
            # The finder leaves the 2-byte reply unread, sends the probe again and then wants
            # exactly 2 waiting bytes (formSolecisFindDevices.cs:213,271-300): a repeat that
            # follows within 50 ms is therefore not answered a second time.
            now, last = time.time(), getattr(self, 'probe_time', 0)
            self.probe_time = now
            if now - last < 0.05:
                return 4, None, 'probe repeated, reply still unread'
            return 4, bytes([self.address & 0xFF, self.DEVICE_ID]), 'device id'
        if PROBE.startswith(bytes(buf)) and not idle:
            return None
        return self.command(buf, idle)


class Switcher0201(Switcher):
    DEVICE_ID = 29   # formSolecisFindDevices.cs:301
    LEVEL = {7: 0x45, 8: 0x46, 9: 0x47, 10: 0x48, 11: 0x49, 12: 0x4A}   # PC1 PC2 V1 V2 V3 Aux
    # LED fields (UserControlSolecisPanel201501Methods.cs:432-470): (byte at 0x41+, bit offset)
    LED = {'on': (0, 0), 'off': (0, 2), 7: (0, 4), 8: (0, 6), 9: (1, 0), 10: (1, 2), 11: (1, 4),
           12: (1, 6), 'mute': (2, 0), 'mode': (2, 2), 'up': (2, 4), 'down': (2, 6),
           'mix': (3, 0), 'micmute': (3, 2)}

    def __init__(self, args):
        super().__init__(args)
        m = self.mem = bytearray(0x10000)
        m[0x20:0x28] = b'PASSWORD'                       # UserControlSolecisPanel.cs:16 default
        m[0x30] = ord('2')                               # image byte 48: a 0201/0301 (.ComPort.cs:92)
        m[0x38:0x40] = args.firmware.encode().ljust(8)[:8]
        m[0x40] = 1                                      # mode AV (201501Methods.cs:477)
        m[0x45:0x4B] = bytes([28] * 6)                   # levels shown as 128 - raw = 100
        m[0x4B:0x50] = bytes([28, 128, 128, 128, 128])   # mic vol, gain, bass, mid, treble
        m[0x54:0x56] = b'\xFF\xFF'                       # no legacy code: record at 0x80 is read
        m[0x80:0x90] = b'\x00\x00\x00' + b' ' * 13      # no display (.DeviceConfig.cs:500)
        m[0x90] = self.address & 0xFF
        self.select_input(7)
        self.set_led('off', 1)
        self.firmware_bytes, self.saves = 0, 0

    def set_led(self, key, value):
        i, off = self.LED[key]
        shift = 6 - off
        self.mem[0x41 + i] = (self.mem[0x41 + i] & ~(3 << shift) & 0xFF) | (value << shift)

    def led(self, key):
        i, off = self.LED[key]
        return (self.mem[0x41 + i] >> (6 - off)) & 3

    def select_input(self, code):
        for k in self.LEVEL:
            self.set_led(k, 1 if k == code else 0)
        self.active = code

    def state(self):
        m = self.mem
        return {'model': '0201', 'password': m[0x20:0x28].decode('latin-1'), 'status': hx(m[0x38:0x54]),
                'display_settings': hx(m[0x54:0x6B]), 'display_record': hx(m[0x80:0x90]),
                'address_reset_lock': hx(m[0x90:0x94]),
                'slots': {'%03X' % a: hx(m[a:a + 0x30]) for a in range(0x100, 0x1F0, 0x30)},
                'active_input': self.active, 'firmware_bytes': self.firmware_bytes, 'saves': self.saves}

    def command(self, b, idle):
        if b[0] != 0x9F or (len(b) > 1 and b[1] != 0x15):
            return 1, None, 'ignored'
        if len(b) < 3:
            return (len(b), None, 'ignored') if idle else None
        cmd = b[2]
        need = {0x01: 6, 0x02: 6, 0x14: 4, 0x15: 5}.get(cmd, 3)
        if len(b) < need:
            return (len(b), None, 'ignored') if idle else None
        if cmd == 0x01:                                   # memory read
            a, n = b[3] << 8 | b[4], b[5]
            return 6, bytes(self.mem[a:a + n]), 'read %04X x%d' % (a, n)
        if cmd == 0x02:                                   # memory write, header echoed
            a, n = b[3] << 8 | b[4], b[5]
            have = len(b) - 6
            if have < n and not idle:
                return None                               # slot writes may carry fewer bytes
            data = bytes(b[6:6 + min(n, have)])
            self.mem[a:a + len(data)] = data
            if a >= 0x200:
                self.firmware_bytes += len(data)
            return 6 + len(data), bytes(b[:6]), 'write %04X x%d' % (a, len(data))
        if cmd == 0x14:                                   # mic volume (cMicVolumeCommand)
            self.mem[0x4B] = b[3]
            return 4, None, 'mic volume'
        if cmd == 0x15:                                   # mic gain/bass/mid/treble
            reg = {1: 0x4C, 2: 0x4D, 4: 0x4E, 8: 0x4F}.get(b[3])
            if reg:
                self.mem[reg] = b[4]
            return 5, None, 'mic setting'
        note = self.button(cmd)
        return 3, None, note

    def button(self, cmd):
        m = self.mem
        if cmd in self.LEVEL:                             # 07..0C input select
            self.select_input(cmd)
            return 'select input'
        if cmd in (0x05, 0x06):                           # display on / off
            self.set_led('on', int(cmd == 5)); self.set_led('off', int(cmd == 6))
            return 'display ' + ('on' if cmd == 5 else 'off')
        toggles = {0x0D: 'mute', 0x11: 'mix', 0x12: 'micmute'}
        if cmd in toggles:
            self.set_led(toggles[cmd], 0 if self.led(toggles[cmd]) else 1)
            return toggles[cmd]
        if cmd == 0x0E:                                   # mode button: AV -> Audio -> Video
            m[0x40] = {1: 4, 4: 2}.get(m[0x40], 1)
            return 'mode'
        if cmd in (0x20, 0x21, 0x22):                     # UserControlSolecisPanelComSnaps.cs
            m[0x40] = {0x20: 1, 0x21: 4, 0x22: 2}[cmd]
            return 'mode'
        if cmd in (0x0F, 0x10):                           # volume of the active input
            r = self.LEVEL[self.active]
            m[r] = max(0, m[r] - 1) if cmd == 0x0F else min(128, m[r] + 1)
            return 'volume'
        if cmd == 0x99:
            self.saves += 1
            return 'save settings'
        if cmd == 0x50:
            note = 'firmware download ended (%d bytes), restart' % self.firmware_bytes
            return note
        return 'unknown button'


class Switcher0401(Switcher):
    DEVICE_ID = 37   # formSolecisFindDevices.cs:311

    def __init__(self, args):
        super().__init__(args)
        self.video, self.audio, self.blanked = 1, 1, (1, 1)
        self.volume, self.atten = 45, [0] * 10            # shown as 90 - raw and 30 - raw
        self.display, self.timers, self.slots, self.front_panel = [0, 0, 0], [0, 0], {}, True

    def state(self):
        return {'model': '0401', 'address': self.address, 'video': self.video, 'audio': self.audio,
                'volume': self.volume, 'attenuation': self.atten, 'display_ids': self.display,
                'timers': self.timers, 'front_panel_enabled': self.front_panel,
                'slots': {'%02X' % k: hx(v) for k, v in sorted(self.slots.items())}}

    def command(self, b, idle):
        short = (len(b), None, 'ignored') if idle else None
        if b[0] not in (0x38, 0x58, 0xE8, 0xEF) or (len(b) > 1 and b[0] in (0x38, 0x58) and
                                                      b[1] != {0x38: 0x62, 0x58: 0x93}[b[0]]):
            return 1, None, 'ignored'
        if len(b) < 3:
            return short
        if b[0] == 0x38 and b[1] == 0x62:
            need = {0xD9: 4, 0xE1: 5}.get(b[2], 3)
            if len(b) < need:
                return short
            if b[2] == 0xDA:
                return 3, bytes([200, self.address & 0xFF]), 'device address'
            if b[2] == 0xD9:
                self.address = b[3]
            elif b[2] == 0xE1:
                self.timers = [b[3], b[4]]
            elif b[2] == 0xE3:
                self.timers = [0, 0]
            elif b[2] == 0xDC:
                self.display, self.slots = [0, 0, 0], {}
            return need, None, {0xD9: 'new address', 0xE1: 'display timers', 0xE3: 'timers off',
                                0xDC: 'display removed'}.get(b[2], 'unknown')
        if b[0] == 0x58 and b[1] == 0x93:
            c = b[2]
            if c == 0xA5:
                return 3, bytes([2] + self.display + self.timers), 'display info'
            if c == 0xA0:
                if len(b) < 6:
                    return short
                self.display = list(b[3:6])
                return 6, None, 'display ids'
            if c == 0xBE:
                if len(b) < 4:
                    return short
                return 4, bytes([b[3]]) + self.slots.get(b[3], b'\x00'), 'read slot %02X' % b[3]
            if c == 0xBB:                                  # slot len baud data stop parity n t data
                if len(b) < 5 or len(b) < 11 + b[4]:
                    return short
                self.slots[b[3]] = bytes(b[4:11 + b[4]])   # acknowledged: the program reads
                return 11 + b[4], bytes(b[:4]), 'write slot %02X' % b[3]   # a reply (:936)
            return 3, None, 'unknown'
        if b[0] == 0xEF:
            if b[1] != self.address:
                return 3, None, 'other address'
            if b[2] == 0x80:
                return 3, bytes([1, self.address, self.video, self.audio, self.volume]), 'status'
            if b[2] == 0x40:
                return 3, bytes([1, self.address] + self.atten), 'attenuation'
            return 3, None, 'unknown query'
        c = b[2]                                           # E8 addr command [args]
        need = 4 if c <= 0x0A or c in (0x0F, 0x14) else 3
        if len(b) < need:
            return short
        if b[1] != self.address:
            return need, None, 'other address'
        active = self.audio - 1 if 1 <= self.audio <= 10 else None
        if c <= 0x0A:
            if (c, b[3]) == (0, 0) and (self.video, self.audio) == (0, 0):
                self.video, self.audio = self.blanked      # blank on/off toggles
            else:
                if (c, b[3]) == (0, 0):
                    self.blanked = (self.video, self.audio)
                self.video, self.audio = c, b[3]
            return 4, None, 'select video %d audio %d' % (self.video, self.audio)
        if c == 0x0F:
            self.volume = min(90, b[3])
        elif c in (0x10, 0x20):
            self.volume = max(0, self.volume - 1) if c == 0x10 else min(90, self.volume + 1)
        elif c == 0x14 and active is not None:
            self.atten[active] = min(30, b[3])
        elif c in (0x0D, 0x0E) and active is not None:
            a = self.atten[active]
            self.atten[active] = max(0, a - 1) if c == 0x0D else min(30, a + 1)
        elif c in (0x40, 0x41):
            self.front_panel = c == 0x41
        return need, None, {0x0F: 'volume', 0x10: 'volume up', 0x20: 'volume down', 0x14: 'attenuation',
                            0x0D: 'attenuation up', 0x0E: 'attenuation down', 0x40: 'front panel off',
                            0x41: 'front panel on'}.get(c, 'unknown')


def main():
    p = argparse.ArgumentParser(description='Solecis switcher stand-in on a pty end')
    p.add_argument('--model', choices=['0201', '0301', '0401', '0601'], required=True)
    p.add_argument('--address', type=int, default=0, help='device address (0-255)')
    p.add_argument('--firmware', default='1.05', help='0201/0301 firmware version text')
    p.add_argument('--state', help='write the kept settings as JSON to this file after each change')
    p.add_argument('-v', '--verbose', action='store_true')
    p.add_argument('pty')
    args = p.parse_args()
    dev = (Switcher0201 if args.model in ('0201', '0301') else Switcher0401)(args)
    port, buf, junk, last = Port(args.pty), bytearray(), bytearray(), time.time()
    dev.save_state()
    while True:
        data = port.read(IDLE / 3)
        now = time.time()
        if data:
            buf += data
            last = now
        idle = bool(buf) and now - last >= IDLE
        while buf:
            r = dev.feed(buf, idle)
            if r is None:
                break
            n, reply, note = r
            if note == 'ignored':                       # bytes not meant for this device
                junk += buf[:n]
                del buf[:n]
                continue
            if junk:
                dev.log('rx', junk, 'ignored')
                junk.clear()
            dev.log('rx', buf[:n], note)
            del buf[:n]
            if reply:
                port.write(reply)
                dev.log('tx', reply)
            dev.save_state()
        if junk:
            dev.log('rx', junk, 'ignored')
            junk.clear()


if __name__ == '__main__':
    try:
        main()
    except KeyboardInterrupt:
        pass
