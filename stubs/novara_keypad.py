#!/usr/bin/env python3
# ---------------------------------------------------------------------------------------------
# Stand-in for a Novara CP1000/CP2000 control panel (keypad) on a pseudo serial port, for tests
# and demos of this program. It is NOT the device's firmware and does not copy it: it answers
# the bytes that this program's own code sends and keeps what it is programmed with.
#   probe    formSolecisFindDevices.cs:271-287,527-535: the 4 bytes built from chars 166,93,157,22
#            (A6 5D 9D 16) are answered with the single byte 55; "F2 09 EA 80" is not answered.
#   connect  UserControlNovara1K2KPanel.Vars.cs VerifyDeviceConnected only opens the port: no bytes.
#   program  UserControlNovara1K2KPanel.Vars.cs ProgramDevice/AddCommandData writes one block with no
#            reply awaited: event count (2 bytes, high first); per event the button number (0 for
#            the ancillary actions), the action (NovaraVarsStruct.ButtonActions 0-9) and the
#            number of script lines, each line as its length (2 bytes) and its bytes (first byte
#            the function, cFunction* 01-08); then hours and minutes of the 3 time-out periods
#            (comboBoxTimeOutPeriods, UserControlNovara1K2KPanel.Designer.cs:977-980).
# The script bytes of the last programming are written as they arrived to --store PATH, and
# their decoding to PATH.json.
# Usage: novara_keypad.py [--store PATH] [-v] PTY
# ---------------------------------------------------------------------------------------------
import argparse, json, os, select, sys, time, tty

PROBE = bytes([166, 93, 157, 22])       # Convert.ToChar(166/93/157/22) -> ConvertStringToHex
OTHER_PROBE = bytes([0xF2, 0x09, 0xEA, 0x80])
MAX_EVENTS = 1320                       # NovaraVarsStruct.cMaxEvents
PERIODS = 3
IDLE = 0.5                              # an unfinished block is stored after this gap
ACTIONS = ['Press', 'Release', 'Toggle', 'BankAssign', 'AncillaryStartUp', 'AncillaryTimeOut_TimePeriod1',
           'AncillaryTimeOut_TimePeriod2', 'AncillaryTimeOut_TimePeriod3', 'InputPortHiLow', 'InputPortLowHi']
FUNCTIONS = {1: 'AdvanceToggle', 2: 'Bank', 3: 'Delay', 4: 'Feedback', 5: 'Infrared', 6: 'Lockout',
             7: 'Relay', 8: 'RS232'}


def hx(b):
    return ' '.join('%02X' % x for x in b)


def parse_program(b):
    """Decode a program block; returns (length used, decoding) or None while it is incomplete.
    Raises ValueError when the bytes cannot be such a block."""
    if len(b) < 2:
        return None
    count, pos, events = b[0] << 8 | b[1], 2, []
    if not 0 < count <= MAX_EVENTS:
        raise ValueError('event count %d' % count)
    for _ in range(count):
        if len(b) < pos + 3:
            return None
        button, action, lines = b[pos], b[pos + 1], b[pos + 2]
        if action >= len(ACTIONS):
            raise ValueError('action %d' % action)
        pos += 3
        script = []
        for _ in range(lines):
            if len(b) < pos + 2:
                return None
            n = b[pos] << 8 | b[pos + 1]
            if len(b) < pos + 2 + n:
                return None
            line = bytes(b[pos + 2:pos + 2 + n])
            script.append({'function': FUNCTIONS.get(line[0], 'unknown') if line else '', 'hex': hx(line)})
            pos += 2 + n
        events.append({'button': button, 'action': ACTIONS[action], 'lines': script})
    if len(b) < pos + 2 * PERIODS:
        return None
    periods = [{'hours': b[pos + 2 * i], 'minutes': b[pos + 2 * i + 1]} for i in range(PERIODS)]
    return pos + 2 * PERIODS, {'events': events, 'timeout_periods': periods}


class Keypad:
    def __init__(self, args):
        self.verbose, self.store, self.probe_time, self.programmed = args.verbose, args.store, 0, 0

    def log(self, tag, data, note=''):
        if self.verbose:
            print('%s %s%s' % (tag, hx(data), ('  ' + note) if note else ''), file=sys.stderr, flush=True)

    def keep(self, data, decoded):
        self.programmed += 1
        if self.store:
            with open(self.store + '.tmp', 'wb') as f:
                f.write(data)
            os.replace(self.store + '.tmp', self.store)
            with open(self.store + '.json', 'w') as f:
                json.dump(decoded, f, indent=1)

    def feed(self, b, idle):
        """Handle what starts buf: (bytes used, reply, note) or None to wait for more."""
        for probe in (PROBE, OTHER_PROBE):
            if b[:4] == probe:
                if probe is OTHER_PROBE:
                    return 4, None, 'other probe, not for this device'
                now, last = time.time(), self.probe_time
                self.probe_time = now
                if now - last < 0.05:             # first reply still unread by the finder
                    return 4, None, 'probe repeated'
                return 4, bytes([55]), 'control panel probe'
            if probe.startswith(bytes(b)) and not idle:
                return None
        try:
            r = parse_program(b)
        except ValueError as e:
            return 1, None, 'ignored (%s)' % e
        if r is None:
            if not idle:
                return None
            self.keep(bytes(b), {'incomplete': True, 'hex': hx(b)})
            return len(b), None, 'incomplete program block stored'
        n, decoded = r
        self.keep(bytes(b[:n]), decoded)
        return n, None, 'program: %d events, %s' % (len(decoded['events']), ', '.join(
            '%s %d x%d' % (e['action'], e['button'], len(e['lines'])) for e in decoded['events'][:8]))


def main():
    p = argparse.ArgumentParser(description='Novara CP1000/CP2000 keypad stand-in on a pty end')
    p.add_argument('--store', help='file that receives the script bytes of the last programming')
    p.add_argument('-v', '--verbose', action='store_true')
    p.add_argument('pty')
    args = p.parse_args()
    dev, fd, buf, junk, last = Keypad(args), None, bytearray(), bytearray(), time.time()
    while True:
        if fd is None:
            try:
                fd = os.open(args.pty, os.O_RDWR | os.O_NOCTTY)
                tty.setraw(fd)
            except OSError:
                fd = None
                time.sleep(0.2)
                continue
        r, _, _ = select.select([fd], [], [], 0.05)
        now = time.time()
        if r:
            try:
                data = os.read(fd, 4096)
            except OSError:
                data = b''
            if not data:                                  # other side gone: reopen
                os.close(fd)
                fd = None
                time.sleep(0.2)
                continue
            buf += data
            last = now
        idle = bool(buf) and now - last >= IDLE
        while buf:
            res = dev.feed(buf, idle)
            if res is None:
                break
            n, reply, note = res
            if note.startswith('ignored'):
                junk += buf[:n]
                del buf[:n]
                continue
            if junk:
                dev.log('rx', junk, 'ignored')
                junk.clear()
            dev.log('rx', buf[:n], note)
            del buf[:n]
            if reply:
                os.write(fd, reply)
                dev.log('tx', reply)
        if junk:
            dev.log('rx', junk, 'ignored')
            junk.clear()


if __name__ == '__main__':
    try:
        main()
    except KeyboardInterrupt:
        pass
