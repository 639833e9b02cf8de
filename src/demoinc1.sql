-- The program's database (demoinc1.sdf), as an SQLite file for the SQL Server Compact stand-in
-- in stubs/SqlServerCe. The build runs this script with the sqlite3 tool (src/demoinc1.targets).
--
-- Type names are SQL Server's: Mono.Data.Sqlite returns Int64/Int32/Int16/Double/String/DateTime
-- by them, and SQLite gives the numeric ones numeric affinity, so "0"/"1" string parameters are
-- stored and compared as numbers. DATETIME values are stored as text 'yyyy-MM-dd HH:mm:ss'.
-- Every text column is COLLATE NOCASE: the stand-in replaces SQLite's NOCASE with one that
-- ignores case by Turkish rules and trailing spaces, as SQL Server Compact's collation did.
-- The primary keys make a second INSERT of the same key fail (error 25016 in the program).

PRAGMA journal_mode = WAL;

CREATE TABLE kartlar (
  kartno BIGINT PRIMARY KEY, ad NVARCHAR(50) COLLATE NOCASE, soyad NVARCHAR(50) COLLATE NOCASE,
  sicil NVARCHAR(50) COLLATE NOCASE, bolum NVARCHAR(50) COLLATE NOCASE, saat_ucret FLOAT,
  tarih1 DATETIME, tarih2 DATETIME, g_gecis INT, g_sure INT, genel_kontor FLOAT, anti_pb INT,
  kapasite_kont INT, kontor_kont INT, skontor_kont INT, para_kont INT, kart_grup BIGINT,
  kart BIGINT, hesap NVARCHAR(20) COLLATE NOCASE, giris_tarih DATETIME,
  tel NVARCHAR(50) COLLATE NOCASE, e_mail NVARCHAR(100) COLLATE NOCASE,
  notlar NVARCHAR(400) COLLATE NOCASE, para FLOAT, as_kont INT, id_kap INT);
CREATE TABLE kart_ekler (
  kartno BIGINT PRIMARY KEY, ana_kartno BIGINT, kart_cins INT, ad NVARCHAR(50) COLLATE NOCASE,
  soyad NVARCHAR(50) COLLATE NOCASE, kod NVARCHAR(50) COLLATE NOCASE);
CREATE TABLE kart_asansor (
  kartno BIGINT, as_no INT, p_id NVARCHAR(10) COLLATE NOCASE, durak NVARCHAR(64) COLLATE NOCASE,
  PRIMARY KEY (kartno, as_no));
CREATE TABLE kart_grubu (kart_grup BIGINT PRIMARY KEY, tanim NVARCHAR(50) COLLATE NOCASE);
CREATE TABLE grup_okuyucu_det (
  kart_grup BIGINT, term_id INT, reader_id INT, PRIMARY KEY (kart_grup, term_id, reader_id));
CREATE TABLE kart_hareket (
  kartno BIGINT, tarih DATETIME, term_id INT, reader_id INT, ad NVARCHAR(50) COLLATE NOCASE,
  soyad NVARCHAR(50) COLLATE NOCASE, sicil NVARCHAR(50) COLLATE NOCASE,
  bolum NVARCHAR(50) COLLATE NOCASE, kart_grup BIGINT, reader_tanim NVARCHAR(50) COLLATE NOCASE,
  term_tanim NVARCHAR(50) COLLATE NOCASE, saat_ucret FLOAT, gir_cik INT, para FLOAT, kontor INT,
  gecis_tip SMALLINT);
CREATE TABLE kart_islem (
  kartno BIGINT, tarih DATETIME, ad NVARCHAR(50) COLLATE NOCASE, soyad NVARCHAR(50) COLLATE NOCASE,
  islem NVARCHAR(20) COLLATE NOCASE, kullanici NVARCHAR(50) COLLATE NOCASE, kontor FLOAT,
  tutar FLOAT, tarih1 DATETIME, tarih2 DATETIME, bolum NVARCHAR(50) COLLATE NOCASE,
  kart_grup BIGINT);
CREATE TABLE silinen_kartlar (kartno BIGINT, tarih DATETIME);
CREATE TABLE kart_index (
  kart_ind NVARCHAR(200) COLLATE NOCASE PRIMARY KEY, tarih DATETIME, kart4 INT,
  kart2 NVARCHAR(20) COLLATE NOCASE);
CREATE TABLE kullanici (
  kullanici NVARCHAR(50) COLLATE NOCASE PRIMARY KEY, sifre NVARCHAR(50) COLLATE NOCASE,
  tarih DATETIME, sistemler NVARCHAR(20) COLLATE NOCASE, aciklama NVARCHAR(100) COLLATE NOCASE,
  sayfalar INT);
CREATE TABLE bolum (bolum NVARCHAR(50) COLLATE NOCASE PRIMARY KEY);
CREATE TABLE ipler (
  id_no INT, ip_no NVARCHAR(50) COLLATE NOCASE, tanim NVARCHAR(50) COLLATE NOCASE, port INT,
  tur NVARCHAR(50) COLLATE NOCASE, fonk INT);
