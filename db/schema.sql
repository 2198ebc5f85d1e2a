-- The teltazo database in MariaDB's dialect: the tables and views that the program's SQL reads
-- and writes, their lookup rows and the first user. Loaded into the database `teltazo`.
SET NAMES utf8mb4;

CREATE TABLE T_karbar (
  id_karbar INT AUTO_INCREMENT PRIMARY KEY,
  name_karbar NVARCHAR(100) NOT NULL DEFAULT '',
  semat_karbar NVARCHAR(100) NOT NULL DEFAULT '',
  username_karbar NVARCHAR(50) NOT NULL,
  pass_karbar NVARCHAR(50) NOT NULL,
  condition_karbar INT NOT NULL DEFAULT 1,
  id_grup_nazer INT NOT NULL DEFAULT 0,
  type_of_sapt_t INT NOT NULL DEFAULT 0,
  id_markaz_hazeneh INT NOT NULL DEFAULT 0,
  v_masjedmehvari INT NOT NULL DEFAULT 0,
  t_report INT NOT NULL DEFAULT 2,
  v_tarh INT NOT NULL DEFAULT 0,
  v_eftari INT NOT NULL DEFAULT 0
);

-- Lookup lists: each group's rows, keyed by id_chid_public within the group.
CREATE TABLE T_public (
  id_public INT AUTO_INCREMENT PRIMARY KEY,
  id_gruop_public INT NOT NULL,
  id_chid_public INT NOT NULL,
  name_public NVARCHAR(100) NOT NULL,
  `condition` INT NOT NULL DEFAULT 1
);

-- Districts. Row 1 is "all districts" (tag '0'); row 2 is the central office.
CREATE TABLE T_markaz_hazeneh (
  id_markz INT AUTO_INCREMENT PRIMARY KEY,
  neme NVARCHAR(100) NOT NULL,
  tag NVARCHAR(10) NOT NULL DEFAULT '1',
  tag_1 NVARCHAR(10) NOT NULL DEFAULT '1',
  `condition` INT NOT NULL DEFAULT 1
);

INSERT INTO T_markaz_hazeneh (id_markz, neme, tag, tag_1) VALUES
  (1, 'همه مناطق', '0', '1'),
  (2, 'ستاد مرکزی', '1', '0'),
  (3, 'منطقه یک', '1', '1'),
  (4, 'منطقه دو', '1', '1'),
  (5, 'منطقه سه', '1', '1');

INSERT INTO T_karbar (id_karbar, name_karbar, semat_karbar, username_karbar, pass_karbar, condition_karbar,
  id_markaz_hazeneh, v_masjedmehvari, t_report) VALUES
  (1, 'مدیر سامانه', 'مدیر', 'admin', 'admin123', 1, 2, 1, 2);

-- Associations (no_tashakol 1 or 2, a permit type of T_public group 10) and organisation units
-- (no_tashakol 3). kod_masjed ties an association to a mosque.
CREATE TABLE T_tashakol (
  id_tasakol INT AUTO_INCREMENT PRIMARY KEY,
  name_tashakol NVARCHAR(200) NOT NULL,
  no_tashakol INT NOT NULL,
  kod_hamyar NVARCHAR(50) NOT NULL DEFAULT '',
  masol NVARCHAR(100) NOT NULL DEFAULT '',
  kod_meli_masol NVARCHAR(20) NOT NULL DEFAULT '',
  tel_masol NVARCHAR(50) NOT NULL DEFAULT '',
  kod_mojavez NVARCHAR(50) NOT NULL DEFAULT '',
  mantagh_shahrdari INT NOT NULL DEFAULT 0,
  adress NVARCHAR(400) NOT NULL DEFAULT '',
  kod_masjed INT NOT NULL DEFAULT 0
);

