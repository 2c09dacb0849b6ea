-- renmeNex database: schema and seed. The build turns it into Data/renmeNex.sdf (a SQLite file).
-- Dates: DATETIME as text 'yyyy-MM-dd HH:mm:ss'; tblTable.check_in as text 'dd/MM/yyyy HH:mm'.

CREATE TABLE tblSysVar (var_name nvarchar(30) PRIMARY KEY, var_value nvarchar(255));

CREATE TABLE tblUser (id int PRIMARY KEY, username nvarchar(30) NOT NULL, Name nvarchar(50), password nvarchar(50),
  rpright nvarchar(255), status bit DEFAULT 1);

CREATE TABLE tblTable (id nvarchar(3) PRIMARY KEY, description nvarchar(50), status bit DEFAULT 1,
  isbusy bit DEFAULT 0, isbooked bit DEFAULT 0, check_in nvarchar(16));

CREATE TABLE tblTableInfo (id nvarchar(3), goods_id nvarchar(20), qty decimal DEFAULT 0, price decimal DEFAULT 0);

CREATE TABLE tblGroup (grp_id nvarchar(10) PRIMARY KEY, description nvarchar(50));

CREATE TABLE tblSupplier (supp_id nvarchar(10) PRIMARY KEY, description nvarchar(80));

CREATE TABLE tblTax (tax_code nvarchar(10) PRIMARY KEY, description nvarchar(50), vat_rate decimal DEFAULT 0);

CREATE TABLE tblGoods (goods_id nvarchar(20) PRIMARY KEY, full_name nvarchar(80), grp_id nvarchar(10),
  supp_id nvarchar(10), unit nvarchar(10), price decimal DEFAULT 0, tax_code nvarchar(10));

CREATE TABLE tblStore (id nvarchar(10) PRIMARY KEY, description nvarchar(50), type nvarchar(2));

CREATE TABLE tblStockInfo (id nvarchar(10), goods_id nvarchar(20),
  begin_qty decimal DEFAULT 0, imp_qty decimal DEFAULT 0, exp_qty decimal DEFAULT 0,
  begin_amt decimal DEFAULT 0, imp_amt decimal DEFAULT 0, exp_amt decimal DEFAULT 0);

CREATE TABLE tblTransaction (trans_num nvarchar(20), trans_code nvarchar(2), tran_date datetime, tran_time nvarchar(5),
  goods_id nvarchar(20), qty decimal DEFAULT 0, amount decimal DEFAULT 0, discount decimal DEFAULT 0,
  surplus decimal DEFAULT 0, vat_amt decimal DEFAULT 0, exp_id nvarchar(10), imp_id nvarchar(10),
  table_id nvarchar(3), time_in nvarchar(16), user_id int, status bit DEFAULT 1);

CREATE TABLE tblTransValue (trans_num nvarchar(20) PRIMARY KEY, trans_code nvarchar(2), tran_date datetime,
  tran_time nvarchar(5), table_id nvarchar(3), user_id int, amount decimal DEFAULT 0, discount decimal DEFAULT 0,
  fee_amt decimal DEFAULT 0, vat_amt decimal DEFAULT 0, frcustomer decimal DEFAULT 0, status bit DEFAULT 1);

CREATE TABLE tblReports (idx int PRIMARY KEY, dep_id int, rep_name nvarchar(80), description nvarchar(255),
  [procedure] nvarchar(50), dep_code nvarchar(10), status bit DEFAULT 1, checked bit DEFAULT 0);

