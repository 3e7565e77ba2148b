-- Pruefablauf_fest.db3: the fixed test sequences (table Pruefung) and their limits (table
-- Grenzwerte, linked by Grenzwerte.Pruefung_Index = Pruefung.Pruefung_ID). Built by the build
-- with sqlite3 into the program folder. Read by src/DatenBank.2.cs and src/DatenBank.6.cs;
-- the name column is Pruefung_Name, or Pruefung_Name_EN for the en-GB/AU/NZ locales.
-- AutoForm and the save dialog list a sequence when (Pruefung_Ablauf & mask) == mask, the mask
-- being the standard bit | protection-class bit (| connection-test bit from the test panel).
-- Bits used (SetupForm.11.cs SetPruefAblauf, AutoForm.4.cs PruefAblauf, AutoForm.5.cs):
--   0 visual inspection, 1 connection test, 2 RPE 200 mA, 4 RISO-1, 5/7 IPE differential/
--   alternative, 10/11 IBer direct/alternative, 13/14 IABL differential/direct, 17 function test,
--   19 extension cable, 21/22/23 protection class I/II/III, 24 VDE 0701-0702, 25 VDE 0751,
--   26 PABL direct, 28 BF, 29 CF, 30 RISO-2, 31 RISO-3, 32 VDE 0544, 33 welding no-load voltage,
--   34/35 PRCD type AC/A, 45 PRCD 30 mA, 49 welding-circuit touch current.

BEGIN TRANSACTION;

.read tabellen/Pruefung_Grenzwerte.sql

-- Fixed sequences: Pruefung_Ablauf = standard bit | protection-class bit | test bits.
INSERT INTO Pruefung (Pruefung_ID, Pruefung_Nr, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig) VALUES (1, 1, 'VDE 0701-0702 SK I', 'VDE 0701-0702 PC I', 19005495, 0);  -- 0x1220037
INSERT INTO Pruefung (Pruefung_ID, Pruefung_Nr, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig) VALUES (2, 2, 'VDE 0701-0702 SK I Ersatzableitstrom', 'VDE 0701-0702 PC I alternative leakage', 19005591, 0);  -- 0x1220097
INSERT INTO Pruefung (Pruefung_ID, Pruefung_Nr, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig) VALUES (3, 3, 'VDE 0701-0702 SK I mit Berührungsstrom', 'VDE 0701-0702 PC I with touch current', 19006519, 0);  -- 0x1220437
INSERT INTO Pruefung (Pruefung_ID, Pruefung_Nr, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig) VALUES (4, 4, 'VDE 0701-0702 Verlängerungsleitung', 'VDE 0701-0702 extension cable', 19398679, 0);  -- 0x1280017
INSERT INTO Pruefung (Pruefung_ID, Pruefung_Nr, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig) VALUES (5, 5, 'VDE 0701-0702 PRCD Typ AC 30 mA', 'VDE 0701-0702 PRCD type AC 30 mA', 35201570832407, 0);  -- 0x200401200017
INSERT INTO Pruefung (Pruefung_ID, Pruefung_Nr, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig) VALUES (6, 6, 'VDE 0701-0702 PRCD Typ A 30 mA', 'VDE 0701-0702 PRCD type A 30 mA', 35218750701591, 0);  -- 0x200801200017
INSERT INTO Pruefung (Pruefung_ID, Pruefung_Nr, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig) VALUES (7, 7, 'VDE 0701-0702 SK II', 'VDE 0701-0702 PC II', 21103635, 0);  -- 0x1420413
INSERT INTO Pruefung (Pruefung_ID, Pruefung_Nr, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig) VALUES (8, 8, 'VDE 0701-0702 SK II Ersatzableitstrom', 'VDE 0701-0702 PC II alternative leakage', 21104659, 0);  -- 0x1420813
INSERT INTO Pruefung (Pruefung_ID, Pruefung_Nr, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig) VALUES (9, 9, 'VDE 0701-0702 SK III', 'VDE 0701-0702 PC III', 25165843, 0);  -- 0x1800013
INSERT INTO Pruefung (Pruefung_ID, Pruefung_Nr, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig) VALUES (10, 10, 'VDE 0751 SK I', 'VDE 0751 PC I', 35790871, 0);  -- 0x2222017
INSERT INTO Pruefung (Pruefung_ID, Pruefung_Nr, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig) VALUES (11, 11, 'VDE 0751 SK I Typ BF', 'VDE 0751 PC I type BF', 371335191, 0);  -- 0x16222017
INSERT INTO Pruefung (Pruefung_ID, Pruefung_Nr, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig) VALUES (12, 12, 'VDE 0751 SK I Typ CF', 'VDE 0751 PC I type CF', 639770647, 0);  -- 0x26222017
INSERT INTO Pruefung (Pruefung_ID, Pruefung_Nr, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig) VALUES (13, 13, 'VDE 0751 SK II', 'VDE 0751 PC II', 37896211, 0);  -- 0x2424013
INSERT INTO Pruefung (Pruefung_ID, Pruefung_Nr, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig) VALUES (14, 14, 'VDE 0751 SK II Typ BF', 'VDE 0751 PC II type BF', 373440531, 0);  -- 0x16424013
INSERT INTO Pruefung (Pruefung_ID, Pruefung_Nr, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig) VALUES (15, 15, 'VDE 0751 SK II Typ CF', 'VDE 0751 PC II type CF', 641875987, 0);  -- 0x26424013
INSERT INTO Pruefung (Pruefung_ID, Pruefung_Nr, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig) VALUES (16, 16, 'VDE 0544 SK I', 'VDE 0544 PC I', 562966061776919, 0);  -- 0x20003C0220017
INSERT INTO Pruefung (Pruefung_ID, Pruefung_Nr, Pruefung_Name, Pruefung_Name_EN, Pruefung_Ablauf, Ungueltig) VALUES (17, 17, 'VDE 0544 SK II', 'VDE 0544 PC II', 562966063874067, 0);  -- 0x20003C0420013

