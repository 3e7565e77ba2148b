#!/usr/bin/env python3
# Stand-in for the tester's measurement unit (MU) on COM4 and, through it, for the appliance
# under test. The program (src/SeriellerMessPort.cs) opens ./COM4; this program sits on the other
# end of a socat pty pair and answers like the unit:
#     socat pty,link=COM4,raw,echo=0 pty,link=COM4.dev,raw,echo=0 &
#     python3 stubs/messgeraet.py COM4.dev [stubs/geraet_gut.txt] [--zustand messgeraet.json]
# Frames: [id][len_hi][len_lo][payload][sum_hi][sum_lo], the 16-bit sum over id, length and
# payload, big-endian; payload fields little-endian (BitConverter), laid out as Daten.Write*Dat.
# A read (id < 0x80, no payload) gets the record of that id; a write or command (id | 0x80) gets
# an empty frame with the same id as its acknowledge. The unit keeps its state (status bits,
# control data, limits, calibration, relays) and gives the measured values of the appliance
# described in the key=value file (re-read whenever it changes). Limits, calibration and version
# are kept in the JSON file (default ./messgeraet.json). In bootloader mode (after command 0x7D)
# it takes Intel-HEX lines and answers each with the two bytes "OK" until ":00000004FC".
# Relay ports (block 0x70) are active-low: command 0xF0 [n, 1] energises relay n (its bit 0).
# Standard library only. Logs one line per frame on stderr.
import json
import math
import os
import select
import struct
import sys
import termios
import time
import tty

# ---- ids (NachKennerConst, src/NachKennerPcData.cs) ----------------------------------------
STEUER_DAT, ALL_MW_DAT, RSL_DAT, RISO_DAT, IEA_DAT, IABL_DAT, IB_DAT, FUNKT_DAT = 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08
PELV_DAT, KABEL_DAT, DURCHG_DAT, SHORT_LN_PE_DAT, CTR_MESS_DAT, SYSTEM_DAT, ALL_GW_DAT = 0x09, 0x0A, 0x0B, 0x0C, 0x0D, 0x0E, 0x0F
G_VERS_DAT, PABL_DAT, PRCD_DAT, IB_AUSG_DAT = 0x10, 0x11, 0x12, 0x13
GW_EEP_SYSTEM_DAT, ALL_EEP_GW_DAT = 0x1C, 0x1D
KALIBR_DAT = 0x2F
KENN_SYS_NULL_KALIBR, KENN_KABEL_KALIBR, KENN_PRUEF_SONDE_KALIBR = 0x30, 0x3E, 0x3F
KENN_RELAYS_DAT = 0x70
PEAK_WERT_RESET, START_MESS, STOP_MESS, UNTERBR_MESS = 0x79, 0x7A, 0x7B, 0x7C
START_BOOTLOADER, SYSTEM_RESET, KALIBR_RESET = 0x7D, 0x7E, 0x7F

# sys_status (SysConst, src/NachKennerStData.cs)
TEST_AKTIV, TEST_START_STOP, TEST_UNTERBR = 0x0001, 0x0002, 0x0008
NULL_KALIBR_OK, SONDEN_KALIBR_OK, KABEL_KALIBR_OK = 0x0040, 0x0080, 0x0100
# kalibr_flag (SysConst *_KALIBR)
KF_SYS, KF_NULL, KF_SONDE, KF_KABEL = 0x0001, 0x0002, 0x0004, 0x0200
KF_BEFEHL = {0x31: 0x0008, 0x32: 0x0010, 0x33: 0x0020, 0x34: 0x0040, 0x35: 0x0080, 0x36: 0x0100, 0x37: 0x0100}
# err_status: MainForm U_vers_Over_Limit/Error, L_N_Error, PE_Test (8), ClassLib_ST760.FehlerStatusBit
ERR_UVERS_GRENZE, ERR_UVERS, ERR_LN, ERR_PE_NETZ = 0x01, 0x02, 0x04, 0x08
ERR_FREMDSPG, ERR_INNENWID, ERR_KURZSCHL = 0x10, 0x20, 0x40
# rcd_status of SteuerDat (SysConst RCD_*/PRCD_*)
RCD_ON = 0x00000002                      # set: RCD ausgeschaltet (TestForm: test_frm_rcd_off_str)
PRCD_2_POL, PRCD_3_POL, PRCD_K, PRCD_S, PRCD_S_PL = 0x04, 0x08, 0x10, 0x20, 0x40
PULS_NEG_ON, RCD_TIME_ON = 0x00010000, 0x00020000
RCD_I_HALB_ON, RCD_I_1_ON, RCD_I_5_ON = 0x00080000, 0x00100000, 0x00200000
RCD_TASTE_ON, RCD_L_TEST_ON, RCD_N_TEST_ON = 0x00400000, 0x00800000, 0x01000000
RCD_PE_TEST_ON, RCD_PE_DURCHG_ON, RCD_SONDE_TEST_ON, RCD_TEST_ENDE = 0x02000000, 0x04000000, 0x08000000, 0x10000000
RCD_PHASEN_BITS = (PULS_NEG_ON | RCD_TIME_ON | RCD_I_HALB_ON | RCD_I_1_ON | RCD_I_5_ON | RCD_TASTE_ON | RCD_L_TEST_ON
                   | RCD_N_TEST_ON | RCD_PE_TEST_ON | RCD_PE_DURCHG_ON | RCD_SONDE_TEST_ON | RCD_TEST_ENDE)