CREATE TABLE STK_GL (id nvarchar(10), goods_id nvarchar(20), grp_id nvarchar(10), full_name nvarchar(80), user_id int,
  tend_qty decimal DEFAULT 0, tend_amt decimal DEFAULT 0, timp_qty decimal DEFAULT 0, timp_amt decimal DEFAULT 0,
  texp_qty decimal DEFAULT 0, texp_amt decimal DEFAULT 0, beg_qty decimal DEFAULT 0, beg_amt decimal DEFAULT 0,
  end_qty decimal DEFAULT 0, end_amt decimal DEFAULT 0, rt_qty decimal DEFAULT 0, rt_amt decimal DEFAULT 0,
  rb_qty decimal DEFAULT 0, rb_amt decimal DEFAULT 0, frsupp_qty decimal DEFAULT 0, frsupp_amt decimal DEFAULT 0,
  tosupp_qty decimal DEFAULT 0, tosupp_amt decimal DEFAULT 0, frdealer_qty decimal DEFAULT 0, frdealer_amt decimal DEFAULT 0,
  todealer_qty decimal DEFAULT 0, todealer_amt decimal DEFAULT 0, frstk_qty decimal DEFAULT 0, frstk_amt decimal DEFAULT 0,
  tostk_qty decimal DEFAULT 0, tostk_amt decimal DEFAULT 0, frwstk_qty decimal DEFAULT 0, frwstk_amt decimal DEFAULT 0,
  towstk_qty decimal DEFAULT 0, towstk_amt decimal DEFAULT 0, toowner_qty decimal DEFAULT 0, toowner_amt decimal DEFAULT 0);

-- Settings: m_name, m_address, m_phone, m_vatnum are kept encrypted (cSecurity.DecryptMd5 with cSecurity.passEncrypt)
INSERT INTO tblSysVar VALUES ('m_softname', 'renmeNex - Quản lý quán cà phê');
INSERT INTO tblSysVar VALUES ('m_name', 'YytpeIELcdVQRkOBCCjv2dpPh3BCzN0Uav3wtmdnKSI=');
INSERT INTO tblSysVar VALUES ('m_address', 'Fu4CgCYYGdsGAZe57JdWeLW29xqlSNdFrIuUnNJhNMc=');
INSERT INTO tblSysVar VALUES ('m_phone', 'TdaL31cMHiFUx1AR5RUZQf3sdESIzeZI');
INSERT INTO tblSysVar VALUES ('m_vatnum', 'Zfp+9ZSEhckJbU9lGfvpoQ==');
INSERT INTO tblSysVar VALUES ('m_bottominv', 'Cảm ơn quý khách, hẹn gặp lại!');
INSERT INTO tblSysVar VALUES ('m_logoshow', '1');
INSERT INTO tblSysVar VALUES ('m_logo', 'logo.png');
INSERT INTO tblSysVar VALUES ('m_adminallow', '1');
INSERT INTO tblSysVar VALUES ('m_wrkdate', '2026-12-05');
INSERT INTO tblSysVar VALUES ('m_email', 'ketoan@localhost');

-- rpright: cSecurity.SimpleCrypt of the tblReports idx list; the administrator has all 17, the cashier 1;2;3;6;7;8;
INSERT INTO tblUser VALUES (1, 'admin', 'Quản trị', '123', '±»²»³»´»µ»¶»·»¸»¹»±°»±±»±²»±³»±´»±µ»±¶»±·»', 1);
INSERT INTO tblUser VALUES (2, 'thungan', 'Thu ngân', '456', '±»²»³»¶»·»¸»', 1);

-- B01, B02 busy with items; B03 booked; B04 to B08 free; B09 out of use
INSERT INTO tblTable VALUES ('B01', 'Bàn 1 - tầng trệt', 1, 1, 0, '05/12/2026 08:30');
INSERT INTO tblTable VALUES ('B02', 'Bàn 2 - tầng trệt', 1, 1, 0, '05/12/2026 09:10');
INSERT INTO tblTable VALUES ('B03', 'Bàn 3 - tầng trệt', 1, 0, 1, NULL);
INSERT INTO tblTable VALUES ('B04', 'Bàn 4 - tầng trệt', 1, 0, 0, NULL);
INSERT INTO tblTable VALUES ('B05', 'Bàn 5 - sân vườn', 1, 0, 0, NULL);
INSERT INTO tblTable VALUES ('B06', 'Bàn 6 - sân vườn', 1, 0, 0, NULL);
INSERT INTO tblTable VALUES ('B07', 'Bàn 7 - lầu 1', 1, 0, 0, NULL);
INSERT INTO tblTable VALUES ('B08', 'Bàn 8 - lầu 1', 1, 0, 0, NULL);
INSERT INTO tblTable VALUES ('B09', 'Bàn 9 - đang sửa', 0, 0, 0, NULL);

