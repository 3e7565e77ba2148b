#!/usr/bin/env python3
"""Stand-in for the AP1300 thermal printer on the printer port COM7 (src/DruckerAP1300.cs,
src/SeriellerDruckerPort.cs; on the device COM7 is the Bluetooth COM port that BluetoothPort sets up).

Start:  python3 stubs/drucker.py COM7.dev [PRINTOUT]
        COM7.dev is the device end of a pty pair made by
            socat pty,link=COM7,raw,echo=0 pty,link=COM7.dev,raw,echo=0
        PRINTOUT is the file the printout is appended to, druck.txt in the working folder if not
        given. Python 3, standard library only.

The printout (UTF-8 text) is what the paper would show:
  - printable characters as they are; bytes 0x80-0xFF in code page 437, the printer's character set
    (the program maps Ä ä Ö ö Ü ü ß Ω to it);
  - CR LF ends a line (a lone CR is dropped); HT moves on to the tab stop set with ESC D, with
    spaces (no stop past the current column: nothing);
  - every ESC / GS command as a tag, its parameter bytes as decimal numbers and runs of text in
    quotes: <ESC @> initialise, <ESC X 4 "9600,N,8,1"> (parameters up to NUL or the next command),
    <ESC ! 16> print mode (16 double height), <ESC - 2> underline, <ESC D 20> tab stops,
    <GS h 100> <GS w 2> <GS H 2> barcode height, width, text position, <GS k 4 "TAG-4711">
    barcode (system 4, data up to NUL);
  - other control bytes by name or number: <NUL> (the program sends one after <ESC D>), <0x..>.
A line "----- date time -----" is written before data that comes after 2 s of silence (a new slip).
Status request GS ENQ (1D 05) is answered with one status byte 00: ready, no error (the program
tests bits 0x06 of the reply).
"""

import os
import select
import sys
import time
import tty

ESC = 0x1B
GS = 0x1D

# Parameters after ESC x / GS x: a count, "nul" (up to NUL), "bis" (up to NUL or the next
# ESC/GS/CR/LF), "barcode" (system m, then data up to NUL or, for m >= 65, a length byte).
ESC_BEFEHLE = {"@": 0, "!": 1, "-": 1, "E": 1, "a": 1, "d": 1, "J": 1, "t": 1, "R": 1,
               "M": 1, "G": 1, "2": 0, "3": 1, "D": "nul", "X": "bis"}
GS_BEFEHLE = {"\x05": 0, "h": 1, "w": 1, "H": 1, "f": 1, "!": 1, "k": "barcode"}
NAMEN = {0x05: "ENQ", 0x00: "NUL", 0x0C: "FF", 0x07: "BEL", 0x18: "CAN"}


def parameter_text(daten):
    """Parameter bytes: text runs (2 or more printable characters) in quotes, else numbers."""
    teile = []
    i = 0
    while i < len(daten):
        j = i
        while j < len(daten) and 0x20 <= daten[j] < 0x7F and daten[j] != 0x22:
            j += 1
        if j - i >= 2:
            teile.append('"' + daten[i:j].decode("ascii") + '"')
            i = j
        else:
            teile.append(str(daten[i]))
            i += 1
    return teile


