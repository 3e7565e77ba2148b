#!/usr/bin/env python3
"""Stand-in for the HF40 RFID reader (13.56 MHz tags) on COM8 (src/RfidHF40.cs, src/SeriellerRFIDPort.cs).

Start:  python3 stubs/rfid_hf40.py COM8.dev TAGFILE
        COM8.dev is the device end of a pty pair made by
            socat pty,link=COM8,raw,echo=0 pty,link=COM8.dev,raw,echo=0
        (the program opens ./COM8 once the device notifications report "COM8:").
        Python 3, standard library only. Log lines go to stderr.

Frames, both ways (ASCII):  "S" + length + command + CR + XOR + SUM
    length  number of command characters in hex ("S0" + one digit below 16, as the program sends;
            the reader always answers with two digits),
    XOR/SUM XOR and 8-bit sum of every character from "S" to CR, two hex digits each.
Commands answered (reply = lower-case letter + echo of the header, as src/RfidHF40.cs checks):
    V0              -> v0 + 20 hex digits (10 ASCII characters of the reader version)
    H0              -> h0                      (the program's 500 ms "reader still there" check)
    N0              -> n0                      (reset: parameters back to their defaults, no scanning)
    O01dS           -> o01dS   d = 1 LED, 5 buzzer; S = 0 off, 1 on, 2 flash (logged on stderr)
    P0nnvv          -> p0nnvv  set parameter nn to vv (hex); nn 1C (28) = scan mode:
                               10 reports each tag that enters the field as "R" frame (see below)
    F0nn            -> f0nnvv  read parameter nn
    M01             -> m01 + count (2 hex) + UID (16 hex), "m0100" with no tag in the field
    X01ppll         -> x01ppll + ll data bytes in hex: read ll bytes from page pp (8 bytes a page)
    W01ppll + data  -> w01ppll: write the data bytes (ll, or more when the program pads to a page)
    an error        -> E + 2 hex digits: E01 no tag in the field, E02 unknown command,
                       E03 page/length out of range (at most 96 bytes a command), E04 bad checksum
    In scan mode 10 a tag entering the field is reported once, unasked, as
                       R + "01" + "10" + "1" + UID (16 hex)
    (only after 0.3 s without a command from the program, so it never lands on a pending reply).
Each answer leaves after the time both frames take on the reader's 19200 baud line (5-110 ms).

The tag in the field: TAGFILE. A missing file = no tag in the field. The tag ENTERS the field (and is
reported in scan mode) when the file appears, when someone else changes it (e.g. `touch TAGFILE`),
or when a line is typed on this program's standard input. Holding it there is not reported again:
touch the file once more to present it again (e.g. when the program waits with the LED flashing).
The file is read on every command and written back after every write command.

TAGFILE format (text, one item a line; '#' starts a comment line):
    UID E004015A3C2B1D09          16 hex digits. The program reads hex digits 3-4 of the UID as
                                  a decimal transponder type: they must be decimal digits.
    SEITEN 128                    optional: number of 8-byte pages of the tag (default 128)
    003: 54 41 47 2D 34 37 31 31  |TAG-4711|
                                  page number (decimal) ':' eight bytes in hex; text after '|'
                                  is only a view of the bytes. Pages not listed hold zeros.
Layout the program uses (src/RfidHF40.cs, start page : bytes):
    3:24 ident number (20 chars, 0-padded) + device index (Int32)
    6:16 test date, next test (DateTime ticks, Int64)
    8:66 sequence name (50) + sequence index (Int64) + sequence bits (Int64)
    17:28 test options, interval (Int32) + nominal power, cable length, conductors, cross section,
          output voltage (float)
    21:250 maker, serial no., department, designation, remark (50 chars each)
    60:382 results, 109:120 (read as 128) measured values (floats). All numbers little-endian.
"""

import os
import select
import sys
import time
import tty

SEITEN_STANDARD = 128
SEITEN_LAENGE = 8
MAX_DATEN = 96
VERSION = "STUB  1.00"          # 10 characters
RUHE_VOR_MELDUNG = 0.3          # seconds without traffic before an unasked "R" frame


def log(text):
    sys.stderr.write(time.strftime("%H:%M:%S ") + "rfid_hf40: " + text + "\n")
    sys.stderr.flush()


def pruefsumme(text):
    x = 0
    s = 0
    for c in text.encode("latin-1"):
        x ^= c
        s = (s + c) & 0xFF
    return "%02X%02X" % (x, s)


def rahmen(befehl):
    kopf = "S%02X" % len(befehl) + befehl + "\r"
    return (kopf + pruefsumme(kopf)).encode("latin-1")


