#!/usr/bin/env python3
# ---------------------------------------------------------------------------------------------
# Stand-in for the serial-over-IP gateway box of the console mode, for tests and demos of
# this program; it is NOT that box's firmware. It listens on 127.0.0.1 only, takes one TCP client
# at a time and passes bytes unchanged both ways between that client and one end of a pty pair,
# on whose other end the AVX-400-SP stand-in (avx400.py) sits. Bytes from the pty while no
# client is connected are dropped. The console mode connects with TcpClient to the address:port
# given on its command line (default port 10001) and writes/reads the device's bytes directly
# (src/Solecis_Novara/Logic/ColleysDogConsoleAppMisc.cs:238-330, 1912-1971, 2099-2161).
# Usage: serial_gateway.py [-v] PORT PTY
#   e.g. socat pty,raw,echo=0,link=/tmp/gw92 pty,raw,echo=0,link=/tmp/dev92 &
#        avx400.py /tmp/dev92 &  serial_gateway.py 10001 /tmp/gw92 &
#        GallaLin /AVX400 127.0.0.1:10001 file.edf
# ---------------------------------------------------------------------------------------------
import argparse, os, select, socket, sys, time, tty


def main():
    p = argparse.ArgumentParser(description='serial-over-IP gateway stand-in (127.0.0.1 only)')
    p.add_argument('-v', '--verbose', action='store_true', help='log one line per packet to stderr')
    p.add_argument('port', type=int)
    p.add_argument('pty')
    a = p.parse_args()

    def log(what, b):
        if a.verbose:
            sys.stderr.write('gateway %s %s\n' % (what, ' '.join('%02X' % x for x in b) if isinstance(b, bytes) else b))

    srv = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    srv.bind(('127.0.0.1', a.port))
    srv.listen(4)
    fd, cli = None, None
    while True:
        while fd is None:
            try:
                fd = os.open(a.pty, os.O_RDWR | os.O_NOCTTY)
                tty.setraw(fd)
            except OSError:
                fd = None
                time.sleep(0.2)
        r, _, _ = select.select([srv, fd] + ([cli] if cli else []), [], [], 1.0)
        if srv in r:
            c, peer = srv.accept()
            if cli:                                  # one client at a time, like a serial port
                log('refused', str(peer))
                c.close()
            else:
                cli = c
                cli.setsockopt(socket.IPPROTO_TCP, socket.TCP_NODELAY, 1)
                log('connect', str(peer))
        if fd in r:
            try:
                data = os.read(fd, 4096)
            except OSError:
                os.close(fd)
                fd = None
                continue
            log('serial->tcp' if cli else 'dropped', data)
            if cli:
                try:
                    cli.sendall(data)
                except OSError:
                    cli.close()
                    cli = None
        if cli and cli in r:
            try:
                data = cli.recv(4096)
            except OSError:
                data = b''
            if not data:
                log('disconnect', '')
                cli.close()
                cli = None
                continue
            log('tcp->serial', data)
            os.write(fd, data)


if __name__ == '__main__':
    try:
        main()
    except KeyboardInterrupt:
        pass
