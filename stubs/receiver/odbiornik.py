#!/usr/bin/env python3
"""Stand-in for the USB wireless M-Bus radio receiver (Amber, 9600 baud, or Radiocrafts,
19200 baud) that the program reads on a serial port. It is not the device. It opens a
pseudo-terminal in raw mode, links it under a /dev/ttyUSB-style name so that the program's
port list shows it, sends the frames listed in a file (hex, one frame a line, each starting
with its length byte, as the receiver passes them on) and prints every frame the program
writes to it. With --ack it answers each configuration frame with the acknowledgement of the
module it was sent to.

Mono's SerialPort can open the pseudo-terminal only with libptyioctl.so preloaded (ptyioctl.c
beside this file says why and how to build it).

    python3 stubs/receiver/odbiornik.py stubs/receiver/ramki.txt --port /dev/ttyUSB9
"""
import argparse
import os
import pty
import select
import signal
import sys
import time
import tty


def wczytaj_ramki(plik):
    ramki = []
    with open(plik) as f:
        for linia in f:
            linia = linia.split("#")[0].strip().replace(" ", "")
            if linia:
                ramka = bytes.fromhex(linia)
                if ramka[0] + 1 != len(ramka):
                    sys.exit("frame with a wrong length byte: " + linia)
                ramki.append(ramka)
    return ramki


def potwierdzenie(konfiguracja):
    """The module's ACK: its address as in the configuration frame, byte 13 set. A TXE
    module (09 07) sends none."""
    if konfiguracja[8] == 0x09 and konfiguracja[9] == 0x07:
        return None
    return bytes([0x0D, 0x46]) + konfiguracja[2:10] + bytes([0x78, 0x00, 0x01, 0x01])


def main():
    parser = argparse.ArgumentParser(description="Radio receiver stand-in on a pseudo-terminal.")
    parser.add_argument("ramki", help="file of frames, hex, one a line")
    parser.add_argument("--port", default="/dev/ttyUSB9", help="name linked to the pseudo-terminal")
    parser.add_argument("--co", type=float, default=5.0, help="seconds between rounds of frames; 0 sends them once")
    parser.add_argument("--ack", action="store_true", help="answer configuration frames with the module's ACK")
    args = parser.parse_args()

    ramki = wczytaj_ramki(args.ramki)
    master, slave = pty.openpty()
    tty.setraw(slave)
    tty.setraw(master)
    os.set_blocking(master, False)
    if os.path.lexists(args.port):
        os.remove(args.port)
    os.symlink(os.ttyname(slave), args.port)

    def koniec(*_):
        if os.path.islink(args.port):
            os.remove(args.port)
        sys.exit(0)

    signal.signal(signal.SIGTERM, koniec)
    signal.signal(signal.SIGINT, koniec)
    print("port " + args.port, flush=True)

    odebrane = b""
    nastepna = time.time() + 1
    while True:
        czekaj = min(1.0, max(0.0, nastepna - time.time()))
        gotowe, _, _ = select.select([master], [], [], czekaj)
        if gotowe:
            try:
                odebrane += os.read(master, 4096)
            except (BlockingIOError, OSError):
                pass
            while odebrane and len(odebrane) >= odebrane[0] + 1:
                ramka, odebrane = odebrane[:odebrane[0] + 1], odebrane[odebrane[0] + 1:]
                print("<- " + ramka.hex().upper(), flush=True)
                ack = potwierdzenie(ramka) if args.ack and len(ramka) > 9 and ramka[1] == 0x53 else None
                if ack:
                    os.write(master, ack)
                    print("-> " + ack.hex().upper() + " (ACK)", flush=True)
        if time.time() >= nastepna:
            for ramka in ramki:
                try:
                    os.write(master, ramka)
                    print("-> " + ramka.hex().upper(), flush=True)
                except BlockingIOError:
                    pass
                time.sleep(0.05)
            nastepna = time.time() + args.co if args.co > 0 else float("inf")


if __name__ == "__main__":
    main()
