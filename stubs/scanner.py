#!/usr/bin/env python3
"""Stand-in for the barcode scanner on the scanner port (src/SeriellerScanerPort.cs; port name from
IniConfig.xml SerScanerPort/PortNameScanerPort, COM2 by default; the program opens it at start when
system setting bit 256 is set).

Start:  python3 stubs/scanner.py COM2.dev [IDENT ...]
        COM2.dev is the device end of a pty pair made by
            socat pty,link=COM2,raw,echo=0 pty,link=COM2.dev,raw,echo=0
        With ident numbers on the command line it scans them one after the other (one second
        apart, first after --warten SECONDS, default 0) and ends; without, it scans each line typed
        on standard input (an empty line is skipped) until end of input.
        Python 3, standard library only.

Each scan is sent as the ident number followed by CR LF, as a scanner in its usual setting does:
the program reads up to LF (ReadLine) and trims the CR and the characters <>?:*;,!#~&|@ at both
ends.
"""

import os
import sys
import time
import tty


def main():
    argumente = sys.argv[1:]
    warten = 0.0
    if "--warten" in argumente:
        i = argumente.index("--warten")
        warten = float(argumente[i + 1])
        del argumente[i:i + 2]
    if not argumente:
        sys.stderr.write("usage: scanner.py PORT [--warten SECONDS] [IDENT ...]\n")
        sys.exit(2)
    port = os.open(argumente[0], os.O_RDWR | os.O_NOCTTY)
    tty.setraw(port)
    idents = argumente[1:]

    def scannen(ident):
        os.write(port, ident.encode("latin-1") + b"\r\n")
        sys.stderr.write("scanner: sent %s\n" % ident)
        sys.stderr.flush()

    if idents:
        time.sleep(warten)
        for n, ident in enumerate(idents):
            if n:
                time.sleep(1.0)
            scannen(ident)
        # Let the bytes leave the pty before it is closed.
        time.sleep(0.5)
        return
    for zeile in sys.stdin:
        ident = zeile.strip("\r\n")
        if ident:
            scannen(ident)


if __name__ == "__main__":
    try:
        main()
    except KeyboardInterrupt:
        pass
