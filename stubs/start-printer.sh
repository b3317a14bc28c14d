#!/bin/bash
# Printer stand-in: starts Debian's CUPS with the cups-pdf printer "PDF" as the default, so a
# print from the program lands as a PDF file in $HOME/PDF. Safe to run again.
set -e
pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
for i in $(seq 1 30); do lpstat -r 2>/dev/null | grep -qx 'scheduler is running' && break; sleep 0.5; done
lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd 2>/dev/null
lpoptions -d PDF >/dev/null
