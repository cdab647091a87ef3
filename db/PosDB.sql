-- PosDB: the shared database of the till (pos) and the back office (Super), as the code uses it.
-- A SQLite file takes the place of the Access PosDB.mdb (see stubs/OleDb). Declared types map back
-- to Jet's: INTEGER = Long, REAL = Double, TEXT = Text, DATETIME = Date/Time (kept as text
-- yyyy-MM-dd HH:mm:ss), BOOLEAN = Yes/No (0/1). Text compares without case, as in Jet.
CREATE TABLE SPDL_Table (id INTEGER PRIMARY KEY AUTOINCREMENT, dlmc TEXT COLLATE NOCASE, loc INTEGER);
CREATE TABLE SPZL_Table (id INTEGER PRIMARY KEY AUTOINCREMENT, spmc TEXT COLLATE NOCASE, sptm TEXT COLLATE NOCASE,
  spbm TEXT COLLATE NOCASE, spdl_id INTEGER, spxl_id INTEGER, spcd TEXT COLLATE NOCASE, spdw TEXT COLLATE NOCASE,
  dqjg_id INTEGER, spgg TEXT COLLATE NOCASE, spsm TEXT COLLATE NOCASE, kcxx REAL);
CREATE TABLE SPJG_Table (id INTEGER PRIMARY KEY AUTOINCREMENT, SPZL_id INTEGER, SPLSJ REAL, SPZDLSJ REAL, SPDQZKJ REAL,
  SPPVJ REAL, SPHYJ REAL, SPJGRQ DATETIME, SM TEXT COLLATE NOCASE, SPZPSM TEXT COLLATE NOCASE, KYSZP BOOLEAN,
  SPZP_id TEXT COLLATE NOCASE, SPHYJ2 REAL, SPHYJ3 REAL, SPHYJ4 REAL, jf BOOLEAN);
CREATE TABLE SPCK_Table (id INTEGER PRIMARY KEY AUTOINCREMENT, SPZL_id INTEGER, SPJG_id INTEGER, SPXSJ REAL, SPSL REAL,
  CKYY INTEGER, CKDateTime DATETIME, SM TEXT COLLATE NOCASE, SZP BOOLEAN, SPQTXS_id INTEGER, GHS_id INTEGER,
  YGH_id INTEGER, JHJ REAL, KF_id INTEGER);
CREATE TABLE CKLY_Table (id INTEGER PRIMARY KEY AUTOINCREMENT, CK_id INTEGER, CKSL REAL, SPZL_id INTEGER, RK_id INTEGER);
CREATE TABLE SPQTXS_Table (id INTEGER PRIMARY KEY AUTOINCREMENT, QTLSH TEXT COLLATE NOCASE, ygh INTEGER, HY INTEGER,
  SS REAL, KF_id INTEGER);
CREATE TABLE QTXJ_Table (id INTEGER PRIMARY KEY AUTOINCREMENT, spqtxs_id INTEGER, CLTime DATETIME, ygh_id INTEGER, xjje REAL);
CREATE TABLE QYYL_Table (id INTEGER PRIMARY KEY AUTOINCREMENT, spqtxs_id INTEGER, CLTime DATETIME, ygh_id INTEGER, ylje REAL);
CREATE TABLE QTYL_Table (id INTEGER PRIMARY KEY AUTOINCREMENT, spqtxs_id INTEGER, CLTime DATETIME, ygh_id INTEGER, ylje REAL);
CREATE TABLE QTKF_Table (id INTEGER PRIMARY KEY AUTOINCREMENT, spqtxs_id INTEGER, CLTime DATETIME, ygh_id INTEGER,
  hy_id INTEGER, czje REAL, czyy INTEGER, czid INTEGER);
-- Read by column number: SPTM must be column 2 and SPBM column 15.
CREATE TABLE QTLS_Table (id INTEGER PRIMARY KEY AUTOINCREMENT, SPZL_id INTEGER, SPTM TEXT COLLATE NOCASE,
  SPMC TEXT COLLATE NOCASE, SPLSJ REAL, SPXSJ REAL, LSSL REAL, LSDW TEXT COLLATE NOCASE, LSH TEXT COLLATE NOCASE,
  GDH INTEGER, SPGG TEXT COLLATE NOCASE, SPZDLSJ REAL, XJ REAL, ZQL REAL, SZP BOOLEAN, SPBM TEXT COLLATE NOCASE,
  spzpsm TEXT COLLATE NOCASE, SPZP_id TEXT COLLATE NOCASE, zpys BOOLEAN, zpdzsp_id TEXT COLLATE NOCASE,
  dqjg_id INTEGER, jf BOOLEAN);