class Tag:
    """The tag's memory as kept in the tag file."""

    def __init__(self, uid, seiten, speicher, kommentare):
        self.uid = uid
        self.seiten = seiten
        self.speicher = speicher
        self.kommentare = kommentare

    @staticmethod
    def laden(pfad):
        """None when the file is missing (no tag in the field)."""
        try:
            with open(pfad, "r", encoding="latin-1") as f:
                zeilen = f.read().splitlines()
        except FileNotFoundError:
            return None
        uid = "0000000000000000"
        seiten = SEITEN_STANDARD
        kommentare = []
        daten = {}
        for zeile in zeilen:
            roh = zeile.strip()
            if not roh:
                continue
            if roh.startswith("#"):
                if not daten:
                    kommentare.append(zeile)
                continue
            teil = roh.split("|", 1)[0].strip()
            wort = teil.split()
            if wort[0].upper() == "UID" and len(wort) > 1:
                uid = wort[1].upper()
            elif wort[0].upper() == "SEITEN" and len(wort) > 1:
                seiten = int(wort[1])
            elif ":" in teil:
                nr, werte = teil.split(":", 1)
                hexwerte = "".join(werte.split())
                daten[int(nr)] = bytes.fromhex(hexwerte)[:SEITEN_LAENGE]
        speicher = bytearray(seiten * SEITEN_LAENGE)
        for nr, b in daten.items():
            if 0 <= nr < seiten:
                speicher[nr * SEITEN_LAENGE:nr * SEITEN_LAENGE + len(b)] = b
        return Tag(uid, seiten, speicher, kommentare)

    def speichern(self, pfad):
        zeilen = list(self.kommentare)
        zeilen.append("UID " + self.uid)
        if self.seiten != SEITEN_STANDARD:
            zeilen.append("SEITEN %d" % self.seiten)
        for nr in range(self.seiten):
            b = self.speicher[nr * SEITEN_LAENGE:(nr + 1) * SEITEN_LAENGE]
            if any(b):
                ansicht = "".join(chr(c) if 32 <= c < 127 else "." for c in b)
                zeilen.append("%03d: %s  |%s|" % (nr, " ".join("%02X" % c for c in b), ansicht))
        neu = pfad + ".neu"
        with open(neu, "w", encoding="latin-1") as f:
            f.write("\n".join(zeilen) + "\n")
        os.replace(neu, pfad)