class Drucker:
    def __init__(self, port, ausgabe):
        self.port = port
        self.ausgabe = ausgabe
        self.rest = b""
        self.spalte = 0
        self.tabs = []
        self.letzte_daten = 0.0

    def schreiben(self, text):
        with open(self.ausgabe, "a", encoding="utf-8") as f:
            f.write(text)

    def befehl(self, puffer, i):
        """(text, next position), or None when the command is not complete yet."""
        if i + 1 >= len(puffer):
            return None
        praefix = "ESC" if puffer[i] == ESC else "GS"
        zeichen = chr(puffer[i + 1])
        art = (ESC_BEFEHLE if puffer[i] == ESC else GS_BEFEHLE).get(zeichen, 0)
        anfang = i + 2
        if isinstance(art, int):
            ende = anfang + art
            if ende > len(puffer):
                return None
            param = puffer[anfang:ende]
            weiter = ende
        elif art == "barcode":
            if anfang >= len(puffer):
                return None
            if puffer[anfang] >= 65:
                if anfang + 1 >= len(puffer) or anfang + 2 + puffer[anfang + 1] > len(puffer):
                    return None
                ende = anfang + 2 + puffer[anfang + 1]
                param = puffer[anfang:ende]
                weiter = ende
            else:
                ende = puffer.find(b"\0", anfang + 1)
                if ende < 0:
                    return None
                param = puffer[anfang:ende]
                weiter = ende + 1
        else:
            ende = anfang
            while ende < len(puffer) and puffer[ende] != 0:
                if art == "bis" and ende > anfang and puffer[ende] in (ESC, GS, 0x0D, 0x0A):
                    break
                ende += 1
            if ende >= len(puffer):
                return None
            param = puffer[anfang:ende]
            weiter = ende + 1 if puffer[ende] == 0 else ende
        if praefix == "ESC" and zeichen == "D":
            self.tabs = sorted(b for b in param if b > 0)
        if praefix == "GS" and zeichen == "\x05":
            os.write(self.port, b"\x00")
        name = NAMEN.get(puffer[i + 1], zeichen if 0x20 < puffer[i + 1] < 0x7F else "0x%02X" % puffer[i + 1])
        return "<" + " ".join([praefix, name] + parameter_text(param)) + ">", weiter

    def verarbeiten(self, puffer, alles):
        text = []
        i = 0
        while i < len(puffer):
            b = puffer[i]
            if b in (ESC, GS):
                ergebnis = self.befehl(puffer, i)
                if ergebnis is None:
                    if not alles:
                        break
                    ergebnis = ("<%s>" % " ".join("0x%02X" % c for c in puffer[i:]), len(puffer))
                text.append(ergebnis[0])
                i = ergebnis[1]
                continue
            if b == 0x0A:
                text.append("\n")
                self.spalte = 0
            elif b == 0x0D:
                pass
            elif b == 0x09:
                stopp = [t for t in self.tabs if t > self.spalte]
                if stopp:
                    text.append(" " * (stopp[0] - self.spalte))
                    self.spalte = stopp[0]
            elif b < 0x20 or b == 0x7F:
                text.append("<%s>" % NAMEN.get(b, "0x%02X" % b))
            else:
                text.append(bytes([b]).decode("cp437"))
                self.spalte += 1
            i += 1
        self.rest = puffer[i:]
        if text:
            self.schreiben("".join(text))

    def empfangen(self, daten):
        jetzt = time.time()
        if jetzt - self.letzte_daten > 2.0:
            self.schreiben("\n----- %s -----\n" % time.strftime("%d.%m.%Y %H:%M:%S"))
            self.spalte = 0
        self.letzte_daten = jetzt
        self.verarbeiten(self.rest + daten, False)

    def ruhe(self):
        """After 1 s of silence an unfinished command is written as it is."""
        if self.rest and time.time() - self.letzte_daten > 1.0:
            self.verarbeiten(self.rest, True)


def main():
    if len(sys.argv) not in (2, 3):
        sys.stderr.write("usage: drucker.py PORT [PRINTOUT]  (e.g. COM7.dev druck.txt)\n")
        sys.exit(2)
    port = os.open(sys.argv[1], os.O_RDWR | os.O_NOCTTY)
    tty.setraw(port)
    drucker = Drucker(port, sys.argv[2] if len(sys.argv) == 3 else "druck.txt")
    while True:
        bereit, _, _ = select.select([port], [], [], 0.2)
        if bereit:
            try:
                daten = os.read(port, 4096)
            except OSError:
                daten = b""
            if daten:
                drucker.empfangen(daten)
            else:
                time.sleep(0.1)
        else:
            drucker.ruhe()


if __name__ == "__main__":
    try:
        main()
    except KeyboardInterrupt:
        pass
