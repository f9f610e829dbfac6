#!/usr/bin/env python3
"""Stand-in for Novara CP3000 keypads on the network -- not their firmware.

It plays one or more keypads as TCP servers on 127.0.0.1 (one port each, NAME:PORT on the
command line; the program itself always connects to port 21) and answers only what the
program's code sends:
  * 00 00 00 80 (DeviceConnection.ConnectGetData): one reply "v1.0\n" and 21 fields, one a line,
    in the order SetReceivedDataToDeviceProps reads them.
  * a 41-byte file download header, msgID 0x40 (SetMsgHeaderFileDownload: file length at 16-19,
    file type at 20, 20-byte name at 21), then the file in chunks of up to 512 bytes; the header
    and every chunk get the ack byte 1 (a first byte 3 would be a NACK), except the last chunk of
    a web page file (type 34), which gets none (NovaraCp3KThreadsProgramDevice).
  * a 12-byte firmware header, msgID 0x30 (SetMsgHeader: size in bytes 8-11), then the firmware
    in chunks, each acked.
  * the 16-byte reboot command 00 00 00 20: no reply; the keypad "reboots" (the connection is
    closed) and the next connection is the program checking that it is back.
It keeps what it is sent: Config.txt lines (key=value) change the fields it reports and
announces, a firmware image (first byte 0x84, version in bytes 1-3) changes its firmware
version. With --store DIR each received file is written to DIR/<keypad>/<file name> and the
configuration is read back from there at start.
Each keypad is announced as <name>._dcs._tcp.local over mDNS on the loopback interface only
(answers PTR/SRV/TXT/A queries sent to 224.0.0.251:5353; TXT keys swver, mod, loc, own, pg, tz
as the program's SetNetServiceTxtRecord reads them; A record 127.0.0.1).
"""
import argparse
import json
import os
import socket
import struct
import sys
import threading

MDNS_GROUP, MDNS_PORT = "224.0.0.251", 5353
SERVICE = "_dcs._tcp.local"
lock = threading.Lock()


def log(*a):
    print(*a, file=sys.stderr, flush=True)


class Keypad:
    def __init__(self, name, port, index, store):
        self.port = port
        self.store = os.path.join(store, name) if store else None
        host = name.lower().replace(" ", "-")
        self.f = {  # the fields of the data reply, by the program's names
            "SoftwareVersion": "2.1.0", "MdnsHostname": host + ".local", "KeypadName": name,
            "DnsDomainSuffix": "", "Model": "CP-3008", "Owner": "", "Location": "",
            "RmsProxyPeerGroup": "", "IpAddress": "127.0.0.1", "Netmask": "255.0.0.0",
            "Gateway": "127.0.0.1", "Dns1": "", "Dns2": "", "Dns3": "",
            "SerialNumber": "CP3K%06d" % (index + 1), "MacAddress": "00:60:9f:00:00:%02x" % (index + 1),
            "RmsServer": "", "EnableDhcp": "false", "EnableMdns": "true", "EnableRms": "true",
            "EnableDcs": "true", "TimeZone": "",
        }
        self.files = {}  # name -> bytes received
        self.reboots = 0
        if self.store and os.path.exists(os.path.join(self.store, "state.json")):
            with open(os.path.join(self.store, "state.json")) as fh:
                self.f.update(json.load(fh))

    CONFIG_KEYS = {"mdns.serviceName": "KeypadName", "mdns.serviceHostname": "MdnsHostname",
                   "ipcfg.domain": "DnsDomainSuffix", "keypad.owner": "Owner",
                   "keypad.location": "Location", "rms.peergroup": "RmsProxyPeerGroup",
                   "ipcfg.defaultIp": "IpAddress", "ipcfg.defaultMask": "Netmask",
                   "ipcfg.defaultGateway": "Gateway", "ipcfg.dns1Ip": "Dns1", "ipcfg.Dns2Ip": "Dns2",
                   "ipcfg.Dns3Ip": "Dns3", "rms.proxy": "RmsServer", "mdns.enable": "EnableMdns",
                   "rms.enable": "EnableRms", "dcs.enable": "EnableDcs", "keypad.timezone": "TimeZone"}

    @property
    def name(self):
        return self.f["KeypadName"]

    @property
    def host(self):
        h = self.f["MdnsHostname"].rstrip(".")
        return h if h.endswith(".local") else h + ".local"

    def data_reply(self):
        order = ["SoftwareVersion", "MdnsHostname", "KeypadName", "DnsDomainSuffix", "Model", "Owner",
                 "Location", "RmsProxyPeerGroup", "IpAddress", "Netmask", "Gateway", "Dns1", "Dns2",
                 "Dns3", "SerialNumber", "MacAddress", "RmsServer", "EnableDhcp", "EnableMdns",
                 "EnableRms", "EnableDcs"]
        return ("v1.0\n" + "".join(self.f[k] + "\n" for k in order)).encode("ascii", "replace")[:512]

    def txt(self):
        pairs = [("swver", "v" + self.f["SoftwareVersion"]), ("mod", self.f["Model"]),
                 ("loc", self.f["Location"]), ("own", self.f["Owner"]),
                 ("pg", self.f["RmsProxyPeerGroup"]), ("tz", self.f["TimeZone"])]
        return [("%s=%s" % p).encode("utf-8")[:255] for p in pairs]

    def received(self, fname, ftype, data):
        with lock:
            self.files[fname] = data
            if ftype == 7:  # configuration: key=value lines
                for line in data.decode("ascii", "replace").splitlines():
                    key, _, value = line.partition("=")
                    if key in self.CONFIG_KEYS:
                        self.f[self.CONFIG_KEYS[key]] = value
            elif ftype == 32 and data[:1] == b"\x84" and len(data) >= 4:
                self.f["SoftwareVersion"] = "%d.%d.%d" % (data[1], data[2], data[3])
            if self.store:
                os.makedirs(self.store, exist_ok=True)
                with open(os.path.join(self.store, os.path.basename(fname) or "file.bin"), "wb") as fh:
                    fh.write(data)
                with open(os.path.join(self.store, "state.json"), "w") as fh:
                    json.dump(self.f, fh, indent=1)
        log("%s: received %s (type %d, %d bytes)" % (self.name, fname, ftype, len(data)))


