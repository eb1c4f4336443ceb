#!/usr/bin/env python3
# Stand-in for the handheld terminal that 手持机.FrmShouChiJiCom talks to over a serial port
# (115200 baud). It plays the terminal's side over one end of a virtual serial pair:
#
#   socat -d -d pty,raw,echo=0,link=/tmp/ttyPC pty,raw,echo=0,link=/tmp/ttyHH &
#   (the program opens /tmp/ttyPC; this script opens /tmp/ttyHH)
#   python3 handheld.py /tmp/ttyHH 'ywpd<1#VIP001#13800000000#75#1-2+3#25' \
#                                  'hycz<2#VIP001#13800000000#100#50'
#
# What the program sends (GB2312, fixed-width fields, no terminator), printed as it arrives:
#   dmdm< shop name (20 columns) street (20)
#   ywmc< number (6) garment name (20) price (10)      one message per garment
#   ywxq< number (6) attribute (20)                    one message per service/attribute
#   OKOVER                                             the download is complete
# What the terminal sends back: records joined by '>' and closed by JIESHU, each record
#   <kind><<id>#field#field...  with kind
#   ywpd  garment ticket: #card#phone#balance#garments#amount (card empty for a walk-in; the program
#         gives the ticket and barcode numbers; garments: name-attr+attr_name-..., by the numbers
#         downloaded above); a ticket containing KJXF is a quick purchase: #card#phone#balance#KJXF#amount
#   ywsx  garment handed out: #barcode
#   hycz  member top-up: #card#phone#balance#amount
# The records given (arguments, or lines of --file) are sent once OKOVER has arrived, or at once
# with --now. The script keeps printing what it receives until --quiet seconds pass with nothing.
import argparse
import os
import select
import sys
import termios
import time
import tty

PREFIXES = [b"dmdm<", b"ywmc<", b"ywxq<", b"OKOVER"]
FIELDS = {b"dmdm<": [20, 20], b"ywmc<": [6, 20, 10], b"ywxq<": [6, 20]}


def split_messages(buf):
    """Cut the received bytes at each known prefix; returns (complete messages, rest)."""
    starts = []
    i = 0
    while i < len(buf):
        for p in PREFIXES:
            if buf.startswith(p, i):
                starts.append(i)
                i += len(p) - 1
                break
        i += 1
    if not starts:
        return [], buf
    msgs = [buf[a:b] for a, b in zip(starts, starts[1:])]
    last = buf[starts[-1]:]
    for p, widths in FIELDS.items():
        if last.startswith(p) and len(last) >= len(p) + sum(widths):
            msgs.append(last)
            last = b""
    if last == b"OKOVER":
        msgs.append(last)
        last = b""
    return msgs, last


def show(msg, enc):
    for p, widths in FIELDS.items():
        if msg.startswith(p):
            body = msg[len(p):]
            parts, pos = [], 0
            for w in widths:
                parts.append(body[pos:pos + w].decode(enc, "replace").strip())
                pos += w
            print("<- " + p.decode() + " | ".join(parts), flush=True)
            return
    print("<- " + msg.decode(enc, "replace"), flush=True)


def main():
    ap = argparse.ArgumentParser(description="handheld terminal stand-in for FrmShouChiJiCom")
    ap.add_argument("port", help="this side of the virtual serial pair, e.g. /tmp/ttyHH")
    ap.add_argument("records", nargs="*", help="records to send, e.g. 'hycz<1#VIP001#138...#100#50'")
    ap.add_argument("--file", help="file with one record per line")
    ap.add_argument("--now", action="store_true", help="send the records at once, not after OKOVER")
    ap.add_argument("--quiet", type=float, default=30.0, help="stop after this many idle seconds")
    ap.add_argument("--encoding", default="gb2312")
    a = ap.parse_intermixed_args()

    records = list(a.records)
    if a.file:
        with open(a.file, encoding="utf-8") as f:
            records += [line.strip() for line in f if line.strip()]

    fd = os.open(a.port, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    attrs = termios.tcgetattr(fd)
    attrs[4] = attrs[5] = termios.B115200
    termios.tcsetattr(fd, termios.TCSANOW, attrs)

    def send():
        data = ">".join(records + ["JIESHU"]).encode(a.encoding)
        os.write(fd, data)
        print("-> " + data.decode(a.encoding), flush=True)

    sent = not records
    if records and a.now:
        send()
        sent = True
    buf = b""
    last = time.time()
    try:
        while time.time() - last < a.quiet:
            r, _, _ = select.select([fd], [], [], 0.2)
            if r:
                try:
                    chunk = os.read(fd, 4096)
                except OSError:
                    break
                if not chunk:
                    break
                buf += chunk
                last = time.time()
            msgs, buf = split_messages(buf)
            for m in msgs:
                show(m, a.encoding)
                if m == b"OKOVER" and not sent:
                    send()
                    sent = True
        if buf:
            show(buf, a.encoding)
    except KeyboardInterrupt:
        pass
    finally:
        os.close(fd)
    return 0


if __name__ == "__main__":
    sys.exit(main())