-- Read by column number: GDH must be column 0.
CREATE TABLE QTGD_Table (GDH INTEGER PRIMARY KEY, LSH TEXT COLLATE NOCASE, GDSJ DATETIME, hyid INTEGER);
CREATE TABLE HY_Table (id INTEGER PRIMARY KEY AUTOINCREMENT, HYKH TEXT COLLATE NOCASE, ygh INTEGER, StartTime DATETIME,
  ZT BOOLEAN, Phone TEXT COLLATE NOCASE, address TEXT COLLATE NOCASE, name TEXT COLLATE NOCASE, ZJF INTEGER,
  YDHJF INTEGER, SM TEXT COLLATE NOCASE, SR TEXT COLLATE NOCASE, CZ BOOLEAN);
CREATE TABLE LSH_Table (ind INTEGER PRIMARY KEY AUTOINCREMENT, ygh INTEGER, id INTEGER, datatime DATETIME,
  ygmc TEXT COLLATE NOCASE, ygkl TEXT COLLATE NOCASE, jbtime1 DATETIME, jbxj1 REAL, jbtime2 DATETIME, jbxj2 REAL,
  zt BOOLEAN, SM1 TEXT COLLATE NOCASE, SM2 TEXT COLLATE NOCASE, qx INTEGER);
CREATE TABLE Set_Table (JF1 INTEGER, JF2 INTEGER, JF3 INTEGER, JF4 INTEGER, XFQSDJF REAL, JF1ZK REAL, JF2ZK REAL,
  JF3ZK REAL, JF4ZK REAL);
CREATE TABLE TMSet_Table (id INTEGER PRIMARY KEY, BSM TEXT COLLATE NOCASE, SPM INTEGER, ZSM INTEGER, XSM INTEGER);
CREATE TABLE GHS_Table (id INTEGER PRIMARY KEY AUTOINCREMENT, GHS TEXT COLLATE NOCASE, phone TEXT COLLATE NOCASE,
  name TEXT COLLATE NOCASE);
CREATE TABLE XSY_Table (id INTEGER PRIMARY KEY AUTOINCREMENT, mc TEXT COLLATE NOCASE, xsgh TEXT COLLATE NOCASE,
  sm TEXT COLLATE NOCASE);
CREATE TABLE XSYXS_Table (id INTEGER PRIMARY KEY AUTOINCREMENT, spqtxs_id INTEGER, xsy_id INTEGER, xstime DATETIME);
CREATE TABLE PD_Table (id INTEGER PRIMARY KEY AUTOINCREMENT, spzl_id INTEGER, sptm TEXT COLLATE NOCASE,
  spmc TEXT COLLATE NOCASE, spdw TEXT COLLATE NOCASE, kc REAL, pdsl REAL, pfsl REAL, sj DATETIME, gx BOOLEAN);
-- Read by column number: id must be column 0.
CREATE TABLE SPRKTemp_Table (id INTEGER, ghs TEXT COLLATE NOCASE, ghs_id INTEGER, hyj1 REAL, hyj2 REAL, hyj3 REAL,
  hyj4 REAL, kjf BOOLEAN, SM TEXT COLLATE NOCASE, spbm TEXT COLLATE NOCASE, spdi_id INTEGER, spdl TEXT COLLATE NOCASE,
  spdqlsj REAL, spdw TEXT COLLATE NOCASE, spjg_id INTEGER, spjj REAL, splsj REAL, spmc TEXT COLLATE NOCASE, spsl REAL,
  sptm TEXT COLLATE NOCASE, spzl_id INTEGER, zdlsj REAL, zpbm TEXT COLLATE NOCASE, jhje REAL);
CREATE TABLE SZTM_Table (id INTEGER PRIMARY KEY AUTOINCREMENT, spbm TEXT COLLATE NOCASE, spmc TEXT COLLATE NOCASE,
  spdw TEXT COLLATE NOCASE, spjg REAL, spsl REAL, xj REAL);
