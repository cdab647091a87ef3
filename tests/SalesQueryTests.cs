using System;
using System.Data;
using System.Data.OleDb;
using System.Threading.Tasks;
using SuperDataLib;
using Xunit;

namespace SuperMarket.Tests
{
    /// <summary>
    /// The jobs of the sales screens (SPXSForm, XSBHForm, ZXCXForm, XSYGLForm), through the data-class
    /// calls they make, on sales made with the till's data class.
    /// </summary>
    public class SalesQueryTests
    {
        private static readonly string Today = DateTime.Now.ToString("yyyy-MM-dd");

        private static void Exec(OleDbConnection con, string sql)
        {
            using (OleDbCommand cmd = new OleDbCommand(sql, con)) { cmd.ExecuteNonQuery(); }
        }

        /// <summary>
        /// One category, two products with 10 in stock each (可乐 6901 at 3.00, 雪碧 6902 at 2.50),
        /// member card HY01, and a sale on receipt LS1 by cashier 1 of 3 可乐, paid in cash.
        /// </summary>
        private static OleDbConnection Sold(out int spqtxs_id)
        {
            OleDbConnection con = TestDb.Open();
            Exec(con, "INSERT INTO SPDL_Table (dlmc, loc) VALUES ('饮料', 1)");
            Exec(con, "INSERT INTO SPZL_Table (spmc, sptm, spbm, spdl_id, spdw, dqjg_id) VALUES ('可乐', '6901', '001', 1, '瓶', 1)");
            Exec(con, "INSERT INTO SPZL_Table (spmc, sptm, spbm, spdl_id, spdw, dqjg_id) VALUES ('雪碧', '6902', '002', 1, '瓶', 2)");
            Exec(con, "INSERT INTO SPJG_Table (SPZL_id, SPLSJ, SPZDLSJ, SPDQZKJ, SPHYJ, SPHYJ2, SPHYJ3, SPHYJ4, KYSZP, SPZP_id, jf) VALUES (1, 3, 2, 3, 3, 3, 3, 3, true, '0', true)");
            Exec(con, "INSERT INTO SPJG_Table (SPZL_id, SPLSJ, SPZDLSJ, SPDQZKJ, SPHYJ, SPHYJ2, SPHYJ3, SPHYJ4, KYSZP, SPZP_id, jf) VALUES (2, 2.5, 2, 2.5, 2.5, 2.5, 2.5, 2.5, true, '0', true)");
            Exec(con, "INSERT INTO SPCK_Table (SPZL_id, SPJG_id, SPXSJ, SPSL, CKYY, CKDateTime, SPQTXS_id, JHJ, KF_id) VALUES (1, 0, 2, 10, 2, #" + Today + "#, 1, 2, 1)");
            Exec(con, "INSERT INTO SPCK_Table (SPZL_id, SPJG_id, SPXSJ, SPSL, CKYY, CKDateTime, SPQTXS_id, JHJ, KF_id) VALUES (2, 0, 2, 10, 2, #" + Today + "#, 1, 2, 1)");
            Exec(con, "INSERT INTO HY_Table (HYKH, ygh, ZT, ZJF, YDHJF, CZ) VALUES ('HY01', 1, true, 0, 0, false)");
            spqtxs_id = Sell(con, "LS1", "6901", 3, 0);
            return con;
        }

        private static int Sell(OleDbConnection con, string lsh, string sptm, double sl, int hy_id)
        {
            PosDataLib.PosQtDataLibClass pos = new PosDataLib.PosQtDataLibClass();
            pos.con = con;
            pos.IniQTLSTable();
            pos.GetCurrentTB(lsh);
            pos.InsertQDLSTable(sptm, hy_id, sl, lsh, 1, 0);
            return pos.QTLStoSPQTXSAndCKTable(lsh, 1, hy_id, pos.yshj, 1, 1);
        }