INSERT INTO tblTableInfo VALUES ('B01', 'CF01', 2, 20000);
INSERT INTO tblTableInfo VALUES ('B01', 'BA01', 1, 15000);
INSERT INTO tblTableInfo VALUES ('B02', 'CF01', 1, 20000);
INSERT INTO tblTableInfo VALUES ('B02', 'TR01', 2, 30000);

INSERT INTO tblGroup VALUES ('CF', 'Cà phê');
INSERT INTO tblGroup VALUES ('TR', 'Trà');
INSERT INTO tblGroup VALUES ('NU', 'Nước ép');
INSERT INTO tblGroup VALUES ('BA', 'Bánh');

INSERT INTO tblSupplier VALUES ('NCC01', 'Công ty Cà phê Trung Nguyên');
INSERT INTO tblSupplier VALUES ('NCC02', 'Công ty Trà Phúc Long');
INSERT INTO tblSupplier VALUES ('NCC03', 'Lò bánh Hạnh Phúc');

INSERT INTO tblTax VALUES ('VAT10', 'Thuế GTGT 10%', 10);
INSERT INTO tblTax VALUES ('VAT08', 'Thuế GTGT 8%', 8);

INSERT INTO tblGoods VALUES ('CF01', 'Cà phê đen', 'CF', 'NCC01', 'Ly', 20000, 'VAT10');
INSERT INTO tblGoods VALUES ('CF02', 'Cà phê sữa', 'CF', 'NCC01', 'Ly', 25000, 'VAT10');
INSERT INTO tblGoods VALUES ('TR01', 'Trà đào', 'TR', 'NCC02', 'Ly', 30000, 'VAT08');
INSERT INTO tblGoods VALUES ('NU01', 'Nước cam', 'NU', 'NCC02', 'Ly', 35000, 'VAT08');
INSERT INTO tblGoods VALUES ('BA01', 'Bánh ngọt', 'BA', 'NCC03', 'Cái', 15000, 'VAT10');

-- store types: 01 sales counter, 02 stock
INSERT INTO tblStore VALUES ('K01', 'Quầy bán', '01');
INSERT INTO tblStore VALUES ('K02', 'Kho chính', '02');

INSERT INTO tblStockInfo VALUES ('K01', 'CF01', 30, 20, 5, 300000, 200000, 50000);
INSERT INTO tblStockInfo VALUES ('K01', 'CF02', 10, 11, 3, 100000, 110000, 30000);
INSERT INTO tblStockInfo VALUES ('K01', 'TR01', 10, 0, 2, 150000, 0, 30000);
INSERT INTO tblStockInfo VALUES ('K01', 'NU01', 8, 0, 2, 200000, 0, 50000);
INSERT INTO tblStockInfo VALUES ('K01', 'BA01', 12, 0, 3, 120000, 0, 30000);
INSERT INTO tblStockInfo VALUES ('K02', 'CF01', 50, 100, 20, 500000, 1000000, 200000);
INSERT INTO tblStockInfo VALUES ('K02', 'CF02', 40, 0, 10, 400000, 0, 100000);
INSERT INTO tblStockInfo VALUES ('K02', 'TR01', 20, 50, 5, 300000, 750000, 75000);
INSERT INTO tblStockInfo VALUES ('K02', 'NU01', 30, 3, 10, 750000, 75000, 250000);
INSERT INTO tblStockInfo VALUES ('K02', 'BA01', 0, 0, 0, 0, 0, 0);