CREATE TABLE BZSPTM_Table (id INTEGER PRIMARY KEY AUTOINCREMENT, spmc TEXT COLLATE NOCASE, sptm TEXT COLLATE NOCASE, jg REAL);
-- Deleting a stock line deletes its allocations (CKLY_Table.CK_id), as a cascading relationship
-- does: the code deletes sold lines without touching CKLY_Table (CleanClass's day summary replaces
-- the deleted lines' allocations with its own; THHHandle.DelRowForSHTB, SPCKTBClass.DelCK).
CREATE TRIGGER SPCK_Table_Delete AFTER DELETE ON SPCK_Table
BEGIN
  DELETE FROM CKLY_Table WHERE CK_id = OLD.id;
END;
-- Deleting a sale deletes its member-card spending (QTKF_Table czyy 2), as a cascading relationship
-- does: CleanClass's period roll-up deletes the sales after writing their spending as one row per member.
CREATE TRIGGER SPQTXS_Table_Delete AFTER DELETE ON SPQTXS_Table
BEGIN
  DELETE FROM QTKF_Table WHERE spqtxs_id = OLD.id AND czyy = 2;
END;

-- A product with its current price (SPZL_Table.dqjg_id). It must not show SPZL_id, SPSL or SPXSJ,
-- which queries joining it with SPCK_Table name without a table.
CREATE VIEW SPZLAndSPJG AS
  SELECT z.id, z.spmc, z.sptm, z.spbm, z.spdl_id, z.spdw, z.dqjg_id, z.spgg,
         j.SPLSJ, j.SPZDLSJ, j.SPDQZKJ, j.SPHYJ, j.SPHYJ2, j.SPHYJ3, j.SPHYJ4, j.SPZPSM, j.KYSZP, j.SPZP_id, j.jf
  FROM SPZL_Table z LEFT JOIN SPJG_Table j ON j.id = z.dqjg_id;
-- What is left of each goods receipt (CKYY = 2): its quantity less what outgoing lines took from it
-- (CKLY_Table.RK_id).
CREATE VIEW NEWKCView AS
  SELECT a.id, a.SPZL_id, a.SPSL - IFNULL((SELECT SUM(l.CKSL) FROM CKLY_Table l WHERE l.RK_id = a.id), 0) AS kc, a.JHJ
  FROM SPCK_Table a WHERE a.CKYY = 2;
-- Stock per received product: zkc what is left of its receipts, pjjhj their average purchase price,
-- kcje the stock's purchase value, dqlsj the current retail price, yjxse the stock at that price,
-- yjmlr the expected margin. Products never received are not in it.
CREATE VIEW SPKCZLView AS
  SELECT z.id, z.spmc, z.sptm, z.spbm, z.spdw, z.spdl_id, z.kcxx,
         SUM(k.kc) AS zkc, SUM(k.kc * k.JHJ) / SUM(k.kc) AS pjjhj, SUM(k.kc * k.JHJ) AS kcje, j.SPLSJ AS dqlsj,
         SUM(k.kc) * j.SPLSJ AS yjxse, SUM(k.kc) * j.SPLSJ - SUM(k.kc * k.JHJ) AS yjmlr
  FROM (NEWKCView k INNER JOIN SPZL_Table z ON z.id = k.SPZL_id) LEFT JOIN SPJG_Table j ON j.id = z.dqjg_id
  GROUP BY z.id, z.spmc, z.sptm, z.spbm, z.spdw, z.spdl_id, z.kcxx, j.SPLSJ;
-- Purchase cost of each outgoing line, per sales slip, as a negative amount like the slip's total
-- (SPSL * SPXSJ of a sale is negative): the quantity taken from each receipt at its purchase price.
CREATE VIEW LSCBView AS
  SELECT d.SPQTXS_id, d.id AS CK_id, -(l.CKSL * c.JHJ) AS cb
  FROM (CKLY_Table l INNER JOIN SPCK_Table d ON d.id = l.CK_id) LEFT JOIN SPCK_Table c ON c.id = l.RK_id;

-- The rows the code expects to find.
INSERT INTO Set_Table VALUES (100, 500, 1000, 2000, 10, 0, 0, 0, 0);
INSERT INTO TMSet_Table (id, BSM, SPM, ZSM, XSM) VALUES (1, '', 0, 0, 0), (2, '', 0, 0, 0), (3, '', 0, 0, 0);
-- Slip 1 gathers receipts, returns without a slip, write-offs and summaries.
INSERT INTO SPQTXS_Table (id, QTLSH, ygh, HY, SS, KF_id) VALUES (1, 'thh', 0, 0, 0, 1);
-- The first login: employee number 1, password 123 (the login screen's hint), full rights (qx 2).
INSERT INTO LSH_Table (ygh, id, datatime, ygmc, ygkl, jbxj1, jbxj2, zt, qx) VALUES (1, 1, '2024-01-01 00:00:00', '管理员', '123', 0, 0, 0, 2);
