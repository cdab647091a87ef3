/*
 * Sells goods with the helpers from TillTests, then returns them through THHHandle the way the
 * till's return dialog does. Return loads a sale by its receipt number, stages one return line and
 * saves it, and the assertions read the stock, cash and card rows straight from the tables. The
 * return without a receipt goes through LXHandle and SPZLAndSPJG instead. The handover test sums
 * one cashier's period with SPCKAndHZ and then closes the shift through JJBTable.
 */
using System;
using System.Data;
using System.Data.OleDb;
using PosDataLib;
using Xunit;

namespace SuperMarket.Tests
{
    /// <summary>
    /// Returns with and without a receipt and the shift handover, through the classes as the
    /// till's dialogs call them.
    /// </summary>
    public class TillReturnTests
    {
        /// <summary>A checked-out sale of one of sptm under receipt lsh; returns its header id.</summary>
        static int Sell(OleDbConnection con, string lsh, string sptm, int hyid, int fkfs)
        {
            // ys[0] picks up the running total from the sale's callback, so after Scan it holds
            // the amount due that is passed to checkout.
            double[] ys = { 0 };
            PosQtDataLibClass posdata = TillTests.Sale(con, ys);
            TillTests.Scan(posdata, sptm, hyid);
            // fkfs is the payment mode: tests use 1 for cash, 3 to draw on the member card and 2
            // in the handover.
            return posdata.QTLStoSPQTXSAndCKTable(lsh, 1, hyid, ys[0], 1, fkfs);
        }

        static int Member(OleDbConnection con, double balance)
        {
            // Adds member 8001 and tops up its card with the given balance through InsterCZJE.
            SuperDataLib.HYTable hy = new SuperDataLib.HYTable();
            hy.con = con;
            hy.InsertHY("8001", "张三", "", 1, "13900000000", "", "", false);
            int hyid = hy.GetHYid("8001");
            new PosQtDataLibClass { con = con }.InsterCZJE(hyid, 0, 1, 1, balance);
            return hyid;
        }

        /// <summary>Returns qty of the receipt's first sold line, as THHForm does, and saves.</summary>
        static THHHandle Return(OleDbConnection con, string lsh, double thsl)
        {
            THHHandle thh = new THHHandle();
            thh.con = con;
            // The sale id from the receipt number keys the sold lines and the return table.
            int id = thh.GetLSTable(lsh);
            DataRow dr = thh.GetCKTable(id.ToString()).Rows[0];
            // Loads the return table that InsertSHTable adds to and that GetSPZLid and GetSPJGid
            // read by row.
            thh.GetSHTable(id.ToString());
            double spxsj = Convert.ToDouble(dr["SPXSJ"]);
            // The return amount is quantity × sold price, for example 1 × 10 = 10.
            thh.InsertSHTable(id, thsl, thsl * spxsj, spxsj, thh.GetSPZLid(0), dr["SPMC"].ToString(), dr["LSDW"].ToString(), thh.GetSPJGid(0));
            // The line counts as new until SaveSHTable writes it.
            Assert.True(thh.IsNewRow(0));
            Assert.Equal(thsl * spxsj, thh.GetCKRowJE(0));
            thh.SaveSHTable(id.ToString(), 1);
            return thh;
        }

        [Fact]
        public void ReturnAgainstAReceiptBooksStockAndRefundsCash()
        {
            OleDbConnection con = TestDb.Open();
            TillTests.AddItem(con, "6902", "面包", 10, 8, 9, null);
            int id = Sell(con, "L1", "6902", 0, 1);
            THHHandle thh = Return(con, "L1", 1);
            // After saving, the return table no longer reports unsaved changes.
            Assert.False(thh.IsSHTableChanger());
            Assert.Equal(1.0, Convert.ToDouble(TillTests.Scalar(con, "select SPSL from SPCK_Table where SM='流水单退货' and SPQTXS_id=" + id)));
            // The refund shows as a cash row of −10 against the sale.
            Assert.Equal(-10.0, Convert.ToDouble(TillTests.Scalar(con, "select min(xjje) from QTXJ_Table where spqtxs_id=" + id)));
            Assert.Equal(1, thh.GetSHTable(id.ToString()).Rows.Count);
        }

        [Fact]
        public void ReturnOfACardSaleGoesBackOnTheCard()
        {
            OleDbConnection con = TestDb.Open();
            TillTests.AddItem(con, "6902", "面包", 10, 8, 9, null);
            int hyid = Member(con, 100);
            Sell(con, "L1", "6902", hyid, 3);
            Return(con, "L1", 1);
            SuperDataLib.QTKFTBClass card = new SuperDataLib.QTKFTBClass();
            card.con = con;
            // The 10 drawn from the card by the sale is put back, leaving the original 100.
            Assert.Equal(100, card.GetCZJE(hyid));
        }