def read_exact(conn, n):
    buf = b""
    while len(buf) < n:
        part = conn.recv(n - len(buf))
        if not part:
            raise EOFError
        buf += part
    return buf


def serve_connection(kp, conn):
    with conn:
        try:
            while True:
                msg_id = struct.unpack(">I", read_exact(conn, 4))[0]
                if msg_id == 0x80:  # DCS_DNS_INFO_MSG_ID: the device data request
                    conn.sendall(kp.data_reply())
                elif msg_id == 0x40:  # file download header
                    rest = read_exact(conn, 37)
                    size = struct.unpack(">I", rest[12:16])[0]
                    ftype = rest[16]
                    fname = rest[17:37].split(b"\0")[0].decode("ascii", "replace")
                    receive_file(kp, conn, fname, ftype, size, no_last_ack=(ftype == 34))
                elif msg_id == 0x30:  # firmware header, size in the low 32 bits
                    rest = read_exact(conn, 8)
                    size = struct.unpack(">I", rest[4:8])[0]
                    receive_file(kp, conn, "firmware.out", 32, size, no_last_ack=False)
                elif msg_id == 0x20:  # reboot
                    read_exact(conn, 12)
                    kp.reboots += 1
                    log("%s: reboot" % kp.name)
                    return
                else:
                    conn.sendall(b"\x03")  # NACK for anything else
                    return
        except (EOFError, OSError):
            return


def receive_file(kp, conn, fname, ftype, size, no_last_ack):
    conn.sendall(b"\x01")
    data = b""
    while len(data) < size:
        chunk = read_exact(conn, min(512, size - len(data)))
        data += chunk
        if not (no_last_ack and len(data) >= size):
            conn.sendall(b"\x01")
    kp.received(fname, ftype, data)


def listen(kp):
    srv = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    srv.bind(("127.0.0.1", kp.port))  # fails (and the stand-in exits) when the port is taken
    srv.listen(8)
    log("%s listening on 127.0.0.1:%d" % (kp.name, kp.port))
    return srv


def tcp_server(kp, srv):
    while True:
        conn, _ = srv.accept()
        threading.Thread(target=serve_connection, args=(kp, conn), daemon=True).start()


# --- mDNS (RFC 6762/6763), loopback only ---

def enc_name(name):
    out = b""
    for label in name.rstrip(".").split("."):
        b = label.encode("utf-8")
        out += bytes([len(b)]) + b
    return out + b"\0"