-- Limits of each fixed sequence: the factory defaults of Daten.SetDefaultWerte.
INSERT INTO Grenzwerte (Pruefung_Index, RSL_gw_rsl, RSL_gw_rsl_751, RSL_gw_rslx, RSL_gw_isl, RSL_gw_leit_laenge, RSL_gw_leit_quersch, RSL_gw_reserve1, RSL_gw_reserve2, RSL_gw_reserve3, RSL_gw_reserve4, RSL_gw_fest, RSL_gw_diff, RISO_gw_sk1, RISO_gw_sk1_heitz, RISO_gw_sk2, RISO_gw_sk3, RISO_gw_sk1_751, RISO_gw_sk2_751, RISO_gw_751_cf, RISO_gw_uiso, RISO_gw_uiso_sek_pe, RISO_gw_uiso_prim_sek, RISO_gw_schw_prim_schw, RISO_gw_schw_prim_koerp, RISO_gw_schw_schw_koerp, RISO_gw_reserve1, IABL_gw_sk1, IABL_gw_sk2, IABL_gw_sk1_751, IABL_gw_sk2_751, IABL_gw_anm_1_3, IABL_gw_anm_2, IABL_gw_bf_ac, IABL_gw_cf_ac, IABL_gw_bf_dc, IABL_gw_cf_dc, IABL_gw_iabl_schw, IABL_gw_reserve1, IABL_gw_reserve2, IABL_gw_reserve3, IBER_gw_sk1, IBER_gw_sk2, IBER_gw_ib, IBER_gw_ib_schw, IBER_gw_ib_schw_ausg, IBER_gw_reserve1, IBER_gw_reserve2, FUNKT_gw_sk1, FUNKT_gw_sk2, FUNKT_gw_sk1_751, FUNKT_gw_sk2_751, FUNKT_gw_reserve1, FUNKT_gw_reserve2, FUNKT_gw_reserve3, FUNKT_gw_reserve4, PELV_gw_upelv_peak, PELV_gw_upe, PELV_gw_schw_upeak, PELV_gw_reserve1, PELV_gw_reserve2, PELV_gw_reserve3, KABEL_gw_rleitung, KABEL_gw_leit_laenge, KABEL_gw_leit_quersch, KABEL_gw_anz_leiter, KABEL_gw_reserve1, KABEL_gw_reserve2, KABEL_gw_reserve3, KABEL_gw_reserve4, RCD_gw_iausl, RCD_gw_tausl_1I, RCD_gw_tausl_5I, RCD_gw_tausl_1_2I, RCD_gw_u_ber, RCD_gw_reserve1, RCD_gw_reserve2, RCD_gw_reserve3, RCD_gw_reserve4)
    VALUES (1,
        0.3,  -- RSL_gw_rsl
        0.3,  -- RSL_gw_rsl_751
        0.1,  -- RSL_gw_rslx
        0.2,  -- RSL_gw_isl
        5.0,  -- RSL_gw_leit_laenge
        1.5,  -- RSL_gw_leit_quersch
        0.0,  -- RSL_gw_reserve1
        0.0,  -- RSL_gw_reserve2
        0.0,  -- RSL_gw_reserve3
        0.0,  -- RSL_gw_reserve4
        0.0,  -- RSL_gw_fest
        0.0,  -- RSL_gw_diff
        1.0,  -- RISO_gw_sk1
        0.3,  -- RISO_gw_sk1_heitz
        2.0,  -- RISO_gw_sk2
        0.25,  -- RISO_gw_sk3
        2.0,  -- RISO_gw_sk1_751
        7.0,  -- RISO_gw_sk2_751
        70.0,  -- RISO_gw_751_cf
        500.0,  -- RISO_gw_uiso
        250.0,  -- RISO_gw_uiso_sek_pe
        500.0,  -- RISO_gw_uiso_prim_sek
        5.0,  -- RISO_gw_schw_prim_schw
        2.5,  -- RISO_gw_schw_prim_koerp
        2.5,  -- RISO_gw_schw_schw_koerp
        0.0,  -- RISO_gw_reserve1
        3.5,  -- IABL_gw_sk1
        0.5,  -- IABL_gw_sk2
        0.5,  -- IABL_gw_sk1_751
        0.1,  -- IABL_gw_sk2_751
        2.5,  -- IABL_gw_anm_1_3
        5.0,  -- IABL_gw_anm_2
        0.1,  -- IABL_gw_bf_ac
        0.01,  -- IABL_gw_cf_ac
        0.01,  -- IABL_gw_bf_dc
        0.01,  -- IABL_gw_cf_dc
        0.01,  -- IABL_gw_iabl_schw
        0.0,  -- IABL_gw_reserve1
        0.0,  -- IABL_gw_reserve2
        0.0,  -- IABL_gw_reserve3
        3.5,  -- IBER_gw_sk1
        0.5,  -- IBER_gw_sk2
        0.5,  -- IBER_gw_ib
        0.5,  -- IBER_gw_ib_schw
        10.0,  -- IBER_gw_ib_schw_ausg
        0.0,  -- IBER_gw_reserve1
        0.0,  -- IBER_gw_reserve2
        3.5,  -- FUNKT_gw_sk1
        0.5,  -- FUNKT_gw_sk2
        0.5,  -- FUNKT_gw_sk1_751
        0.1,  -- FUNKT_gw_sk2_751
        0.0,  -- FUNKT_gw_reserve1
        0.0,  -- FUNKT_gw_reserve2
        0.0,  -- FUNKT_gw_reserve3
        0.0,  -- FUNKT_gw_reserve4
        25.0,  -- PELV_gw_upelv_peak
        25.0,  -- PELV_gw_upe
        48.0,  -- PELV_gw_schw_upeak
        0.0,  -- PELV_gw_reserve1
        0.0,  -- PELV_gw_reserve2
        0.0,  -- PELV_gw_reserve3
        0.179,  -- KABEL_gw_rleitung
        5.0,  -- KABEL_gw_leit_laenge
        1.5,  -- KABEL_gw_leit_quersch
        3.0,  -- KABEL_gw_anz_leiter
        0.0,  -- KABEL_gw_reserve1
        0.0,  -- KABEL_gw_reserve2
        0.0,  -- KABEL_gw_reserve3
        0.0,  -- KABEL_gw_reserve4
        30.0,  -- RCD_gw_iausl
        300.0,  -- RCD_gw_tausl_1I
        40.0,  -- RCD_gw_tausl_5I
        300.0,  -- RCD_gw_tausl_1_2I
        25.0,  -- RCD_gw_u_ber
        0.0,  -- RCD_gw_reserve1
        0.0,  -- RCD_gw_reserve2
        0.0,  -- RCD_gw_reserve3
        0.0);  -- RCD_gw_reserve4