        [Fact]
        public void SavedReturnLineCanBeTakenOffTheBook()
        {
            OleDbConnection con = TestDb.Open();
            TillTests.AddItem(con, "6902", "面包", 10, 8, 9, null);
            Sell(con, "L1", "6902", 0, 1);
            THHHandle thh = Return(con, "L1", 1);
            // Reloading shows the saved line, which is no longer new, so DelRowForSHTB removes it
            // from the database and the stock row goes with it.
            thh.GetSHTable(thh.GetLSTable("L1").ToString());
            Assert.False(thh.IsNewRow(0));
            Assert.True(thh.DelRowForSHTB(0));
            Assert.Equal(0L, Convert.ToInt64(TillTests.Scalar(con, "select count(*) from SPCK_Table where SM='流水单退货'")));
        }

        [Fact]
        public void ReturnWithoutAReceiptBooksStockAndCash()
        {
            OleDbConnection con = TestDb.Open();
            TillTests.Exec(con, "INSERT INTO SPDL_Table (dlmc) VALUES ('食品')");
            TillTests.AddItem(con, "6902", "面包", 10, 8, 9, null);
            // Moves the item into the newest category so the category query below finds it.
            TillTests.Exec(con, "UPDATE SPZL_Table SET spdl_id=(select max(id) from SPDL_Table)");
            LXHandle lx = new LXHandle();
            lx.con = con;
            SPZLAndSPJG spj = new SPZLAndSPJG();
            spj.con = con;
            string dlmc = null;
            Assert.Equal(1, lx.GetSPDLTable());
            // GetSPDLid fills dlmc with the category's name and returns its id.
            Assert.Equal(1, spj.GetTableForDL(lx.GetSPDLid(0, ref dlmc)).Rows.Count);
            Assert.Equal("食品", dlmc);
            DataTable sp = spj.GetTableForOther("面");
            // Return quantity and amount are set directly in the table returned by the search, and
            // IsSHChanger then sees the edit.
            sp.Rows[0]["thsl"] = 2;
            sp.Rows[0]["thje"] = 18;
            Assert.True(spj.IsSHChanger());
            spj.SaveSHTable(1, 0, 1, "2026-12-14 08:00:00");
            Assert.Equal(2.0, Convert.ToDouble(TillTests.Scalar(con, "select SPSL from SPCK_Table where SM='无流水单退货' and SPQTXS_id=1")));
            // The amount of 18 goes to cash as −18.
            Assert.Equal(-18.0, Convert.ToDouble(TillTests.Scalar(con, "select xjje from QTXJ_Table where spqtxs_id=1")));
        }

        [Fact]
        public void HandoverSumsTheShiftAndClosesIt()
        {
            OleDbConnection con = TestDb.Open();
            TillTests.AddItem(con, "6902", "面包", 10, 8, 9, null);
            int hyid = Member(con, 100);
            // Three sales of 10 each, one per payment mode, with the cash sale L1 returned
            // afterwards.
            Sell(con, "L1", "6902", 0, 1);
            Sell(con, "L2", "6902", 0, 2);
            Sell(con, "L3", "6902", hyid, 3);
            Return(con, "L1", 1);
            // cashier 2's cash refund in the same period belongs to cashier 2's handover
            new THHHandle { con = con }.InsterQTXJ(1, 2, -7);
            // A window of one minute either side of now covers everything booked by this test.
            string t1 = DateTime.Now.AddMinutes(-1).ToString("yyyy-MM-dd HH:mm:ss"), t2 = DateTime.Now.AddMinutes(1).ToString("yyyy-MM-dd HH:mm:ss");
            SPCKAndHZ hz = new SPCKAndHZ(con);
            // Cashier 1's expected figures: −10 for SPCKHJ, 10 for returns, 10 in cash, −10 of
            // cash refunds, 10 for YL and −10 for KF.
            Assert.Equal(-10, hz.GetSPCKHJ(1, t1, t2));
            Assert.Equal(10, hz.GetTHHJ(1, t1, t2));
            Assert.Equal(10, hz.GetXJ(1, t1, t2));
            Assert.Equal(-10, hz.GetTHXJ(1, t1, t2));
            Assert.Equal(-7, hz.GetTHXJ(2, t1, t2));
            Assert.Equal(10, hz.GetYL(1, t1, t2));
            Assert.Equal(-10, hz.GetKF(1, t1, t2));
            JJBTable jjb = new JJBTable();
            jjb.con = con;
            // The earliest shift row is the one closed; afterwards no row is left open or without
            // an end time.
            int ind = Convert.ToInt32(TillTests.Scalar(con, "select min(ind) from LSH_Table"));
            Assert.Equal(1, jjb.UpDataJB(ind, t1, null, 0, t2, 0, "交班", false));
            Assert.Equal(0L, Convert.ToInt64(TillTests.Scalar(con, "select count(*) from LSH_Table where zt=1 or jbtime2 is null")));
        }
    }
}
