#!/usr/bin/env python3
"""Stand-in for the GSM modem (a D-Link HSDPA data card with a SIM), played on pseudo-terminals.

The program talks to the modem through System.IO.Ports.SerialPort (clsSMS) and through the
GsmComm and ATCommand stand-ins.  This program opens two pseudo-terminals and answers the AT
commands they send, as a modem in text mode (AT+CMGF=1) would:

  modem port        FOLDER/COM5 (and /dev/ttyUSB<n> when /dev is writable, so that Mono's
                    SerialPort.GetPortNames() and the port list in Settinggsm offer it)
  diagnostics port  FOLDER/COM3 (USSD codes; Setting.Port1)

Mono opens a port name as a file path, so the program finds COM5 and COM3 when its working
folder is FOLDER.  FOLDER/Win32_POTSModem.txt lists the card for the System.Management stand-in
(the "Diagnostics Interface" on COM4: Settinggsm stores one port below it, COM3).

The SIM is FOLDER/inbox.txt: one received SMS a line, "sender<TAB>text" or
"sender<TAB>text<TAB>yyyy-mm-dd hh:mm:ss" (without a time the file's modification time is used).
AT+CMGD removes lines from it.  Every SMS sent (AT+CMGS) is appended to FOLDER/outbox.txt as
"yyyy-mm-dd hh:mm:ss<TAB>number<TAB>text" (a tab, newline or backslash in the text is written
\\t, \\n, \\\\).  The reply to any USSD code is the first line of FOLDER/ussd.txt, if it exists.
Every command line is logged to FOLDER/modem.log.

Usage: modem.py [FOLDER] [--parent PID]   (stops by itself when process PID ends)
"""
import datetime
import os
import pty
import select
import signal
import sys
import time
import tty

USSD_REPLY = "Your credit is 50000 Rials. Thank you."
CAPTION = "D-Link HSDPADataCard Diagnostics Interface"