# rcd_status of RCDMwDat (SysConst MW_RCD_*)
MW_RCD_TASTE_OK, MW_RCD_L_OK, MW_RCD_N_OK, MW_RCD_PE_OK, MW_RCD_PE_DURCHG_OK, MW_RCD_SONDE_OK = 0x01, 0x02, 0x04, 0x08, 0x10, 0x20
# kabel_status (KabelConst)
KABEL_VERPOLT, KABEL_PE_OFFEN, KABEL_L_OFFEN, KABEL_N_OFFEN = 1, 2, 4, 8
# riso_status (SysConst PRIM_PE_ON ...): RISO-1..4
RISO_BITS = ((0x01, 'riso1'), (0x02, 'riso2'), (0x04, 'riso3'), (0x08, 'riso4'))
SKL_1_ON = 0x01

# Relay number of the command (SendSteuerComand(112, n, mode)) -> port and bit, as
# Ger_teTestForm pairs its buttons with commands and with port bits.
RELAIS = {6: (0, 1), 7: (0, 2), 1: (0, 4), 2: (0, 8), 3: (0, 16), 4: (0, 32), 5: (0, 64), 36: (0, 128),
          35: (1, 1), 15: (1, 2), 25: (1, 4), 16: (1, 8), 18: (1, 16), 26: (1, 32), 33: (1, 64), 29: (1, 128),
          20: (2, 1), 24: (2, 2), 31: (2, 4), 32: (2, 8), 30: (2, 16), 9: (2, 32), 21: (2, 64), 17: (2, 128),
          8: (3, 1), 19: (3, 2), 11: (3, 4), 22: (3, 8), 14: (3, 16), 23: (3, 32), 34: (3, 64), 12: (3, 128)}

# ---- records: field names in wire order (Daten.Write*Dat) -----------------------------------
STEUER_FMT = '<10sHH4fHBBBBHIB'            # 43 bytes
SYSGW_FMT = '<HHfIfff'                     # 24 bytes
GW_TEILE = [  # (part, its floats) after SysGwDat; WriteGwDat without, WriteDefaultGwDat with 'rcd'
    ('rsl', ['gw_rsl', 'gw_rsl_751', 'gw_rslx', 'gw_isl', 'gw_leit_laenge', 'gw_leit_quersch', 'r1', 'r2', 'r3', 'r4']),
    ('riso', ['gw_sk1', 'gw_sk1_heitz', 'gw_sk2', 'gw_sk3', 'gw_sk1_751', 'gw_sk2_751', 'gw_751_cf', 'gw_uiso_prim_pe',
              'gw_uiso_sek_pe', 'gw_uiso_prim_sek', 'gw_schw_prim_schw', 'gw_schw_prim_koerp', 'gw_schw_schw_koerp',
              'r1', 'r2', 'r3', 'r4']),
    ('iabl', ['gw_iabl_sk1', 'gw_iabl_sk2', 'gw_iabl_sk1_751', 'gw_iabl_sk2_751', 'gw_iabl_751_anm_1_3', 'gw_iabl_751_anm_2',
              'gw_iabl_pabl_bf_ac', 'gw_iabl_pabl_cf_ac', 'gw_iabl_pabl_bf_dc', 'gw_iabl_pabl_cf_dc', 'gw_iabl_schw',
              'r1', 'r2', 'r3', 'r4']),
    ('ib', ['gw_ib_sk1', 'gw_ib_sk2', 'gw_ib', 'gw_ib_schw', 'gw_ib_schw_ausg', 'r1', 'r2', 'r3', 'r4']),
    ('funkt', ['gw_ifehler_sk1', 'gw_ifehler_sk2', 'gw_ifehler_sk1_751', 'gw_ifehler_sk2_751', 'r1', 'r2', 'r3', 'r4']),
    ('pelv', ['gw_pelv_upelv_peak', 'gw_pelv_schw_upek', 'r1', 'r2', 'r3']),
    ('kabel', ['gw_kabel_rleitung', 'gw_kabel_leit_laenge', 'gw_kabel_leit_quersch', 'gw_kabel_anz_leiter', 'r1', 'r2', 'r3', 'r4']),
    ('rcd', ['gw_iausl', 'gw_tausl_1I', 'gw_tausl_5I', 'gw_tausl_1_2I', 'gw_u_ber', 'r1', 'r2', 'r3', 'r4']),
]
# Limit blocks written singly (Send*GwDat: id | 0x80) or read singly (GW_EEP_*): id -> part
GW_SCHREIB = {RSL_DAT: 'rsl', RISO_DAT: 'riso', IABL_DAT: 'iabl', IB_DAT: 'ib', FUNKT_DAT: 'funkt', PELV_DAT: 'pelv',
              KABEL_DAT: 'kabel', PRCD_DAT: 'rcd',
              0x14: 'rsl', 0x15: 'riso', 0x17: 'iabl', 0x18: 'ib', 0x19: 'funkt', 0x1A: 'pelv', 0x1B: 'kabel', 0x1E: 'rcd'}
GW_LESEN = {0x14: 'rsl', 0x15: 'riso', 0x17: 'iabl', 0x18: 'ib', 0x19: 'funkt', 0x1A: 'pelv', 0x1B: 'kabel', 0x1E: 'rcd'}

