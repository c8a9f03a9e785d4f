#!/bin/bash
# The printer stand-in: these machines have no printer, and Mono needs an installed one even for a
# print preview. Starts CUPS and makes Debian's CUPS-PDF printer, which prints to a PDF file, the
# default printer "PDF". Run again, it leaves both as they are.
pgrep -x cupsd > /dev/null || cupsd
for i in $(seq 30); do lpstat -r > /dev/null 2>&1 && break; sleep 1; done
lpstat -p PDF > /dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