-- Sales (00): HD0001 plain; HD0002 with discount and money paid by the customer; HD0003 with fee and VAT;
-- HD0004 deleted; HD0005, HD0006 on the working date. Return (01): TL0001.
INSERT INTO tblTransaction VALUES ('HD0001', '00', '2026-12-03 00:00:00', '09:15', 'CF01', 2, 40000, 0, 0, 0, 'K01', NULL, 'B04', '03/12/2026 08:50', 1, 1);
INSERT INTO tblTransaction VALUES ('HD0001', '00', '2026-12-03 00:00:00', '09:15', 'CF02', 1, 25000, 0, 0, 0, 'K01', NULL, 'B04', '03/12/2026 08:50', 1, 1);
INSERT INTO tblTransaction VALUES ('HD0002', '00', '2026-12-04 00:00:00', '10:30', 'TR01', 2, 54000, 6000, 0, 0, 'K01', NULL, 'B05', '04/12/2026 10:05', 2, 1);
INSERT INTO tblTransaction VALUES ('HD0002', '00', '2026-12-04 00:00:00', '10:30', 'BA01', 1, 15000, 0, 0, 0, 'K01', NULL, 'B05', '04/12/2026 10:05', 2, 1);
INSERT INTO tblTransaction VALUES ('HD0003', '00', '2026-12-04 00:00:00', '14:20', 'CF02', 2, 50000, 0, 0, 0, 'K01', NULL, 'B06', '04/12/2026 13:45', 1, 1);
INSERT INTO tblTransaction VALUES ('HD0004', '00', '2026-12-04 00:00:00', '16:00', 'CF01', 1, 20000, 0, 0, 0, 'K01', NULL, 'B07', '04/12/2026 15:40', 2, 0);
INSERT INTO tblTransaction VALUES ('HD0005', '00', '2026-12-05 00:00:00', '08:45', 'NU01', 2, 70000, 0, 0, 0, 'K01', NULL, 'B07', '05/12/2026 08:20', 1, 1);
INSERT INTO tblTransaction VALUES ('HD0006', '00', '2026-12-05 00:00:00', '11:05', 'CF01', 3, 60000, 0, 0, 0, 'K01', NULL, 'B08', '05/12/2026 10:40', 2, 1);
INSERT INTO tblTransaction VALUES ('TL0001', '01', '2026-12-05 00:00:00', '11:30', 'CF02', 1, 25000, 0, 0, 0, 'K01', NULL, NULL, NULL, 1, 1);

INSERT INTO tblTransValue VALUES ('HD0001', '00', '2026-12-03 00:00:00', '09:15', 'B04', 1, 65000, 0, 0, 0, 0, 1);
INSERT INTO tblTransValue VALUES ('HD0002', '00', '2026-12-04 00:00:00', '10:30', 'B05', 2, 69000, 6000, 0, 0, 100000, 1);
INSERT INTO tblTransValue VALUES ('HD0003', '00', '2026-12-04 00:00:00', '14:20', 'B06', 1, 50000, 0, 5000, 5500, 0, 1);
INSERT INTO tblTransValue VALUES ('HD0004', '00', '2026-12-04 00:00:00', '16:00', 'B07', 2, 20000, 0, 0, 0, 0, 0);
INSERT INTO tblTransValue VALUES ('HD0005', '00', '2026-12-05 00:00:00', '08:45', 'B07', 1, 70000, 0, 0, 0, 0, 1);
INSERT INTO tblTransValue VALUES ('HD0006', '00', '2026-12-05 00:00:00', '11:05', 'B08', 2, 60000, 0, 0, 0, 0, 1);
INSERT INTO tblTransValue VALUES ('TL0001', '01', '2026-12-05 00:00:00', '11:30', NULL, 1, 25000, 0, 0, 0, 0, 1);