CREATE TABLE terminal (term_id INT PRIMARY KEY, tanim NVARCHAR(50) COLLATE NOCASE);
CREATE TABLE reader (
  r_termid INT, r_id INT, r_grup INT, tanim NVARCHAR(50) COLLATE NOCASE, fonk INT,
  giris_kont INT, PRIMARY KEY (r_termid, r_id));
CREATE TABLE kapi (
  kapi INT PRIMARY KEY, tanim NVARCHAR(50) COLLATE NOCASE, giris_id INT, giris_rd INT,
  cikis_id INT, cikis_rd INT);
CREATE TABLE kapi_ac_det (
  tarih DATETIME, term_id INT, reader_id INT, tanim NVARCHAR(50) COLLATE NOCASE,
  kullanici NVARCHAR(50) COLLATE NOCASE);
CREATE TABLE kapi_kilit_det (
  tarih DATETIME, term_id INT, reader_id INT, tanim NVARCHAR(50) COLLATE NOCASE,
  kullanici NVARCHAR(50) COLLATE NOCASE);
CREATE TABLE rota (rota_no INT PRIMARY KEY, tanim NVARCHAR(50) COLLATE NOCASE);
CREATE TABLE rota_det (rota_no INT, term_id INT, reader_id INT);
CREATE TABLE ziyaretci (
  kartno BIGINT, giris_tarih DATETIME, id NVARCHAR(50) COLLATE NOCASE,
  ad NVARCHAR(50) COLLATE NOCASE, soyad NVARCHAR(50) COLLATE NOCASE,
  z_kod NVARCHAR(50) COLLATE NOCASE, firma NVARCHAR(100) COLLATE NOCASE,
  aciklama NVARCHAR(200) COLLATE NOCASE, kisi SMALLINT, personel_ad NVARCHAR(50) COLLATE NOCASE,
  personel_soyad NVARCHAR(50) COLLATE NOCASE, personel_bolum NVARCHAR(50) COLLATE NOCASE,
  grup BIGINT, kapi NVARCHAR(400) COLLATE NOCASE, tel NVARCHAR(50) COLLATE NOCASE,
  giris_kullanici NVARCHAR(50) COLLATE NOCASE, cikis_tarih DATETIME,
  cikis_kullanici NVARCHAR(50) COLLATE NOCASE, as_kont INT,
  PRIMARY KEY (kartno, giris_tarih));
CREATE TABLE ziyaretci_asansor (
  kartno BIGINT, giris_tarih DATETIME, as_no INT, p_id NVARCHAR(10) COLLATE NOCASE,
  durak NVARCHAR(64) COLLATE NOCASE, PRIMARY KEY (kartno, giris_tarih, as_no));
CREATE TABLE ziyaretci_hareket (
  kartno BIGINT, tarih DATETIME, term_id INT, reader_id INT, ad NVARCHAR(50) COLLATE NOCASE,
  soyad NVARCHAR(50) COLLATE NOCASE, reader_tanim NVARCHAR(50) COLLATE NOCASE,
  term_tanim NVARCHAR(50) COLLATE NOCASE, grup BIGINT);
CREATE TABLE ziyaretci_kod (kartno BIGINT, id NVARCHAR(50) COLLATE NOCASE);
CREATE TABLE asansor (as_no INT PRIMARY KEY, as_ad NVARCHAR(50) COLLATE NOCASE, p_id INT);
CREATE TABLE as_det (
  as_no INT, dur_no INT, dur_ad NVARCHAR(50) COLLATE NOCASE, PRIMARY KEY (as_no, dur_no));
CREATE TABLE as_grup (as_gno BIGINT PRIMARY KEY, tanim NVARCHAR(50) COLLATE NOCASE);
CREATE TABLE as_gdet (
  as_gno BIGINT, as_no INT, as_pid NVARCHAR(10) COLLATE NOCASE,
  as_durak NVARCHAR(64) COLLATE NOCASE, PRIMARY KEY (as_gno, as_no));
CREATE TABLE pk_io (
  kk_deger INT,   kk_id SMALLINT, kk_pgrup SMALLINT, kk_sure INT, kk_role NVARCHAR(8) COLLATE NOCASE,
  ke_deger INT,   ke_id SMALLINT, ke_pgrup SMALLINT, ke_sure INT, ke_role NVARCHAR(8) COLLATE NOCASE,
  kb_deger INT,   kb_id SMALLINT, kb_pgrup SMALLINT, kb_sure INT, kb_role NVARCHAR(8) COLLATE NOCASE,
  pk_deger FLOAT, pk_id SMALLINT, pk_pgrup SMALLINT, pk_sure INT, pk_role NVARCHAR(8) COLLATE NOCASE,
  pe_deger FLOAT, pe_id SMALLINT, pe_pgrup SMALLINT, pe_sure INT, pe_role NVARCHAR(8) COLLATE NOCASE,
  pb_deger FLOAT, pb_id SMALLINT, pb_pgrup SMALLINT, pb_sure INT, pb_role NVARCHAR(8) COLLATE NOCASE);

-- The administrator: user admin, password admin, every right.
INSERT INTO kullanici (kullanici, sifre, tarih, sistemler, aciklama, sayfalar)
VALUES ('admin', 'admin', '2024-01-01 00:00:00', '11111111111111111111', '', NULL);