class Reader:
    def __init__(self, port, tagdatei):
        self.port = port
        self.tagdatei = tagdatei
        self.puffer = b""
        self.parameter = {}
        self.letzter_empfang = 0.0
        self.meldung_offen = False
        self.datei_stand = None          # (mtime_ns, size) last seen, None = no file
        self.datei_stand = self.stand()

    def stand(self):
        try:
            st = os.stat(self.tagdatei)
            return (st.st_mtime_ns, st.st_size)
        except FileNotFoundError:
            return None

    def scan_modus(self):
        return self.parameter.get(0x1C, 0)

    def senden(self, befehl):
        os.write(self.port, rahmen(befehl))

    # ---- tag entering the field ----
    def tag_vorhalten(self, grund):
        if self.stand() is None:
            log("no tag file %s: no tag in the field" % self.tagdatei)
            return
        log("tag in the field (%s)" % grund)
        self.meldung_offen = True

    def datei_pruefen(self):
        neu = self.stand()
        if neu != self.datei_stand:
            alt = self.datei_stand
            self.datei_stand = neu
            if neu is None:
                log("tag file gone: tag left the field")
                self.meldung_offen = False
            else:
                self.tag_vorhalten("file appeared" if alt is None else "file changed")

    def melden(self):
        if not self.meldung_offen or self.scan_modus() != 0x10:
            return
        if time.time() - self.letzter_empfang < RUHE_VOR_MELDUNG:
            return
        tag = Tag.laden(self.tagdatei)
        self.meldung_offen = False
        if tag is None:
            return
        self.senden("R01101" + tag.uid)
        log("reported tag %s" % tag.uid)

    # ---- commands ----
    def empfangen(self, daten):
        self.puffer += daten
        self.letzter_empfang = time.time()
        while True:
            start = self.puffer.find(b"S")
            if start < 0:
                self.puffer = b""
                return
            self.puffer = self.puffer[start:]
            if len(self.puffer) < 3:
                return
            try:
                laenge = int(self.puffer[1:3].decode("latin-1"), 16)
            except ValueError:
                self.puffer = self.puffer[1:]
                continue
            # The program writes "S0" + one digit for short commands: the length field is two
            # characters either way.
            gesamt = 3 + laenge + 1 + 4
            if len(self.puffer) < gesamt:
                return
            text = self.puffer[:gesamt].decode("latin-1")
            self.puffer = self.puffer[gesamt:]
            kopf = text[:3 + laenge + 1]
            if text[3 + laenge] != "\r" or text[-4:].upper() != pruefsumme(kopf):
                log("bad frame %r" % text)
                self.senden("E04")
                continue
            self.befehl(text[3:3 + laenge])

    def befehl(self, cmd):
        try:
            antwort = self.ausfuehren(cmd)
        except (ValueError, IndexError):
            antwort = "E02"
        if antwort.startswith("E"):
            log("%s -> %s" % (cmd, antwort))
        # A real reader answers after both frames have crossed the 19200 baud line (10 bits a
        # character); the program arms its wait only after its write returns.
        time.sleep(0.005 + (len(cmd) + len(antwort) + 16) * 10 / 19200.0)
        self.senden(antwort)

    def ausfuehren(self, cmd):
        art = cmd[:1]
        if art == "V":
            return "v0" + VERSION.encode("latin-1").hex().upper()
        if art == "H":
            return "h0"
        if art == "N":
            self.parameter = {}
            log("reset")
            return "n0"
        if art == "O":
            was = {"1": "LED", "5": "buzzer"}.get(cmd[3:4], "output " + cmd[3:4])
            wie = {"0": "off", "1": "on", "2": "flashing"}.get(cmd[4:5], cmd[4:5])
            log("%s %s" % (was, wie))
            return "o" + cmd[1:5]
        if art == "P":
            nr = int(cmd[2:4], 16)
            wert = int(cmd[4:6], 16)
            alt = self.scan_modus()
            self.parameter[nr] = wert
            if nr == 0x1C and wert != alt:
                log("scan mode %02X" % wert)
                if wert == 0x10 and self.stand() is not None:
                    self.meldung_offen = True
            return "p" + cmd[1:6]
        if art == "F":
            nr = int(cmd[2:4], 16)
            return "f" + cmd[1:4] + "%02X" % self.parameter.get(nr, 0)
        tag = Tag.laden(self.tagdatei)
        if art == "M":
            if tag is None:
                return "m" + cmd[1:3] + "00"
            return "m" + cmd[1:3] + "01" + tag.uid
        if art in ("X", "W"):
            seite = int(cmd[3:5], 16)
            laenge = int(cmd[5:7], 16)
            if tag is None:
                return "E01"
            if laenge < 1 or laenge > MAX_DATEN:
                return "E03"
            anfang = seite * SEITEN_LAENGE
            if art == "X":
                if anfang + laenge > len(tag.speicher):
                    return "E03"
                log("read %d bytes at page %d" % (laenge, seite))
                return "x" + cmd[1:7] + tag.speicher[anfang:anfang + laenge].hex().upper()
            daten = bytes.fromhex(cmd[7:])
            if len(daten) < laenge:
                return "E03"
            if anfang + len(daten) > len(tag.speicher):
                return "E03"
            tag.speicher[anfang:anfang + len(daten)] = daten
            tag.speichern(self.tagdatei)
            self.datei_stand = self.stand()
            log("wrote %d bytes at page %d" % (len(daten), seite))
            return "w" + cmd[1:7]
        return "E02"


def main():
    if len(sys.argv) != 3:
        sys.stderr.write("usage: rfid_hf40.py PORT TAGFILE  (e.g. COM8.dev stubs/rfid_tag.txt)\n")
        sys.exit(2)
    port = os.open(sys.argv[1], os.O_RDWR | os.O_NOCTTY)
    tty.setraw(port)
    reader = Reader(port, sys.argv[2])
    log("on %s, tag file %s (%s)" % (sys.argv[1], sys.argv[2],
                                     "tag in the field" if reader.stand() else "no tag"))
    eingaben = [port]
    stdin_offen = True
    try:
        os.fstat(0)
    except OSError:
        stdin_offen = False
    while True:
        quellen = eingaben + ([0] if stdin_offen else [])
        bereit, _, _ = select.select(quellen, [], [], 0.1)
        if port in bereit:
            try:
                daten = os.read(port, 4096)
            except OSError:
                daten = b""
            if daten:
                reader.empfangen(daten)
            else:
                time.sleep(0.1)
            continue
        if 0 in bereit:
            zeile = sys.stdin.readline()
            if zeile == "":
                stdin_offen = False
            else:
                reader.tag_vorhalten("typed")
        reader.datei_pruefen()
        reader.melden()


if __name__ == "__main__":
    try:
        main()
    except KeyboardInterrupt:
        pass