-- Stock: 13 and 30 from suppliers, 10 and 50 between stores, 15 back to a supplier, 19 wasted,
-- 11 to a dealer, 12 from a dealer; NK0003 deleted
INSERT INTO tblTransaction VALUES ('NK0001', '13', '2026-12-01 00:00:00', '07:30', 'CF01', 100, 1000000, 0, 0, 0, NULL, 'K02', NULL, NULL, 1, 1);
INSERT INTO tblTransaction VALUES ('NK0002', '30', '2026-12-02 00:00:00', '07:45', 'TR01', 50, 750000, 0, 0, 0, NULL, 'K02', NULL, NULL, 1, 1);
INSERT INTO tblTransaction VALUES ('CK0001', '10', '2026-12-02 00:00:00', '08:00', 'CF01', 20, 200000, 0, 0, 0, 'K02', 'K01', NULL, NULL, 1, 1);
INSERT INTO tblTransaction VALUES ('XT0001', '15', '2026-12-03 00:00:00', '08:10', 'TR01', 5, 75000, 0, 0, 0, 'K02', NULL, NULL, NULL, 1, 1);
INSERT INTO tblTransaction VALUES ('XH0001', '19', '2026-12-04 00:00:00', '21:00', 'BA01', 2, 20000, 0, 0, 0, 'K01', NULL, NULL, NULL, 1, 1);
INSERT INTO tblTransaction VALUES ('XS0001', '11', '2026-12-04 00:00:00', '09:00', 'NU01', 10, 250000, 0, 0, 0, 'K02', NULL, NULL, NULL, 1, 1);
INSERT INTO tblTransaction VALUES ('NL0001', '12', '2026-12-05 00:00:00', '09:20', 'NU01', 3, 75000, 0, 0, 0, NULL, 'K02', NULL, NULL, 1, 1);
INSERT INTO tblTransaction VALUES ('CB0001', '50', '2026-12-05 00:00:00', '07:00', 'CF02', 10, 100000, 0, 0, 0, 'K02', 'K01', NULL, NULL, 1, 1);
INSERT INTO tblTransaction VALUES ('NK0003', '13', '2026-12-03 00:00:00', '10:00', 'CF02', 5, 50000, 0, 0, 0, NULL, 'K02', NULL, NULL, 1, 0);

INSERT INTO tblTransValue VALUES ('NK0001', '13', '2026-12-01 00:00:00', '07:30', NULL, 1, 1000000, 0, 0, 0, 0, 1);
INSERT INTO tblTransValue VALUES ('NK0002', '30', '2026-12-02 00:00:00', '07:45', NULL, 1, 750000, 0, 0, 0, 0, 1);
INSERT INTO tblTransValue VALUES ('CK0001', '10', '2026-12-02 00:00:00', '08:00', NULL, 1, 200000, 0, 0, 0, 0, 1);
INSERT INTO tblTransValue VALUES ('XT0001', '15', '2026-12-03 00:00:00', '08:10', NULL, 1, 75000, 0, 0, 0, 0, 1);
INSERT INTO tblTransValue VALUES ('XH0001', '19', '2026-12-04 00:00:00', '21:00', NULL, 1, 20000, 0, 0, 0, 0, 1);
INSERT INTO tblTransValue VALUES ('XS0001', '11', '2026-12-04 00:00:00', '09:00', NULL, 1, 250000, 0, 0, 0, 0, 1);
INSERT INTO tblTransValue VALUES ('NL0001', '12', '2026-12-05 00:00:00', '09:20', NULL, 1, 75000, 0, 0, 0, 0, 1);
INSERT INTO tblTransValue VALUES ('CB0001', '50', '2026-12-05 00:00:00', '07:00', NULL, 1, 100000, 0, 0, 0, 0, 1);
INSERT INTO tblTransValue VALUES ('NK0003', '13', '2026-12-03 00:00:00', '10:00', NULL, 1, 50000, 0, 0, 0, 0, 0);