        [Fact]
        public void ReceiptQueryListsTheSaleWithItsLinesAndReturns()
        {
            int spqtxs_id;
            XSClass xs = new XSClass();
            xs.con = Sold(out spqtxs_id);
            DataTable lsd = xs.GetLSDTB(Today, Today, "1", null, 1);
            Assert.Equal(1, lsd.Rows.Count);
            Assert.Equal("LS1", lsd.Rows[0]["QTLSH"]);
            Assert.Equal(9.0, Convert.ToDouble(lsd.Rows[0]["hj"]), 2);
            Assert.Equal(spqtxs_id, xs.GetRowLSDid(0));
            DataTable mx = xs.GetLSMXTB(spqtxs_id);
            Assert.Equal(3.0, Convert.ToDouble(mx.Rows[0]["spslac"]), 2);
            PosDataLib.THHHandle thh = new PosDataLib.THHHandle();
            thh.con = xs.con;
            thh.GetCKTable(spqtxs_id.ToString());
            thh.GetSHTable(spqtxs_id.ToString());
            thh.InsertSHTable(spqtxs_id, 1, 3, 3, thh.GetSPZLid(0), "可乐", "瓶", thh.GetSPJGid(0));
            thh.SaveSHTable(spqtxs_id.ToString(), 1);
            DataTable th = xs.GetLSTHHTB(spqtxs_id);
            Assert.Equal(1, th.Rows.Count);
            Assert.Equal(1.0, Convert.ToDouble(th.Rows[0]["LSSL"]), 2);
        }

        [Fact]
        public void ExportOfProductSalesWritesAWorkbook()
        {
            int spqtxs_id;
            XSClass xs = new XSClass();
            xs.con = Sold(out spqtxs_id);
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            xs.GetSPXSTB(Today, Today, null, null, null, 0);
            Assert.True(xs.CreateExecl(file));
            Assert.True(System.IO.File.Exists(file));
        }

        [Fact]
        public void ProductSalesByBarcodeAndByMember()
        {
            int spqtxs_id;
            XSClass xs = new XSClass();
            xs.con = Sold(out spqtxs_id);
            Sell(xs.con, "LS2", "6902", 2, 1);
            DataTable tb = xs.GetSPXSTB(Today, Today, "6901", null, null, 0);
            Assert.Equal(1, tb.Rows.Count);
            Assert.Equal(3.0, Convert.ToDouble(tb.Rows[0]["xssl"]), 2);
            tb = xs.GetSPXSTB(Today, Today, null, 1, 0);
            Assert.Equal(1, tb.Rows.Count);
            Assert.Equal("雪碧", tb.Rows[0]["spmc"]);
            Assert.Equal("HY01", tb.Rows[0]["HY"]);
        }

        [Fact]
        public void SaleLineQuantityPriceAndDeleteRemovesTheEmptiedReceipt()
        {
            int spqtxs_id;
            XSClass xs = new XSClass();
            xs.con = Sold(out spqtxs_id);
            SPCKTBClass spck = new SPCKTBClass();
            spck.con = xs.con;
            xs.GetLSMXTB(spqtxs_id);
            int id = xs.GetRowSPCKidInLSMXTB(0);
            Assert.Equal(1, spck.UpdataSPSL(id, -2));
            Assert.Equal(1, spck.UpdataSPXSJ(id, 4));
            DataTable mx = xs.GetLSMXTB(spqtxs_id);
            Assert.Equal(2.0, Convert.ToDouble(mx.Rows[0]["spslac"]), 2);
            Assert.Equal(8.0, Convert.ToDouble(mx.Rows[0]["XJ"]), 2);
            xs.con.Close();
            Assert.ThrowsAny<Exception>(() => spck.DelCK(id));
            xs.con.Open();
            spck.DelCK(id);
            Assert.Equal(0, xs.GetLSDTB(Today, Today, null, null, 0).Rows.Count);
        }

        [Fact]
        public void SaleLineTurnedIntoAReturnEndsWhenItsStockLinksCannotBeWritten()
        {
            int spqtxs_id;
            XSClass xs = new XSClass();
            xs.con = Sold(out spqtxs_id);
            Sell(xs.con, "LS2", "6901", 2, 0);
            xs.GetLSMXTB(spqtxs_id);
            int id = xs.GetRowSPCKidInLSMXTB(0);
            // A lasting failure of the links to a receipt: the database writes none of them.
            Exec(xs.con, "CREATE TRIGGER NoReceiptLinks BEFORE INSERT ON CKLY_Table WHEN NEW.RK_id<>0 BEGIN SELECT RAISE(IGNORE); END");
            SPCKTBClass spck = new SPCKTBClass();
            spck.con = xs.con;
            Assert.True(Task.Run(() => spck.UpdataSPSL(id, 3)).Wait(10000));
            Assert.Equal(-3.0, Convert.ToDouble(TillTests.Scalar(xs.con, "select sum(CKSL) from CKLY_Table where RK_id=0 and CK_id=" + id)));
        }