def read_name(msg, pos):
    labels, jumped, end = [], False, pos
    for _ in range(128):
        n = msg[pos]
        if n & 0xC0 == 0xC0:
            if not jumped:
                end = pos + 2
            pos, jumped = ((n & 0x3F) << 8) | msg[pos + 1], True
            continue
        pos += 1
        if n == 0:
            break
        labels.append(msg[pos:pos + n].decode("utf-8", "replace"))
        pos += n
    return ".".join(labels), (end if jumped else pos)


def rr(name, rtype, data, ttl=120, flush=True):
    cls = 0x8001 if flush else 1
    return enc_name(name) + struct.pack(">HHIH", rtype, cls, ttl, len(data)) + data


def records(kp, ttl=120):
    inst = "%s.%s" % (kp.name, SERVICE)
    ptr = rr(SERVICE, 12, enc_name(inst), ttl, flush=False)
    srv = rr(inst, 33, struct.pack(">HHH", 0, 0, kp.port) + enc_name(kp.host), ttl)
    txt = rr(inst, 16, b"".join(bytes([len(t)]) + t for t in kp.txt()), ttl)
    a = rr(kp.host, 1, socket.inet_aton("127.0.0.1"), ttl)
    return inst, ptr, srv, txt, a


def answer(msg, keypads):
    if len(msg) < 12:
        return []
    _, flags, qd = struct.unpack(">HHH", msg[:6])
    if flags & 0x8000:
        return []  # a response, not a query
    pos, questions = 12, []
    for _ in range(qd):
        name, pos = read_name(msg, pos)
        qtype = struct.unpack(">H", msg[pos:pos + 2])[0]
        pos += 4
        questions.append((name.lower(), qtype))
    replies = []
    with lock:
        for kp in keypads:
            inst, ptr, srv, txt, a = records(kp)
            ans, add = [], []
            for qname, qtype in questions:
                if qname == SERVICE.lower() and qtype in (12, 255):
                    ans.append(ptr); add += [srv, txt, a]
                elif qname == inst.lower() and qtype in (33, 255):
                    ans.append(srv); add.append(a)
                elif qname == inst.lower() and qtype == 16:
                    ans.append(txt)
                elif qname == kp.host.lower() and qtype in (1, 255):
                    ans.append(a)
            if ans:
                add = [r for i, r in enumerate(add) if r not in ans and r not in add[:i]]
                replies.append(struct.pack(">HHHHHH", 0, 0x8400, 0, len(ans), 0, len(add)) + b"".join(ans + add))
    return replies


def mdns_socket():
    s = socket.socket(socket.AF_INET, socket.SOCK_DGRAM, socket.IPPROTO_UDP)
    s.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    if hasattr(socket, "SO_REUSEPORT"):
        s.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEPORT, 1)
    s.bind(("", MDNS_PORT))
    lo = socket.inet_aton("127.0.0.1")
    s.setsockopt(socket.IPPROTO_IP, socket.IP_ADD_MEMBERSHIP, socket.inet_aton(MDNS_GROUP) + lo)
    s.setsockopt(socket.IPPROTO_IP, socket.IP_MULTICAST_IF, lo)
    s.setsockopt(socket.IPPROTO_IP, socket.IP_MULTICAST_LOOP, 1)
    s.setsockopt(socket.IPPROTO_IP, socket.IP_MULTICAST_TTL, 255)
    return s


def mdns_responder(keypads):
    s = mdns_socket()
    for reply in answer(struct.pack(">HHHHHH", 0, 0, 1, 0, 0, 0) + enc_name(SERVICE) + b"\0\x0c\0\x01", keypads):
        s.sendto(reply, (MDNS_GROUP, MDNS_PORT))  # announce once at start
    while True:
        msg, _ = s.recvfrom(9000)
        try:
            for reply in answer(msg, keypads):
                s.sendto(reply, (MDNS_GROUP, MDNS_PORT))
        except (IndexError, struct.error, OSError):
            pass


def main():
    p = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    p.add_argument("keypads", nargs="+", metavar="NAME:PORT")
    p.add_argument("--store", metavar="DIR", help="write what each keypad receives under DIR/<name>")
    args = p.parse_args()
    keypads = []
    for i, spec in enumerate(args.keypads):
        name, _, port = spec.rpartition(":")
        keypads.append(Keypad(name, int(port), i, args.store))
    servers = [listen(kp) for kp in keypads]
    for kp, srv in zip(keypads, servers):
        threading.Thread(target=tcp_server, args=(kp, srv), daemon=True).start()
    try:
        mdns_responder(keypads)
    except OSError as e:
        log("mDNS on loopback unavailable: %s" % e)
        threading.Event().wait()


if __name__ == "__main__":
    main()