-- the same limits for every other sequence
INSERT INTO Grenzwerte (Pruefung_Index, RSL_gw_rsl, RSL_gw_rsl_751, RSL_gw_rslx, RSL_gw_isl, RSL_gw_leit_laenge, RSL_gw_leit_quersch, RSL_gw_reserve1, RSL_gw_reserve2, RSL_gw_reserve3, RSL_gw_reserve4, RSL_gw_fest, RSL_gw_diff, RISO_gw_sk1, RISO_gw_sk1_heitz, RISO_gw_sk2, RISO_gw_sk3, RISO_gw_sk1_751, RISO_gw_sk2_751, RISO_gw_751_cf, RISO_gw_uiso, RISO_gw_uiso_sek_pe, RISO_gw_uiso_prim_sek, RISO_gw_schw_prim_schw, RISO_gw_schw_prim_koerp, RISO_gw_schw_schw_koerp, RISO_gw_reserve1, IABL_gw_sk1, IABL_gw_sk2, IABL_gw_sk1_751, IABL_gw_sk2_751, IABL_gw_anm_1_3, IABL_gw_anm_2, IABL_gw_bf_ac, IABL_gw_cf_ac, IABL_gw_bf_dc, IABL_gw_cf_dc, IABL_gw_iabl_schw, IABL_gw_reserve1, IABL_gw_reserve2, IABL_gw_reserve3, IBER_gw_sk1, IBER_gw_sk2, IBER_gw_ib, IBER_gw_ib_schw, IBER_gw_ib_schw_ausg, IBER_gw_reserve1, IBER_gw_reserve2, FUNKT_gw_sk1, FUNKT_gw_sk2, FUNKT_gw_sk1_751, FUNKT_gw_sk2_751, FUNKT_gw_reserve1, FUNKT_gw_reserve2, FUNKT_gw_reserve3, FUNKT_gw_reserve4, PELV_gw_upelv_peak, PELV_gw_upe, PELV_gw_schw_upeak, PELV_gw_reserve1, PELV_gw_reserve2, PELV_gw_reserve3, KABEL_gw_rleitung, KABEL_gw_leit_laenge, KABEL_gw_leit_quersch, KABEL_gw_anz_leiter, KABEL_gw_reserve1, KABEL_gw_reserve2, KABEL_gw_reserve3, KABEL_gw_reserve4, RCD_gw_iausl, RCD_gw_tausl_1I, RCD_gw_tausl_5I, RCD_gw_tausl_1_2I, RCD_gw_u_ber, RCD_gw_reserve1, RCD_gw_reserve2, RCD_gw_reserve3, RCD_gw_reserve4)
    SELECT p.Pruefung_ID, g.RSL_gw_rsl, g.RSL_gw_rsl_751, g.RSL_gw_rslx, g.RSL_gw_isl, g.RSL_gw_leit_laenge, g.RSL_gw_leit_quersch, g.RSL_gw_reserve1, g.RSL_gw_reserve2, g.RSL_gw_reserve3, g.RSL_gw_reserve4, g.RSL_gw_fest, g.RSL_gw_diff, g.RISO_gw_sk1, g.RISO_gw_sk1_heitz, g.RISO_gw_sk2, g.RISO_gw_sk3, g.RISO_gw_sk1_751, g.RISO_gw_sk2_751, g.RISO_gw_751_cf, g.RISO_gw_uiso, g.RISO_gw_uiso_sek_pe, g.RISO_gw_uiso_prim_sek, g.RISO_gw_schw_prim_schw, g.RISO_gw_schw_prim_koerp, g.RISO_gw_schw_schw_koerp, g.RISO_gw_reserve1, g.IABL_gw_sk1, g.IABL_gw_sk2, g.IABL_gw_sk1_751, g.IABL_gw_sk2_751, g.IABL_gw_anm_1_3, g.IABL_gw_anm_2, g.IABL_gw_bf_ac, g.IABL_gw_cf_ac, g.IABL_gw_bf_dc, g.IABL_gw_cf_dc, g.IABL_gw_iabl_schw, g.IABL_gw_reserve1, g.IABL_gw_reserve2, g.IABL_gw_reserve3, g.IBER_gw_sk1, g.IBER_gw_sk2, g.IBER_gw_ib, g.IBER_gw_ib_schw, g.IBER_gw_ib_schw_ausg, g.IBER_gw_reserve1, g.IBER_gw_reserve2, g.FUNKT_gw_sk1, g.FUNKT_gw_sk2, g.FUNKT_gw_sk1_751, g.FUNKT_gw_sk2_751, g.FUNKT_gw_reserve1, g.FUNKT_gw_reserve2, g.FUNKT_gw_reserve3, g.FUNKT_gw_reserve4, g.PELV_gw_upelv_peak, g.PELV_gw_upe, g.PELV_gw_schw_upeak, g.PELV_gw_reserve1, g.PELV_gw_reserve2, g.PELV_gw_reserve3, g.KABEL_gw_rleitung, g.KABEL_gw_leit_laenge, g.KABEL_gw_leit_quersch, g.KABEL_gw_anz_leiter, g.KABEL_gw_reserve1, g.KABEL_gw_reserve2, g.KABEL_gw_reserve3, g.KABEL_gw_reserve4, g.RCD_gw_iausl, g.RCD_gw_tausl_1I, g.RCD_gw_tausl_5I, g.RCD_gw_tausl_1_2I, g.RCD_gw_u_ber, g.RCD_gw_reserve1, g.RCD_gw_reserve2, g.RCD_gw_reserve3, g.RCD_gw_reserve4
    FROM Pruefung p, Grenzwerte g WHERE g.Pruefung_Index = 1 AND p.Pruefung_ID > 1 ORDER BY p.Pruefung_ID;

COMMIT;