class Modem:
    def __init__(self, folder):
        self.folder = folder
        self.inbox = os.path.join(folder, "inbox.txt")
        self.outbox = os.path.join(folder, "outbox.txt")
        self.log = open(os.path.join(folder, "modem.log"), "a", encoding="utf-8")
        self.charset = "GSM"
        self.read = set()        # inbox lines already listed or read (REC READ)

    # ---- the SIM ---------------------------------------------------------------------------
    def messages(self):
        """[(index, line, sender, text, time)] of inbox.txt, index counted from 1."""
        if not os.path.exists(self.inbox):
            return []
        mtime = datetime.datetime.fromtimestamp(os.path.getmtime(self.inbox))
        result = []
        with open(self.inbox, encoding="utf-8") as f:
            lines = [l.rstrip("\r\n") for l in f]
        for i, line in enumerate(lines, 1):
            parts = line.split("\t")
            if len(parts) < 2 or not parts[0].strip():
                continue
            sent = mtime
            if len(parts) > 2 and parts[2].strip():
                try:
                    sent = datetime.datetime.strptime(parts[2].strip(), "%Y-%m-%d %H:%M:%S")
                except ValueError:
                    pass
            result.append((i, line, parts[0].strip(), parts[1], sent))
        return result

    def delete(self, keep):
        """Keeps the inbox lines for which keep(index, line) is true."""
        if not os.path.exists(self.inbox):
            return
        with open(self.inbox, encoding="utf-8") as f:
            lines = [l.rstrip("\r\n") for l in f]
        kept = [l for i, l in enumerate(lines, 1) if keep(i, l)]
        with open(self.inbox, "w", encoding="utf-8") as f:
            f.write("".join(l + "\n" for l in kept))

    # ---- text coding -----------------------------------------------------------------------
    @staticmethod
    def ucs2(text):
        return text.encode("utf-16-be").hex().upper()

    def encode(self, text):
        return self.ucs2(text) if self.charset == "UCS2" else text

    def decode(self, text):
        if self.charset == "UCS2":
            try:
                return bytes.fromhex(text).decode("utf-16-be")
            except ValueError:
                return text
        return text

    @staticmethod
    def timestamp(when):
        offset = when.astimezone().utcoffset() if when.tzinfo is None else when.utcoffset()
        quarters = int(offset.total_seconds() // 900) if offset else 0
        return when.strftime("%y/%m/%d,%H:%M:%S") + ("%+03d" % quarters)

    def entry(self, index, line, sender, text, sent, head):
        status = "REC READ" if line in self.read else "REC UNREAD"
        self.read.add(line)
        # A received SMS is taken as UCS-2 coded (as Persian texts are): in text mode the modem
        # shows its body as hex digits whatever the character set.
        return '%s"%s","%s",,"%s"\r\n%s\r\n' % (
            head if index is None else head + "%d," % index, status, self.encode(sender),
            self.timestamp(sent), self.ucs2(text))

    # ---- commands --------------------------------------------------------------------------
    def command(self, line, port):
        """Answers one command line; returns (reply, later) where later is sent after a pause."""
        self.log.write("%s %s <- %r\n" % (datetime.datetime.now().isoformat(" ", "seconds"), port.name, line))
        self.log.flush()
        cmd = line.strip()
        up = cmd.upper()
        if not up.startswith("AT"):
            return "", None
        body = cmd[2:]
        ubody = up[2:]
        ok = "\r\nOK\r\n"
        if ubody in ("", "Z", "&F", "I") or ubody.startswith("+CMEE") or ubody.startswith("+CNMI") \
                or ubody.startswith("+CSMP") or ubody.startswith("V1") or ubody.startswith("Q0"):
            return ok, None
        if ubody in ("E0", "E1", "E"):
            port.echo = ubody == "E1"
            return ok, None
        if ubody == "+CGMI":
            return "\r\nD-Link\r\n" + ok, None
        if ubody == "+CGMM":
            return "\r\nHSDPA DataCard (stand-in)\r\n" + ok, None
        if ubody == "+CPIN?":
            return "\r\n+CPIN: READY\r\n" + ok, None
        if ubody.startswith("+CPIN="):
            return ok, None
        if ubody.startswith("+CMGF"):
            if ubody == "+CMGF?":
                return "\r\n+CMGF: 1\r\n" + ok, None
            return (ok if ubody in ("+CMGF=1", "+CMGF=0") else "\r\nERROR\r\n"), None
        if ubody.startswith("+CSCS"):
            if ubody == "+CSCS?":
                return '\r\n+CSCS: "%s"\r\n' % self.charset + ok, None
            value = body[len("+CSCS="):].strip().strip('"').upper()
            if value in ("GSM", "IRA", "UCS2", "8859-1", "PCCP437"):
                self.charset = value
                return ok, None
            return "\r\nERROR\r\n", None
        if ubody.startswith("+CPMS"):
            n = len(self.messages())
            return '\r\n+CPMS: "SM",%d,30,"SM",%d,30,"SM",%d,30\r\n' % (n, n, n) + ok, None
        if ubody.startswith("+CMGL"):
            want = body[len("+CMGL="):].strip().strip('"').upper() if "=" in body else "REC UNREAD"
            out = "\r\n"
            for (i, l, s, t, w) in self.messages():
                status = "REC READ" if l in self.read else "REC UNREAD"
                if want in ("ALL", "4") or want == status or (want == "0" and status == "REC UNREAD") \
                        or (want == "1" and status == "REC READ"):
                    out += self.entry(i, l, s, t, w, "+CMGL: ")
            return (out if out != "\r\n" else "") + ok, None
        if ubody.startswith("+CMGR="):
            try:
                index = int(body[len("+CMGR="):].strip())
            except ValueError:
                return "\r\nERROR\r\n", None
            for (i, l, s, t, w) in self.messages():
                if i == index:
                    return "\r\n" + self.entry(None, l, s, t, w, "+CMGR: ") + ok, None
            return "\r\n+CMS ERROR: 321\r\n", None
        if ubody.startswith("+CMGD="):
            args = [a.strip() for a in body[len("+CMGD="):].split(",")]
            try:
                index = int(args[0]) if args[0] else 0
                flag = int(args[1]) if len(args) > 1 and args[1] else 0
            except ValueError:
                return "\r\nERROR\r\n", None
            if flag == 0:
                self.delete(lambda i, l: i != index)
            elif flag in (1, 2, 3):     # every read message (this SIM stores no sent ones)
                self.delete(lambda i, l: l not in self.read)
            else:                       # 4: every message
                self.delete(lambda i, l: False)
            return ok, None
        if ubody.startswith("+CMGS="):
            port.number = self.decode(body[len("+CMGS="):].split(",")[0].strip().strip('"'))
            port.text = ""
            return "\r\n> ", None
        if ubody.startswith("+CUSD"):
            if ubody in ("+CUSD?", "+CUSD=?"):
                return "\r\n+CUSD: 1\r\n" + ok, None
            reply = USSD_REPLY
            path = os.path.join(self.folder, "ussd.txt")
            if os.path.exists(path):
                with open(path, encoding="utf-8") as f:
                    first = f.readline().rstrip("\r\n")
                if first:
                    reply = first
            # OK at once; the network's answer follows (2: the network ended the session).
            return ok, '\r\n+CUSD: 2,"%s",15\r\n' % reply
        return "\r\nERROR\r\n", None

    def sent(self, port):
        """The text of an AT+CMGS ended with Ctrl-Z: write it to the outbox."""
        text = self.decode(port.text)
        number = port.number
        esc = text.replace("\\", "\\\\").replace("\t", "\\t").replace("\r\n", "\\n").replace("\n", "\\n").replace("\r", "\\n")
        with open(self.outbox, "a", encoding="utf-8") as f:
            f.write("%s\t%s\t%s\n" % (datetime.datetime.now().strftime("%Y-%m-%d %H:%M:%S"), number, esc))
        self.log.write("%s %s sent to %s: %r\n" % (datetime.datetime.now().isoformat(" ", "seconds"), port.name, number, text))
        self.log.flush()
        port.number = None
        return "\r\n+CMGS: %d\r\n\r\nOK\r\n" % (int(time.time()) % 250)


class Port:
    def __init__(self, name, links):
        self.name = name
        self.master, self.slave = pty.openpty()
        tty.setraw(self.slave)          # no echo or line editing by the terminal itself
        self.path = os.ttyname(self.slave)
        self.links = []
        for link in links:
            try:
                if os.path.islink(link):
                    os.unlink(link)
                os.symlink(self.path, link)
                self.links.append(link)
            except OSError:
                pass
        self.buffer = b""
        self.echo = True
        self.number = None      # set while AT+CMGS waits for its text
        self.text = ""
        self.later = []         # (time, bytes)

    def write(self, text):
        if text:
            os.write(self.master, text.encode("utf-8"))

    def feed(self, data, modem):
        self.buffer += data
        while True:
            if self.number is not None:
                # The SMS text: up to Ctrl-Z (send) or Esc (cancel).
                cut = [p for p in (self.buffer.find(b"\x1a"), self.buffer.find(b"\x1b")) if p >= 0]
                if not cut:
                    return
                end = min(cut)
                part = self.buffer[:end].decode("utf-8", "replace")
                if self.echo:
                    self.write(part)
                self.text += part
                stop = self.buffer[end:end + 1]
                self.buffer = self.buffer[end + 1:]
                if stop == b"\x1a":
                    self.write(modem.sent(self))
                else:
                    self.number = None
                    self.write("\r\nOK\r\n")
                continue
            end = self.buffer.find(b"\r")
            if end < 0:
                return
            line = self.buffer[:end].decode("utf-8", "replace")
            self.buffer = self.buffer[end + 1:]
            if self.echo:
                self.write(line + "\r")
            reply, later = modem.command(line, self)
            self.write(reply)
            if later:
                self.later.append((time.time() + 0.2, later))

    def close(self):
        for link in self.links:
            try:
                os.unlink(link)
            except OSError:
                pass


def dev_link():
    """A free /dev/ttyUSB<n> name, after removing stale links of earlier runs to gone ptys."""
    try:
        names = os.listdir("/dev")
    except OSError:
        return None
    for name in names:
        path = "/dev/" + name
        if name.startswith("ttyUSB") and os.path.islink(path):
            target = os.readlink(path)
            if target.startswith("/dev/pts/") and not os.path.exists(target):
                try:
                    os.unlink(path)
                except OSError:
                    pass
    if not os.access("/dev", os.W_OK):
        return None
    n = 0
    while os.path.lexists("/dev/ttyUSB%d" % n):
        n += 1
    return "/dev/ttyUSB%d" % n


def main():
    args = sys.argv[1:]
    parent = None
    if "--parent" in args:
        i = args.index("--parent")
        parent = int(args[i + 1])
        del args[i:i + 2]
    folder = os.path.abspath(args[0] if args else ".")
    os.makedirs(folder, exist_ok=True)

    modem = Modem(folder)
    dev = dev_link()
    ports = [Port("modem", [os.path.join(folder, "COM5")] + ([dev] if dev else [])),
             Port("diagnostics", [os.path.join(folder, "COM3")])]
    with open(os.path.join(folder, "Win32_POTSModem.txt"), "w", encoding="utf-8") as f:
        f.write("Caption=%s\tAttachedTo=COM4\n" % CAPTION)
    for name in ("inbox.txt", "outbox.txt"):
        open(os.path.join(folder, name), "a").close()

    def stop(*_):
        for p in ports:
            p.close()
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    signal.signal(signal.SIGHUP, stop)

    print("modem port:       %s" % " ".join(ports[0].links), flush=True)
    print("diagnostics port: %s" % " ".join(ports[1].links), flush=True)
    print("inbox:            %s" % modem.inbox, flush=True)
    print("outbox:           %s" % modem.outbox, flush=True)

    try:
        while True:
            if parent is not None:
                try:
                    os.kill(parent, 0)
                except OSError:
                    break
            ready, _, _ = select.select([p.master for p in ports], [], [], 0.05)
            for p in ports:
                if p.master in ready:
                    try:
                        data = os.read(p.master, 4096)
                    except OSError:
                        data = b""
                    if data:
                        p.feed(data, modem)
                now = time.time()
                for item in [x for x in p.later if x[0] <= now]:
                    p.later.remove(item)
                    p.write(item[1])
    finally:
        for p in ports:
            p.close()


if __name__ == "__main__":
    main()