-- The reports menu of this module (dep_code = cControlUI.FLAG); procedure names FrmReports' public methods
INSERT INTO tblReports VALUES (1, 1, 'Danh sách phiếu thanh toán', 'Phiếu bán hàng đã thanh toán trong kỳ', 'postranlist', 'CAFE', 1, 0);
INSERT INTO tblReports VALUES (2, 2, 'Danh sách phiếu thanh toán đã hủy', 'Phiếu bán hàng đã hủy trong kỳ', 'delpostranlist', 'CAFE', 1, 0);
INSERT INTO tblReports VALUES (3, 3, 'Danh sách hàng trả lại', 'Hàng khách trả lại trong kỳ', 'rtpostranlist', 'CAFE', 1, 0);
INSERT INTO tblReports VALUES (4, 4, 'Tồn quầy theo nhóm hàng', 'Hàng tồn tại quầy theo nhóm', 'posinfo_grp', 'CAFE', 1, 0);
INSERT INTO tblReports VALUES (5, 5, 'Tồn quầy theo nhà cung cấp', 'Hàng tồn tại quầy theo nhà cung cấp', 'posinfo_supp', 'CAFE', 1, 0);
INSERT INTO tblReports VALUES (6, 6, 'Doanh số theo nhóm hàng', 'Hàng bán trong kỳ theo nhóm', 'salebygrp', 'CAFE', 1, 0);
INSERT INTO tblReports VALUES (7, 7, 'Doanh số theo nhà cung cấp', 'Hàng bán trong kỳ theo nhà cung cấp', 'salebysupp', 'CAFE', 1, 0);
INSERT INTO tblReports VALUES (8, 8, 'Doanh số theo nhân viên', 'Tổng tiền bán theo nhân viên', 'sumbysaler', 'CAFE', 1, 0);
INSERT INTO tblReports VALUES (9, 9, 'Nhập xuất tồn quầy', 'Nhập xuất tồn của quầy bán trong kỳ', 'posinfo_gl', 'CAFE', 1, 0);
INSERT INTO tblReports VALUES (10, 10, 'Danh sách phiếu kho', 'Phiếu nhập xuất kho trong kỳ', 'stktranlist', 'CAFE', 1, 0);
INSERT INTO tblReports VALUES (11, 11, 'Danh sách phiếu kho đã hủy', 'Phiếu nhập xuất kho đã hủy trong kỳ', 'delstktranlist', 'CAFE', 1, 0);
INSERT INTO tblReports VALUES (12, 12, 'Nhập xuất tồn kho', 'Nhập xuất tồn của kho trong kỳ', 'stkinfo_gl', 'CAFE', 1, 0);
INSERT INTO tblReports VALUES (13, 13, 'Tồn kho theo nhóm hàng', 'Hàng tồn kho theo nhóm', 'stkinfo_grp', 'CAFE', 1, 0);
INSERT INTO tblReports VALUES (14, 14, 'Tồn kho theo nhà cung cấp', 'Hàng tồn kho theo nhà cung cấp', 'stkinfo_supp', 'CAFE', 1, 0);
INSERT INTO tblReports VALUES (15, 15, 'Tổng hợp nhập xuất tồn', 'Nhập xuất tồn của quầy và kho trong kỳ', 'generalinfo', 'CAFE', 1, 0);
INSERT INTO tblReports VALUES (16, 16, 'Doanh số theo mã thuế', 'Hàng bán trong kỳ theo mã thuế, có thuế GTGT', 'salebytaxcode', 'CAFE', 1, 0);
INSERT INTO tblReports VALUES (17, 17, 'Nhập hàng theo nhà cung cấp', 'Hàng nhập từ nhà cung cấp trong kỳ', 'impbycs', 'CAFE', 1, 0);
