#!/usr/bin/env python3
"""Stand-in for the GSM modem (短信猫) that the SMS centre drives over a serial port.

Makes a virtual serial pair with socat, keeps one end and plays the modem on it; the program
opens the other end (the --port link, e.g. /tmp/ttyGSM) as its COM port. Answers the AT commands
the program sends (AT, ATE0/1, AT+CMGF, AT+CSCS, AT+CSMP, AT+CMGS, ...) and prints each message it
is sent as one JSON line on stdout: {"to": ..., "text": ..., "ref": n}. Text mode with the GSM or
UCS2 character set is decoded; in PDU mode the PDU is printed as sent ("pdu").
Usage: python3 modem.py [--port /tmp/ttyGSM] [--log FILE]   (stop with Ctrl-C / SIGTERM)
Debian's Mono 6.8 cannot open a pty as a serial port (it sets DTR/RTS, which a pty refuses); run the
program with LD_PRELOAD=stubs/modem/libptyfix.so (built from ptyfix.c by `make -C stubs/modem`).
"""
import argparse, json, os, select, signal, subprocess, sys, termios, time, tty

CTRL_Z, ESC = b'\x1a', b'\x1b'


def ucs2(hexs):
    try:
        return bytes.fromhex(hexs).decode('utf-16-be')
    except ValueError:
        return hexs


class Modem:
    def __init__(self, fd, log):
        self.fd, self.log = fd, log
        self.echo, self.cmgf, self.cscs = True, 0, 'GSM'
        self.buf = b''
        self.pending = None      # number (text mode) or length (PDU mode) while a message body is read
        self.ref = 0

    def send(self, s):
        os.write(self.fd, s.encode('ascii'))

    def ok(self, pre=''):
        self.send(('\r\n' + pre + '\r\n' if pre else '') + '\r\nOK\r\n')

    def feed(self, data):
        self.buf += data
        while True:
            if self.pending is not None:
                if ESC in self.buf:                      # message cancelled
                    self.buf = self.buf.split(ESC, 1)[1]
                    self.pending = None
                    self.ok()
                    continue
                if CTRL_Z not in self.buf:
                    return
                body, self.buf = self.buf.split(CTRL_Z, 1)
                self.message(body.decode('ascii', 'replace'))
                continue
            if b'\r' not in self.buf:
                return
            line, self.buf = self.buf.split(b'\r', 1)
            self.buf = self.buf.lstrip(b'\n')
            cmd = line.decode('ascii', 'replace').strip()
            if self.echo and cmd:
                self.send(cmd + '\r')
            if cmd:
                self.command(cmd)

    def command(self, cmd):
        u = cmd.upper()
        if u == 'AT' or u in ('ATZ', 'AT&F'):
            self.ok()
        elif u in ('ATE0', 'ATE1', 'ATE'):
            self.echo = u == 'ATE1'
            self.ok()
        elif u.startswith('AT+CMGF='):
            self.cmgf = int(u[8:] or 0)
            self.ok()
        elif u == 'AT+CMGF?':
            self.ok('+CMGF: %d' % self.cmgf)
        elif u.startswith('AT+CSCS='):
            self.cscs = cmd[8:].strip('"').upper()
            self.ok()
        elif u.startswith('AT+CSMP=') or u.startswith('AT+CNMI=') or u.startswith('AT+CMEE='):
            self.ok()
        elif u == 'AT+CPIN?':
            self.ok('+CPIN: READY')
        elif u == 'AT+CSQ':
            self.ok('+CSQ: 20,0')
        elif u == 'AT+CREG?':
            self.ok('+CREG: 0,1')
        elif u.startswith('AT+CMGS='):
            arg = cmd[8:].strip()
            if self.cmgf == 1:
                num = arg.split(',')[0].strip('"')
                self.pending = ucs2(num) if self.cscs == 'UCS2' else num
            else:
                self.pending = arg
            self.send('\r\n> ')
        else:
            self.send('\r\nERROR\r\n')

    def message(self, body):
        self.ref += 1
        if self.cmgf == 1:
            text = ucs2(body) if self.cscs == 'UCS2' else body
            rec = {'to': self.pending, 'text': text, 'ref': self.ref}
        else:
            rec = {'pdu': body, 'length': self.pending, 'ref': self.ref}
        self.pending = None
        line = json.dumps(rec, ensure_ascii=False)
        print(line, flush=True)
        if self.log:
            with open(self.log, 'a', encoding='utf-8') as f:
                f.write(line + '\n')
        self.ok('+CMGS: %d' % self.ref)


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument('--port', default='/tmp/ttyGSM', help='link the program opens as its serial port')
    ap.add_argument('--log', help='also append each message (JSON line) to this file')
    opts = ap.parse_args()
    mine = opts.port + '.modem'
    socat = subprocess.Popen(['socat', 'pty,raw,echo=0,link=' + opts.port, 'pty,raw,echo=0,link=' + mine])

    def stop(*a):
        socat.terminate()
        socat.wait(5)
        sys.exit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    for _ in range(100):
        if os.path.exists(mine) and os.path.exists(opts.port):
            break
        time.sleep(0.05)
    fd = os.open(mine, os.O_RDWR | os.O_NOCTTY)
    # hold the program's end open too, so that socat keeps running when the program closes the port
    hold = os.open(opts.port, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    print('modem ready on ' + opts.port, file=sys.stderr, flush=True)
    m = Modem(fd, opts.log)
    while socat.poll() is None:
        r, _, _ = select.select([fd], [], [], 0.5)
        if r:
            try:
                data = os.read(fd, 4096)
            except OSError:
                break
            if data:
                m.feed(data)
    stop()


if __name__ == '__main__':
    main()