CREATE VIEW V_tashakol AS
  SELECT t.id_tasakol, t.name_tashakol, t.no_tashakol, t.kod_hamyar, t.masol, t.kod_meli_masol, t.tel_masol,
    t.kod_mojavez, t.mantagh_shahrdari, t.adress, p.name_public, m.neme AS mantaghe_sh, m.id_markz
  FROM T_tashakol t
  LEFT JOIN T_public p ON p.id_gruop_public = 10 AND p.id_chid_public = t.no_tashakol
  LEFT JOIN T_markaz_hazeneh m ON m.id_markz = t.mantagh_shahrdari;

INSERT INTO T_public (id_gruop_public, id_chid_public, name_public) VALUES
  (10, 0, 'همه'),
  (10, 1, 'دارای مجوز'),
  (10, 2, 'بدون مجوز'),
  (10, 3, 'واحد سازمانی');

-- Mosques. mantaghe is the district (T_markaz_hazeneh.id_markz), v_tarh_masjed the status
-- (T_public group 52), kod_hami the code that ties the mosque to an association's kod_hamyar.
CREATE TABLE T_masjed (
  id_masjed INT AUTO_INCREMENT PRIMARY KEY,
  mantaghe INT NOT NULL,
  v_tarh_masjed INT NOT NULL,
  name_masjed NVARCHAR(200) NOT NULL,
  adres NVARCHAR(400) NOT NULL DEFAULT '',
  metraj NVARCHAR(50) NOT NULL DEFAULT '',
  metraj_zerbana NVARCHAR(50) NOT NULL DEFAULT '',
  tel NVARCHAR(50) NOT NULL DEFAULT '',
  no_makan INT NOT NULL DEFAULT 0,
  sath INT NOT NULL DEFAULT 0,
  kod_posti NVARCHAR(20) NOT NULL DEFAULT '',
  kod_hami INT NOT NULL DEFAULT 0
);

CREATE VIEW V_masjed_all AS
  SELECT m.id_masjed, m.name_masjed, m.mantaghe, z.neme, m.v_tarh_masjed, p.name_public, p.id_gruop_public,
    m.kod_hami, m.adres,
    (SELECT t.masol FROM T_tashakol t WHERE m.kod_hami <> 0 AND t.kod_hamyar = CAST(m.kod_hami AS CHAR) ORDER BY t.id_tasakol DESC LIMIT 1) AS masol,
    (SELECT t.tel_masol FROM T_tashakol t WHERE m.kod_hami <> 0 AND t.kod_hamyar = CAST(m.kod_hami AS CHAR) ORDER BY t.id_tasakol DESC LIMIT 1) AS tel_masol
  FROM T_masjed m
  LEFT JOIN T_markaz_hazeneh z ON z.id_markz = m.mantaghe
  LEFT JOIN T_public p ON p.id_gruop_public = 52 AND p.id_chid_public = m.v_tarh_masjed;

-- A mosque's associations: permit status (T_public group 1006) and activity status (group 4).
CREATE TABLE T_tashalol_masjed (
  id_tashalol_masjed INT AUTO_INCREMENT PRIMARY KEY,
  id_masjed INT NOT NULL,
  mojavez_tashalol_masjed INT NOT NULL,
  v_tashalol_masjed INT NOT NULL,
  name_tashalol_masjed NVARCHAR(200) NOT NULL
);

CREATE VIEW V_tashakol_masjed AS
  SELECT t.*, m.name_public AS name_mojavez, v.name_public AS name_vazeyat
  FROM T_tashalol_masjed t
  LEFT JOIN T_public m ON m.id_gruop_public = 1006 AND m.id_chid_public = t.mojavez_tashalol_masjed
  LEFT JOIN T_public v ON v.id_gruop_public = 4 AND v.id_chid_public = t.v_tashalol_masjed;

INSERT INTO T_public (id_gruop_public, id_chid_public, name_public) VALUES
  (52, 0, 'همه'),
  (52, 1, 'محوری'),
  (52, 2, 'عادی'),
  (1006, 0, 'انتخاب کنید'),
  (1006, 1, 'دارای مجوز'),
  (1006, 2, 'فاقد مجوز'),
  (4, 0, 'انتخاب کنید'),
  (4, 1, 'فعال'),
  (4, 2, 'غیرفعال');