        [Fact]
        public void MemberProductSalesCountEachLineOnceWhateverItsPaymentRows()
        {
            int spqtxs_id;
            XSClass xs = new XSClass();
            xs.con = Sold(out spqtxs_id);
            int lsd = Sell(xs.con, "LS2", "6902", 2, 1);
            Exec(xs.con, "INSERT INTO QYYL_Table (spqtxs_id, CLTime, ygh_id, ylje) VALUES (" + lsd + ", #" + Today + "#, 1, 3), (" + lsd + ", #" + Today + "#, 1, 2)");
            Exec(xs.con, "INSERT INTO QTKF_Table (spqtxs_id, CLTime, ygh_id, hy_id, czje, czyy) VALUES (" + lsd + ", #" + Today + "#, 1, 1, -3, 3), (" + lsd + ", #" + Today + "#, 1, 1, -2, 3)");
            Assert.Equal(2.0, Convert.ToDouble(xs.GetSPXSTB(Today, Today, null, 1, 2).Rows[0]["xssl"]), 2);
            Assert.Equal(2.0, Convert.ToDouble(xs.GetSPXSTB(Today, Today, "6902", 1, 4).Rows[0]["xssl"]), 2);
        }

        [Fact]
        public void BestSellersOfAllAndOfACategory()
        {
            int spqtxs_id;
            SPHZClass hz = new SPHZClass();
            hz.con = Sold(out spqtxs_id);
            Sell(hz.con, "LS2", "6902", 1, 0);
            DataTable tb = hz.GetSPHZBH(Today, Today + " 23:59:59", 0);
            Assert.Equal(2, tb.Rows.Count);
            Assert.Equal("可乐", tb.Rows[0]["spmc"]);
            Assert.Equal(9.0, Convert.ToDouble(tb.Rows[0]["yye"]), 2);
            Assert.Equal(0, hz.GetSPHZBH(Today, Today + " 23:59:59", 2).Rows.Count);
        }

        [Fact]
        public void SlowSellersAreStockedProductsSellingAtMostTheQuantity()
        {
            int spqtxs_id;
            SPHZClass hz = new SPHZClass();
            hz.con = Sold(out spqtxs_id);
            DataTable tb = hz.GetSPZXCX(Today, Today, 0, 2);
            Assert.Equal(1, tb.Rows.Count);
            Assert.Equal("雪碧", tb.Rows[0]["spmc"]);
            Assert.Equal(2, hz.GetSPZXCX(Today, Today, 1, 3).Rows.Count);
        }

        [Fact]
        public void SalespeopleAddChangeDelete()
        {
            XSYClass xsy = new XSYClass();
            xsy.con = TestDb.Open();
            Assert.Equal(1, xsy.InsertXSY("01", "张三", "柜台"));
            xsy.GetCurrentTB();
            int id = xsy.GetID(0);
            Assert.Equal(1, xsy.SetXSY(id, "02", "李四", ""));
            xsy.GetCurrentTB();
            Assert.Equal("李四", xsy.GetMC(0));
            Assert.Equal("02", xsy.GetYGH(0));
            Assert.Equal(1, xsy.DelXSY(id));
            Assert.Equal(0, xsy.GetCurrentTB().Rows.Count);
        }

        [Fact]
        public void SalespersonSalesAndTotalOverDates()
        {
            int spqtxs_id;
            XSYClass xsy = new XSYClass();
            xsy.con = Sold(out spqtxs_id);
            xsy.InsertXSY("01", "张三", "");
            // Nothing in the programs writes XSYXS_Table yet; the link is made here.
            Exec(xsy.con, "INSERT INTO XSYXS_Table (spqtxs_id, xsy_id, xstime) VALUES (" + spqtxs_id + ", 1, #" + Today + " 10:00:00#)");
            DataTable tb = xsy.GetMXTB(Today, Today, 1);
            Assert.Equal(1, tb.Rows.Count);
            Assert.Equal("LS1", tb.Rows[0]["QTLSH"]);
            Assert.Equal(9.0, xsy.GetMXHJ(Today, Today, 1), 2);
            Assert.Equal(9.0, Convert.ToDouble(xsy.GetCurrentTB().Rows[0]["byje"]), 2);
        }
    }
}