KALIBR_FELDER = (
    ['kor_faktor_i_rsl_200ma', 'kor_faktor_u_rsl_200ma', 'kor_faktor_i_iso', 'kor_faktor_u_iso', 'kor_faktor_u_eabl_str',
     'kor_faktor_i_eabl_verst_1', 'kor_faktor_i_eabl_verst_10', 'kor_faktor_i_eabl_verst_100', 'kor_faktor_i_verbr',
     'kor_faktor_u_verbr', 'kor_faktor_i_diff_verst_l_1', 'kor_faktor_i_diff_verst_l_10', 'kor_faktor_i_diff_verst_l_100',
     'kor_faktor_i_diff_verst_n_1', 'kor_faktor_i_diff_verst_n_10', 'kor_faktor_i_diff_verst_n_100', 'kor_faktor_i_rcd',
     'kor_faktor_u_pelv', 'kor_faktor_str_zange', 'kor_faktor_riso_verst_1', 'kor_faktor_riso_verst_10',
     'kor_faktor_riso_verst_100', 'fehler_irsl', 'fehler_ursl', 'fehler_iiso', 'fehler_uiso', 'fehler_iea', 'fehler_uea',
     'fehler_iverbr', 'fehler_uverbr_rms', 'fehler_uverbr_ac', 'fehler_uverbr_dc', 'fehler_pverbr', 'fehler_idiff',
     'fehler_ircd', 'ref_durchg', 'ref_r_sonde', 'ref_r_sonde_10', 'kor_faktor_u_rsl_verst_10',
     'kor_faktor_u_rsl_verst_100', 'ref_kabel_pe', 'ref_kabel_n', 'ref_kabel_l', 'ref_ircd_low', 'ref_ircd_high',
     'ref_kabel_serie', 'reserve1', 'reserve2', 'reserve3'])


def f(*werte):
    return struct.pack('<%df' % len(werte), *[float(w) for w in werte])


def werks_grenzwerte():
    """The unit's default limit set (the same values as Daten.SetDefaultWerte)."""
    return {
        'sys': [5, 30, 1.0, 0, 0.0, 0.0, 0.0],
        'rsl': [0.3, 0.3, 0.1, 0.2, 5.0, 1.5, 0, 0, 0, 0],
        'riso': [1.0, 0.3, 2.0, 0.25, 2.0, 7.0, 70.0, 500.0, 250.0, 500.0, 5.0, 2.5, 2.5, 0, 0, 0, 0],
        'iabl': [3.5, 0.5, 0.5, 0.1, 2.5, 5.0, 0.1, 0.01, 0.01, 0.01, 0.01, 0, 0, 0, 0],
        'ib': [3.5, 0.5, 0.5, 0.5, 10.0, 0, 0, 0, 0],
        'funkt': [3.5, 0.5, 0.5, 0.1, 0, 0, 0, 0],
        'pelv': [25.0, 48.0, 0, 0, 0],
        'kabel': [0.179, 5.0, 1.5, 3.0, 0, 0, 0, 0],
        'rcd': [30.0, 300.0, 40.0, 300.0, 25.0, 0, 0, 0, 0],
    }


def werks_kalibrierung():
    k = {n: (1.0 if n.startswith('kor_faktor') else 0.0) for n in KALIBR_FELDER}
    k['kalibr_flag'] = KF_SYS
    return k


# ---- appliance file --------------------------------------------------------------------------
VORGABE = {  # values used when the file leaves a key out (a plain, passing appliance)
    'netz.u': 230.0, 'netz.pe': 1, 'netz.ln_vertauscht': 0,
    'anschluss.fremdspannung': 0, 'anschluss.innenwiderstand': 0, 'anschluss.kurzschluss': 0,
    'durchgang.r': 0.106, 'lnpe.r': 2.0e6, 'spgpenetz.u': 229.0, 'verbrspg.u': 0.0,
    'rpe.r': 0.1, 'rpe.messstellen': 1,
    'riso1': 100.0, 'riso2': 100.0, 'riso3': 100.0, 'riso4': 100.0,
    'ipe': 0.2, 'ipe.dc': 0.0, 'iabl': 0.2, 'iabl.dc': 0.0, 'pabl': 0.005, 'pabl.dc': 0.0,
    'iber': 0.05, 'iber.dc': 0.0, 'ausgiber': 0.5, 'ausgiber.dc': 0.0,
    'funkt.p': 500.0, 'funkt.i': 2.2, 'funkt.s': 0.0, 'funkt.ifehler': 0.2,
    'pelv.u': 12.0, 'pelv.upeak': 0.0, 'pelv.dc': 0.0,
    'schweiss.u': 40.0, 'schweiss.upeak': 56.0, 'schweiss.i': 0.5,
    'kabel.rl': 0.05, 'kabel.rn': 0.05, 'kabel.rpe': 0.05,
    'kabel.l_offen': 0, 'kabel.n_offen': 0, 'kabel.pe_offen': 0, 'kabel.verpolt': 0,
    'rcd.ein': 1, 'rcd.i': 22.0, 'rcd.t_halb': 999.0, 'rcd.t': 25.0, 'rcd.t5': 12.0, 'rcd.uber': 1.2,
    'rcd.taste': 1, 'rcd.l': 1, 'rcd.n': 1, 'rcd.pe': 1, 'rcd.pe_durchgang': 1, 'rcd.sonde': 1,
    'sonde.angeschlossen': 1, 'sonde.r': 0.05,
    'kabel.ref_l': 0.02, 'kabel.ref_n': 0.02, 'kabel.ref_pe': 0.02,
}
OFFEN_OHM = 99.99          # an open lead or probe: above the 30 Ohm end of range


class Geraet:
    """The appliance under test, read from the key=value file whenever that file changes."""

    def __init__(self, pfad):
        self.pfad = pfad
        self.mtime = None
        self.werte = dict(VORGABE)
        self.pruefe()

    def pruefe(self):
        try:
            m = os.stat(self.pfad).st_mtime_ns
        except OSError:
            return
        if m == self.mtime:
            return
        self.mtime = m
        werte = dict(VORGABE)
        with open(self.pfad, encoding='utf-8') as d:
            for zeile in d:
                zeile = zeile.split('#', 1)[0].strip()
                if '=' not in zeile:
                    continue
                k, v = (t.strip() for t in zeile.split('=', 1))
                try:
                    werte[k.lower()] = float(v.replace(',', '.'))
                except ValueError:
                    log('geraet: %s: %r ist keine Zahl' % (k, v))
        self.werte = werte
        log('geraet: %s gelesen (%d Werte)' % (self.pfad, len(werte)))

    def __getitem__(self, k):
        return self.werte[k]