-- Services: how each is offered (T_public group 4000), its kind (4001), working group (4002),
-- status (4) and supervising body (T_nazer).
CREATE TABLE T_khadamat (
  id_khadamat INT AUTO_INCREMENT PRIMARY KEY,
  kodeng NVARCHAR(50) NOT NULL,
  name NVARCHAR(200) NOT NULL,
  no_erae INT NOT NULL DEFAULT 0,
  no_khedmat INT NOT NULL DEFAULT 0,
  kargroh INT NOT NULL DEFAULT 0,
  vahed NVARCHAR(50) NOT NULL DEFAULT '',
  hadeaghal NVARCHAR(50) NOT NULL DEFAULT '',
  hadeaksar NVARCHAR(50) NOT NULL DEFAULT '',
  vazeyat INT NOT NULL DEFAULT 0,
  tozehat NVARCHAR(400) NOT NULL DEFAULT '',
  nazer_ejraey INT NOT NULL DEFAULT 0
);

-- Supervising bodies; the "choose" row has id 0, as in T_public.
CREATE TABLE T_nazer (
  id_nazer INT PRIMARY KEY,
  name_nazer NVARCHAR(100) NOT NULL
);

CREATE VIEW V_khedmat AS
  SELECT k.*, e.name_public AS name_erae, n.name_public AS name_no_khedmat, g.name_public AS name_kargroh,
    v.name_public AS name_vazeyat, z.name_nazer
  FROM T_khadamat k
  LEFT JOIN T_public e ON e.id_gruop_public = 4000 AND e.id_chid_public = k.no_erae
  LEFT JOIN T_public n ON n.id_gruop_public = 4001 AND n.id_chid_public = k.no_khedmat
  LEFT JOIN T_public g ON g.id_gruop_public = 4002 AND g.id_chid_public = k.kargroh
  LEFT JOIN T_public v ON v.id_gruop_public = 4 AND v.id_chid_public = k.vazeyat
  LEFT JOIN T_nazer z ON z.id_nazer = k.nazer_ejraey
  ORDER BY k.kodeng;

-- Services requested for a mosque; mab_kol is mab times tedad.
CREATE TABLE T_khedmat_masjed (
  id_khedmat_masjed INT AUTO_INCREMENT PRIMARY KEY,
  id_masjed INT NOT NULL,
  id_khedmat INT NOT NULL,
  tedad INT NOT NULL,
  mab BIGINT NOT NULL,
  vahed NVARCHAR(50) NOT NULL DEFAULT '',
  id_vazeyat_darkast INT NOT NULL DEFAULT 0,
  name_khadamat NVARCHAR(200) NOT NULL DEFAULT '',
  mab_kol BIGINT NOT NULL,
  sal INT NOT NULL DEFAULT 0,
  id_markz_hazeneh INT NOT NULL DEFAULT 0,
  sry INT NOT NULL DEFAULT 0,
  tarekh_eray_khedmat NVARCHAR(10) NOT NULL DEFAULT ''
);

INSERT INTO T_nazer (id_nazer, name_nazer) VALUES
  (0, 'انتخاب کنید'),
  (1, 'معاونت فرهنگی'),
  (2, 'معاونت خدمات شهری');

INSERT INTO T_public (id_gruop_public, id_chid_public, name_public) VALUES
  (4000, 0, 'انتخاب کنید'),
  (4000, 1, 'حضوری'),
  (4000, 2, 'غیرحضوری'),
  (4001, 0, 'انتخاب کنید'),
  (4001, 1, 'فرهنگی'),
  (4001, 2, 'عمرانی'),
  (4002, 0, 'انتخاب کنید'),
  (4002, 1, 'کارگروه یک'),
  (4002, 2, 'کارگروه دو');

-- Service lists and their items; an item's mab_kol is mab times tedad.
CREATE TABLE T_list_khadamat (
  id_list_khadamat INT AUTO_INCREMENT PRIMARY KEY,
  name_list_khadamat NVARCHAR(200) NOT NULL
);

