#!/usr/bin/env bash
# Stand-in for the printer (a device), not a printer: a PDF queue "PDF" in CUPS, from Debian's
# cups and printer-driver-cups-pdf. Starts cupsd when it is not running, adds the queue on
# cups-pdf:/ and makes it the default. Mono reads the printer list once, so start the program
# after this. What is printed lands as a PDF in the printing user's ~/PDF.
set -euo pipefail
SUDO=""
if [ "$(id -u)" != 0 ]; then SUDO=sudo; fi
dziala() { lpstat -r 2>/dev/null | grep "scheduler is running" >/dev/null; }
dziala || $SUDO cupsd
for n in $(seq 50); do dziala && break; sleep 0.2; done
$SUDO lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
$SUDO lpadmin -d PDF