# ---- the unit -------------------------------------------------------------------------------
def log(text):
    sys.stderr.write(text + '\n')
    sys.stderr.flush()


class Messgeraet:
    def __init__(self, geraet, zustand_pfad):
        self.geraet = geraet
        self.zustand_pfad = zustand_pfad
        self.gw = werks_grenzwerte()
        self.kal = werks_kalibrierung()
        self.version = {'g_type': 'Messteil', 's_vers': '2.10', 's_nr': '000001'}
        self.lade_zustand()
        # control data as after power-on (the same values as the Daten constructor)
        self.st = {'test_kenner': b'', 'soll': 0, 'ist': 0, 'gw': [0.0, 0.0, 0.0, 0.0], 'sys': 0,
                   'skl': 1, 'sl': 0, 'mess': 1, 'riso': 1, 'vde751': 0, 'rcd': 0, 'err': 0}
        self.relais = [0xFF, 0xFF, 0xFF, 0xFF]     # port pins high: every relay released
        self.laeuft = False
        self.pause = False
        self.t_start = 0.0
        self.t_bisher = 0.0
        self.peak = {}
        self.riso_gw = {}                              # RISO path -> (test voltage, limit) it was measured with
        self.rcd_phasen = []
        self.rcd_phase = 0
        self.rcd_lesungen = 0
        self.kalibr_ende = {}                          # command -> time the calibration is done
        self.flash = False
        self.flash_zeilen = 0
        self.flash_bytes = 0

    # -- persistent part --
    def lade_zustand(self):
        try:
            with open(self.zustand_pfad, encoding='utf-8') as d:
                z = json.load(d)
        except (OSError, ValueError):
            return
        for k, v in z.get('grenzwerte', {}).items():
            if k in self.gw and len(v) == len(self.gw[k]):
                self.gw[k] = v
        self.kal.update({k: v for k, v in z.get('kalibrierung', {}).items() if k in self.kal})
        self.version.update(z.get('version', {}))

    def speichere_zustand(self):
        try:
            with open(self.zustand_pfad + '.neu', 'w', encoding='utf-8') as d:
                json.dump({'grenzwerte': self.gw, 'kalibrierung': self.kal, 'version': self.version}, d, indent=1)
            os.replace(self.zustand_pfad + '.neu', self.zustand_pfad)
        except OSError as e:
            log('zustand: %s' % e)

    # -- records --
    def sysgw_bytes(self):
        s = self.gw['sys']
        return struct.pack(SYSGW_FMT, int(s[0]) & 0xFFFF, int(s[1]) & 0xFFFF, s[2], int(s[3]) & 0xFFFFFFFF, s[4], s[5], s[6])

    def gw_bytes(self, mit_rcd):
        b = self.sysgw_bytes()
        for name, _ in GW_TEILE:
            if name != 'rcd' or mit_rcd:
                b += f(*self.gw[name])
        return b

    def gw_setzen(self, daten):
        """GwDat (312) or DefaultGwDat (348) from the program."""
        s = list(struct.unpack(SYSGW_FMT, daten[:24]))
        self.gw['sys'] = s
        i = 24
        for name, felder in GW_TEILE:
            n = 4 * len(felder)
            if i + n > len(daten):
                break
            self.gw[name] = list(struct.unpack('<%df' % len(felder), daten[i:i + n]))
            i += n

    def kal_bytes(self):
        return struct.pack('<H', self.kal['kalibr_flag'] & 0xFFFF) + f(*[self.kal[n] for n in KALIBR_FELDER])

    def version_bytes(self):
        def feld(text, n):
            return text.encode('ascii', 'replace')[:n].ljust(n, b'\0')
        return feld(self.version['g_type'], 10) + feld(self.version['s_vers'], 6) + feld(self.version['s_nr'], 20)

    def sys_status(self):
        s = self.st['sys'] & ~(NULL_KALIBR_OK | SONDEN_KALIBR_OK | KABEL_KALIBR_OK)
        kf = self.kal['kalibr_flag']
        if kf & KF_NULL:
            s |= NULL_KALIBR_OK
        if kf & KF_SONDE:
            s |= SONDEN_KALIBR_OK
        if kf & KF_KABEL:
            s |= KABEL_KALIBR_OK
        return s

    def err_status(self):
        g = self.geraet
        e = 0
        if g['netz.u'] > 253.0 or g['netz.u'] < 196.0:
            e |= ERR_UVERS_GRENZE
        if g['netz.u'] > 264.0 or g['netz.u'] < 100.0:
            e |= ERR_UVERS
        if g['netz.ln_vertauscht']:
            e |= ERR_LN
        if not g['netz.pe']:
            e |= ERR_PE_NETZ
        if g['anschluss.fremdspannung']:
            e |= ERR_FREMDSPG
        if g['anschluss.innenwiderstand']:
            e |= ERR_INNENWID
        if g['anschluss.kurzschluss']:
            e |= ERR_KURZSCHL
        return e

    def steuer_bytes(self):
        st = self.st
        return struct.pack(STEUER_FMT, st['test_kenner'][:10], st['soll'] & 0xFFFF, int(self.ist_zeit()) & 0xFFFF,
                           *st['gw'], self.sys_status(), st['skl'], st['sl'], st['mess'], st['riso'],
                           st['vde751'] & 0xFFFF, st['rcd'] & 0xFFFFFFFF, self.err_status())

    def steuer_setzen(self, daten):
        (kenner, soll, _ist, g1, g2, g3, g4, _sys, skl, sl, mess, riso, vde751, rcd, _err) = struct.unpack(STEUER_FMT, daten[:43])
        st = self.st
        st.update({'test_kenner': kenner.rstrip(b'\0'), 'soll': soll, 'gw': [g1, g2, g3, g4], 'skl': skl, 'sl': sl,
                   'mess': mess, 'riso': riso, 'vde751': vde751})
        # The RCD type and rated current come from the program; the test step bits stay the unit's.
        st['rcd'] = (rcd & ~RCD_PHASEN_BITS) | (st['rcd'] & RCD_PHASEN_BITS if self.laeuft or self.pause else 0)
        if self.laeuft and self.geraet['rcd.ein']:
            st['rcd'] &= ~RCD_ON

    def kenner(self):
        return self.st['test_kenner'].decode('ascii', 'replace')

    # -- test run --
    def ist_zeit(self):
        if self.laeuft:
            return self.t_bisher + (time.monotonic() - self.t_start)
        return self.t_bisher

    def start(self):
        if self.laeuft:
            return
        if not self.pause:                  # a fresh start, not the continuation of a pause
            self.t_bisher = 0.0
            # Each RISO path keeps its value and limit until that path is measured again.
            neu = next((n for bit, n in RISO_BITS if self.st['riso'] & bit), None) if self.kenner() == 'RIso' else None
            self.peak = {n: p for n, p in self.peak.items() if n in self.riso_gw and n != neu}
        if self.kenner() == 'RCD' and (not self.pause or self.rcd_phase >= len(self.rcd_phasen)):
            self.st['rcd'] &= ~RCD_PHASEN_BITS
            self.rcd_vorbereiten()
        self.laeuft, self.pause = True, False
        self.t_start = time.monotonic()
        self.st['sys'] = (self.st['sys'] | TEST_AKTIV) & ~(TEST_UNTERBR | TEST_START_STOP)
        if self.geraet['rcd.ein']:
            self.st['rcd'] &= ~RCD_ON
        if self.kenner() == 'RCD':
            self.rcd_phase_setzen()

    def unterbrechen(self):
        """Pause: the time stands, the test stays active (TEST_AKTIV) until STOP or START."""
        if self.laeuft:
            self.t_bisher = self.ist_zeit()
        self.laeuft, self.pause = False, True
        self.st['sys'] |= TEST_UNTERBR

    def stop(self):
        if self.laeuft:
            self.t_bisher = self.ist_zeit()
        self.laeuft, self.pause = False, False
        self.st['sys'] = (self.st['sys'] & ~(TEST_AKTIV | TEST_UNTERBR)) | TEST_START_STOP

    def takt(self):
        """Time-driven work: the end of a test and of a running calibration."""
        jetzt = time.monotonic()
        for befehl, ende in list(self.kalibr_ende.items()):
            if jetzt >= ende:
                del self.kalibr_ende[befehl]
                self.kalibrierung_fertig(befehl)
        if not self.laeuft:
            return
        k = self.kenner()
        if k == 'RCD':
            return                          # ends with its last test step
        dauer = 1.0 if k in ('Durchg', 'LNPE', 'VerbrSpg', 'SpgPENetz') else float(self.st['soll'])
        if dauer > 0 and self.ist_zeit() >= dauer:
            self.stop()

    # -- RCD / PRCD test steps --
    def rcd_vorbereiten(self):
        rcd = self.st['rcd']
        phasen = [0, PULS_NEG_ON, RCD_TIME_ON | RCD_I_HALB_ON, RCD_TIME_ON | RCD_I_1_ON, RCD_TIME_ON | RCD_I_5_ON,
                  RCD_TIME_ON | RCD_TASTE_ON]
        if rcd & (PRCD_2_POL | PRCD_3_POL | PRCD_K | PRCD_S | PRCD_S_PL):
            phasen += [RCD_TIME_ON | RCD_L_TEST_ON, RCD_TIME_ON | RCD_N_TEST_ON, RCD_TIME_ON | RCD_PE_DURCHG_ON]
            if rcd & (PRCD_S | PRCD_S_PL):
                phasen += [RCD_TIME_ON | RCD_PE_TEST_ON, RCD_TIME_ON | RCD_SONDE_TEST_ON]
        self.rcd_phasen = phasen
        self.rcd_phase = 0
        self.rcd_lesungen = 0

    def rcd_phase_setzen(self):
        st = self.st
        st['rcd'] &= ~RCD_PHASEN_BITS
        if self.geraet['rcd.ein']:
            st['rcd'] &= ~RCD_ON
        else:
            st['rcd'] |= RCD_ON
        if self.rcd_phase < len(self.rcd_phasen):
            st['rcd'] |= self.rcd_phasen[self.rcd_phase]

    def rcd_gelesen(self):
        """Each step is measured over two reads of its record, then the next step follows."""
        if not self.laeuft or self.kenner() != 'RCD' or (self.st['rcd'] & RCD_ON):
            return
        self.rcd_lesungen += 1
        if self.rcd_lesungen < 2:
            return
        self.rcd_lesungen = 0
        self.rcd_phase += 1
        self.rcd_phase_setzen()
        if self.rcd_phase >= len(self.rcd_phasen):
            self.st['rcd'] |= RCD_TEST_ENDE
            self.stop()

    # -- measured values --
    def max_peak(self, name, wert):
        p = max(self.peak.get(name, wert), wert)
        self.peak[name] = p
        return p

    def min_peak(self, name, wert, start=100.0):
        p = min(self.peak.get(name, start), wert)
        self.peak[name] = p
        return p

    def mw(self, kenn):
        g, gw1, gw2, gw3, gw4 = self.geraet, *self.st['gw']
        k = self.kenner()
        u_netz = g['netz.u']
        if kenn == RSL_DAT:
            r = g['rpe.r']
            i_sl = 10.0 if self.st['sl'] & 0x01 else 0.2
            return f(r * i_sl, i_sl, r, self.max_peak('rsl', r), gw1, gw2, g['rpe.messstellen'] if r < 30.0 else 0, 0, 0, 0)
        if kenn == RISO_DAT:
            u = gw2 if gw2 > 0 else 500.0
            r, aktiv = 100.0, None
            for bit, name in RISO_BITS:     # the measuring path: the first riso_status bit set
                if self.st['riso'] & bit:
                    aktiv = name
                    r = g[name]
                    self.min_peak(name, r)
                    self.riso_gw[name] = (u, gw1)
                    break
            p = {n: self.peak.get(n, 100.0) for _, n in RISO_BITS}
            w = {n: self.riso_gw.get(n, (u, gw1)) for _, n in RISO_BITS}
            sek = 'riso4' if aktiv == 'riso4' else 'riso2'   # RISO-2 and RISO-4: secondary-PE path
            return f(u, u / r / 1000.0 if r > 0 else 99.0, r, p['riso1'], p[sek], p['riso3'], *w['riso1'], *w[sek], *w['riso3'],
                     self.gw['riso'][10], self.gw['riso'][11], self.gw['riso'][12], 0, 0, 0, 0)
        if kenn in (IABL_DAT, PABL_DAT, IB_DAT, IB_AUSG_DAT):
            name = {IABL_DAT: 'ipe' if k == 'IPE' else 'iabl', PABL_DAT: 'pabl', IB_DAT: 'iber',
                    IB_AUSG_DAT: 'ausgiber'}[kenn]
            rms, dc = g[name], g[name + '.dc']
            ac = math.sqrt(max(rms * rms - dc * dc, 0.0))
            return f(rms, self.max_peak(name, rms), ac, self.max_peak(name + 'ac', ac), dc, self.max_peak(name + 'dc', dc),
                     u_netz, gw1, gw1, gw1, 0, 0, 0, 0)
        if kenn == FUNKT_DAT:
            i, p, ife = g['funkt.i'], g['funkt.p'], g['funkt.ifehler']
            s = g['funkt.s'] if g['funkt.s'] > 0 else u_netz * i
            return f(u_netz, self.max_peak('u', u_netz), 0, 0, 0, 0, i, self.max_peak('i', i), 0, 0, 0, 0,
                     ife, self.max_peak('ife', ife), p, self.max_peak('p', p), s, self.max_peak('s', s), gw1, 0, 0, 0, 0)
        if kenn == PELV_DAT:
            if k == 'Schweiss':
                u, up, isch = g['schweiss.u'], g['schweiss.upeak'], g['schweiss.i']
                return f(u, self.max_peak('u', u), gw1, 0, u, isch, self.max_peak('up', up), gw2, 0, 0)
            u = g['pelv.u']
            up = g['pelv.upeak'] if g['pelv.upeak'] > 0 else u
            dc = g['pelv.dc']
            return f(u, self.max_peak('u', up), gw1, dc, math.sqrt(max(u * u - dc * dc, 0.0)), 0, 0, gw2, 0, 0)
        if kenn == KABEL_DAT:
            status, leiter = 0, []
            for name, bit in (('l', KABEL_L_OFFEN), ('n', KABEL_N_OFFEN), ('pe', KABEL_PE_OFFEN)):
                offen = g['kabel.%s_offen' % name]
                if offen:
                    status |= bit
                leiter.append(OFFEN_OHM if offen else g['kabel.r' + name])
            if g['kabel.verpolt']:
                status |= KABEL_VERPOLT
            r_l, r_n, r_pe = leiter
            r = r_l + r_n + (r_pe if self.st['skl'] & SKL_1_ON else 0.0)
            i = 0.2 if r < 30.0 else 0.0
            return f(i, r, self.max_peak('kabel', r), r * i, gw2, gw1, r_l, r_n, r_pe, 0, 0, 0, 0) + bytes([status])
        if kenn == PRCD_DAT:
            rcd_mw = 0
            for key, bit in (('rcd.taste', MW_RCD_TASTE_OK), ('rcd.l', MW_RCD_L_OK), ('rcd.n', MW_RCD_N_OK),
                             ('rcd.pe', MW_RCD_PE_OK), ('rcd.pe_durchgang', MW_RCD_PE_DURCHG_OK), ('rcd.sonde', MW_RCD_SONDE_OK)):
                if g[key]:
                    rcd_mw |= bit
            i = g['rcd.i'] if not (self.st['rcd'] & RCD_ON) else 0.0
            b = f(i, i, i, g['rcd.t'], g['rcd.t'], g['rcd.t5'], g['rcd.t5'], g['rcd.t_halb'], g['rcd.t_halb'],
                  u_netz, u_netz if g['netz.pe'] else 0.0, 0.0, g['rcd.uber'], gw1, gw2, gw3, self.gw['rcd'][3], gw4)
            self.rcd_gelesen()
            return b + bytes([rcd_mw]) + struct.pack('<H', 0)
        if kenn == DURCHG_DAT:
            r = g['durchgang.r']
            u = g['verbrspg.u'] if k == 'VerbrSpg' else 4.0
            i = u / r if r > 0 else 0.0              # kOhm -> mA
            return f(u, i, r, 0, 0, 0, 0)
        if kenn == SHORT_LN_PE_DAT:
            r = g['lnpe.r']
            return f(4.0, 4.0 / r * 1000.0 if r > 0 else 0.0, r, 0, 0, 0, 0)
        if kenn == CTR_MESS_DAT:
            return f(g['spgpenetz.u'], u_netz, 0.0, 0.0, 0.0, 0.0, 0, 0, 0, 0)
        return b''

    def mw_alle(self):
        b = self.steuer_bytes()
        for kenn in (RSL_DAT, RISO_DAT, IABL_DAT, IB_DAT, IB_AUSG_DAT, FUNKT_DAT, PELV_DAT, KABEL_DAT, DURCHG_DAT,
                     SHORT_LN_PE_DAT, CTR_MESS_DAT):
            b += self.mw(kenn)
        return b

    # -- calibration --
    def kalibrierung_start(self, befehl):
        kf = {KENN_SYS_NULL_KALIBR: KF_NULL, KENN_PRUEF_SONDE_KALIBR: KF_SONDE, KENN_KABEL_KALIBR: KF_KABEL}.get(befehl)
        if kf is None:                      # factory calibration steps 0x31..0x37: only marked as done
            self.kal['kalibr_flag'] |= KF_BEFEHL.get(befehl, 0)
            self.speichere_zustand()
            return
        self.kal['kalibr_flag'] &= ~kf
        dauer = {KENN_SYS_NULL_KALIBR: 3.0, KENN_PRUEF_SONDE_KALIBR: 2.0, KENN_KABEL_KALIBR: 3.0}[befehl]
        self.kalibr_ende[befehl] = time.monotonic() + dauer

    def kalibrierung_fertig(self, befehl):
        g = self.geraet
        if befehl == KENN_SYS_NULL_KALIBR:
            self.kal['kalibr_flag'] |= KF_NULL
        elif befehl == KENN_PRUEF_SONDE_KALIBR:
            if g['sonde.angeschlossen']:
                self.kal['ref_r_sonde'] = g['sonde.r']
                self.kal['ref_r_sonde_10'] = g['sonde.r']
                self.kal['kalibr_flag'] |= KF_SONDE
            else:
                self.kal['ref_r_sonde'] = self.kal['ref_r_sonde_10'] = OFFEN_OHM
        elif befehl == KENN_KABEL_KALIBR:
            self.kal['ref_kabel_l'] = g['kabel.ref_l']
            self.kal['ref_kabel_n'] = g['kabel.ref_n']
            self.kal['ref_kabel_pe'] = g['kabel.ref_pe']
            self.kal['kalibr_flag'] |= KF_KABEL
        self.speichere_zustand()
        log('kalibrierung 0x%02X fertig, kalibr_flag 0x%04X' % (befehl, self.kal['kalibr_flag']))

    # -- frames --
    def lesen(self, kenn):
        """The record of a read request, or None for an id the unit does not know."""
        if kenn == STEUER_DAT:
            return self.steuer_bytes()
        if kenn == ALL_MW_DAT:
            return self.mw_alle()
        if kenn in (RSL_DAT, RISO_DAT, IABL_DAT, IB_DAT, FUNKT_DAT, PELV_DAT, KABEL_DAT, DURCHG_DAT, SHORT_LN_PE_DAT,
                    CTR_MESS_DAT, PABL_DAT, PRCD_DAT, IB_AUSG_DAT):
            return self.mw(kenn)
        if kenn in (SYSTEM_DAT, GW_EEP_SYSTEM_DAT):
            return self.sysgw_bytes()
        if kenn == ALL_GW_DAT:
            return self.gw_bytes(False)
        if kenn == ALL_EEP_GW_DAT:
            return self.gw_bytes(True)
        if kenn in GW_LESEN:
            return f(*self.gw[GW_LESEN[kenn]])
        if kenn == G_VERS_DAT:
            return self.version_bytes()
        if kenn == KALIBR_DAT:
            return self.kal_bytes()
        if kenn == KENN_RELAYS_DAT:
            return bytes(self.relais)
        return None

    def schreiben(self, kenn, daten):
        """A write (data) or command (no data) with id kenn | 0x80."""
        if kenn == STEUER_DAT and len(daten) >= 43:
            self.steuer_setzen(daten)
        elif kenn in (ALL_GW_DAT, ALL_EEP_GW_DAT) and len(daten) >= 24:
            self.gw_setzen(daten)
            self.speichere_zustand()
        elif kenn in (SYSTEM_DAT, GW_EEP_SYSTEM_DAT) and len(daten) >= 24:
            self.gw['sys'] = list(struct.unpack(SYSGW_FMT, daten[:24]))
            self.speichere_zustand()
        elif kenn in GW_SCHREIB and daten:
            teil = GW_SCHREIB[kenn]
            n = len(self.gw[teil])
            if len(daten) >= 4 * n:
                self.gw[teil] = list(struct.unpack('<%df' % n, daten[:4 * n]))
                self.speichere_zustand()
        elif kenn == G_VERS_DAT and len(daten) >= 36:
            self.version = {'g_type': daten[0:10].split(b'\0')[0].decode('ascii', 'replace'),
                            's_vers': daten[10:16].split(b'\0')[0].decode('ascii', 'replace'),
                            's_nr': daten[16:36].split(b'\0')[0].decode('ascii', 'replace')}
            self.speichere_zustand()
        elif kenn == KALIBR_DAT and len(daten) >= 198:
            self.kal['kalibr_flag'] = struct.unpack('<H', daten[:2])[0]
            for n, w in zip(KALIBR_FELDER, struct.unpack('<49f', daten[2:198])):
                self.kal[n] = w
            self.speichere_zustand()
        elif kenn == KENN_RELAYS_DAT and len(daten) == 2:
            nr, ein = daten
            if nr in RELAIS:
                port, bit = RELAIS[nr]
                if ein:                     # relay energised: its port pin low
                    self.relais[port] &= ~bit & 0xFF
                else:
                    self.relais[port] |= bit
        elif kenn == KENN_RELAYS_DAT and len(daten) >= 4:
            self.relais = list(daten[:4])
        elif kenn == START_MESS:
            self.start()
        elif kenn == STOP_MESS:
            self.stop()
        elif kenn == UNTERBR_MESS:
            self.unterbrechen()
        elif kenn == PEAK_WERT_RESET:
            self.peak = {}
        elif kenn == SYSTEM_RESET:
            self.stop()
            self.gw = werks_grenzwerte()
            self.speichere_zustand()
        elif kenn == KALIBR_RESET:          # calibration data back to the base values
            self.kal = werks_kalibrierung()
            self.kal['kalibr_flag'] = 0
            self.speichere_zustand()
        elif 0x30 <= kenn <= 0x3F and not daten:
            self.kalibrierung_start(kenn)
        elif kenn == START_BOOTLOADER:
            self.stop()
            return 'flash'
        return None