CREATE TABLE T_khadamat_list_child (
  id_khadamat_list_child INT AUTO_INCREMENT PRIMARY KEY,
  id_list_khadamat INT NOT NULL,
  id_khedmat INT NOT NULL,
  tedad INT NOT NULL,
  mab BIGINT NOT NULL,
  vahed NVARCHAR(50) NOT NULL DEFAULT '',
  id_vazeyat_darkast INT NOT NULL DEFAULT 0,
  name_khadamat NVARCHAR(200) NOT NULL DEFAULT '',
  mab_kol BIGINT NOT NULL,
  sal INT NOT NULL DEFAULT 0,
  id_markz_hazeneh INT NOT NULL DEFAULT 0,
  tarekh_eray_khedmat NVARCHAR(10) NOT NULL DEFAULT ''
);

CREATE VIEW V_khadamat_list_child AS
  SELECT c.*, k.kodeng
  FROM T_khadamat_list_child c
  LEFT JOIN T_khadamat k ON k.id_khadamat = c.id_khedmat;

CREATE VIEW V_sum_mab_khadamat_list_child AS
  SELECT id_list_khadamat, SUM(tedad) AS tedad, SUM(mab_kol) AS mab_kol
  FROM T_khadamat_list_child
  GROUP BY id_list_khadamat;

-- Iftar groups and their deliveries. tarekh is the Persian date, tarekh_n the same date as a
-- number (yyyymmdd), which orders the days.
CREATE TABLE T_grop_eftari (
  id_grop_eftari INT AUTO_INCREMENT PRIMARY KEY,
  name_grop_eftari NVARCHAR(200) NOT NULL,
  type_of INT NOT NULL DEFAULT 0
);

CREATE TABLE T_toze_eftari (
  eftari_id INT AUTO_INCREMENT PRIMARY KEY,
  no_darkhast INT NOT NULL DEFAULT 0,
  shomareh_nameh NVARCHAR(50) NOT NULL DEFAULT '',
  trarekh_nameh NVARCHAR(10) NOT NULL DEFAULT '',
  taeydkonandeh INT NOT NULL DEFAULT 0,
  mahal_tozeh NVARCHAR(200) NOT NULL DEFAULT '',
  rabet_tozeh NVARCHAR(100) NOT NULL DEFAULT '',
  tel_rabet_tozeh NVARCHAR(50) NOT NULL DEFAULT '',
  tedad_eftari INT NOT NULL,
  id_grop_eftari INT NOT NULL,
  tozehat NVARCHAR(400) NOT NULL DEFAULT '',
  tarekh NVARCHAR(10) NOT NULL,
  tarekh_n INT NOT NULL
);

CREATE VIEW V_amar_etekaf AS
  SELECT g.id_grop_eftari, g.name_grop_eftari, COALESCE(SUM(t.tedad_eftari), 0) AS tedad, COUNT(t.eftari_id) AS vadeh
  FROM T_grop_eftari g
  LEFT JOIN T_toze_eftari t ON t.id_grop_eftari = g.id_grop_eftari
  GROUP BY g.id_grop_eftari, g.name_grop_eftari;

CREATE VIEW V_sum_kol_eftari AS
  SELECT COALESCE(SUM(tedad_eftari), 0) AS tedad FROM T_toze_eftari;

CREATE VIEW V_amar_grup_etekaf AS
  SELECT id_grop_eftari, tarekh, tarekh_n, SUM(tedad_eftari) AS tedad
  FROM T_toze_eftari
  GROUP BY id_grop_eftari, tarekh, tarekh_n;

CREATE VIEW V_sum_etekaf_group AS
  SELECT g.id_grop_eftari, g.name_grop_eftari, COALESCE(SUM(t.tedad_eftari), 0) AS tedad
  FROM T_grop_eftari g
  LEFT JOIN T_toze_eftari t ON t.id_grop_eftari = g.id_grop_eftari
  GROUP BY g.id_grop_eftari, g.name_grop_eftari;