def rahmen(kenn, daten=b''):
    b = bytes([kenn, len(daten) >> 8, len(daten) & 0xFF]) + daten
    s = sum(b) & 0xFFFF
    return b + bytes([s >> 8, s & 0xFF])


def hex_zeile_ok(zeile):
    if not zeile.startswith(':') or len(zeile) < 11 or len(zeile) % 2 == 0:
        return False
    try:
        b = bytes.fromhex(zeile[1:])
    except ValueError:
        return False
    return len(b) == b[0] + 5 and sum(b) & 0xFF == 0


class Leitung:
    """The unit's end of the pty pair, reopened whenever the other side went away."""

    def __init__(self, pfad):
        self.pfad = pfad
        self.fd = None

    def oeffne(self):
        while self.fd is None:
            try:
                fd = os.open(self.pfad, os.O_RDWR | os.O_NOCTTY)
            except OSError:
                time.sleep(0.2)
                continue
            try:
                tty.setraw(fd)
                a = termios.tcgetattr(fd)
                a[3] &= ~termios.ECHO
                termios.tcsetattr(fd, termios.TCSANOW, a)
            except termios.error:
                pass
            self.fd = fd
            log('leitung: %s offen' % self.pfad)

    def schliesse(self):
        if self.fd is not None:
            try:
                os.close(self.fd)
            except OSError:
                pass
        self.fd = None

    def lies(self, timeout):
        self.oeffne()
        try:
            r, _, _ = select.select([self.fd], [], [], timeout)
            if not r:
                return b''
            d = os.read(self.fd, 4096)
        except OSError:
            d = b''
        if not d:
            self.schliesse()
            time.sleep(0.2)
        return d

    def schreib(self, daten):
        self.oeffne()
        try:
            os.write(self.fd, daten)
        except OSError:
            self.schliesse()


def hauptschleife(leitung, mg):
    puffer = b''
    zuletzt = time.monotonic()
    while True:
        d = leitung.lies(0.05)
        mg.takt()
        jetzt = time.monotonic()
        if d:
            # a frame never pauses inside: a stale part is dropped so the next frame starts clean
            if puffer and not mg.flash and jetzt - zuletzt > 0.3:
                log('rx verworfen: %d Bytes ohne Rahmenende' % len(puffer))
                puffer = b''
            puffer += d
            zuletzt = jetzt
        if mg.flash:
            while b'\n' in puffer:
                zeile, puffer = puffer.split(b'\n', 1)
                zeile = zeile.strip().decode('ascii', 'replace')
                if not zeile:
                    continue
                ok = hex_zeile_ok(zeile)
                if ok:
                    mg.flash_zeilen += 1
                    mg.flash_bytes += int(zeile[1:3], 16)
                leitung.schreib(b'OK' if ok else b'ER')
                log('flash: %s -> %s' % (zeile[:20], 'OK' if ok else 'ER'))
                if ok and zeile.upper() == ':00000004FC':
                    log('flash: ende, %d Zeilen, %d Datenbytes' % (mg.flash_zeilen, mg.flash_bytes))
                    mg.flash = False
            continue
        while len(puffer) >= 3:
            n = (puffer[1] << 8) | puffer[2]
            if len(puffer) < n + 5:
                break
            rahm, puffer = puffer[:n + 5], puffer[n + 5:]
            kenn, daten = rahm[0], rahm[3:3 + n]
            summe = (rahm[-2] << 8) | rahm[-1]
            if sum(rahm[:-2]) & 0xFFFF != summe:
                log('rx %02X len %d: Pruefsumme falsch, verworfen' % (kenn, n))
                continue
            mg.geraet.pruefe()
            if kenn & 0x80:
                ergebnis = mg.schreiben(kenn & 0x7F, daten)
                antwort = b''
            else:
                antwort = mg.lesen(kenn) if not daten else None
                ergebnis = None
                if antwort is None:
                    antwort = b''
            leitung.schreib(rahmen(kenn, antwort))
            log('rx %02X len %d -> tx %02X len %d' % (kenn, n, kenn, len(antwort)))
            if ergebnis == 'flash':
                mg.flash, mg.flash_zeilen, mg.flash_bytes = True, 0, 0
                puffer = b''
                log('flash: Bootloader bereit')


def main():
    args = [a for a in sys.argv[1:]]
    zustand = 'messgeraet.json'
    if '--zustand' in args:
        i = args.index('--zustand')
        zustand = args[i + 1]
        del args[i:i + 2]
    if not args:
        sys.exit('Aufruf: messgeraet.py PTY [GERAETEDATEI] [--zustand DATEI.json]')
    datei = args[1] if len(args) > 1 else os.path.join(os.path.dirname(os.path.abspath(__file__)), 'geraet_gut.txt')
    mg = Messgeraet(Geraet(datei), zustand)
    try:
        hauptschleife(Leitung(args[0]), mg)
    except KeyboardInterrupt:
        pass


if __name__ == '__main__':
    main()
