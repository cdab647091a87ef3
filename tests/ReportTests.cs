/*
 * Builds one scenario per test with MakeData and checks each report class's figures against it.
 * Two products are received through SPRKClass's temporary table and committed with SPRK. Two slips
 * are then rung up through the till class on the same connection. Each report is loaded by one
 * call that returns its row count, and the per-row getters read that loaded data by row index only
 * after the load.
 */
using System;
using System.Data.OleDb;
using PosDataLib;
using Super;
using SuperDataLib;
using Xunit;

namespace SuperMarket.Tests
{
    /// <summary>
    /// The data calls of the four report screens (SPHZForm, JHKCBBForm, RLSHZForm, YSSPHZForm) on
    /// goods received through SPRKClass and sold through the till's PosQtDataLibClass: cola 10 in
    /// at 2.00 from supplier 1, bread 5 in at 3.00 from supplier 2; cashier 7 sells 2 cola and
    /// 1 bread on slip 0001 and 3 cola on slip 0002 (cola 3.50, bread 5.00).
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// GetCurrentTB is called before any receipt is queued. SPRK(7, 1) commits both queued
        /// lines together and returns 2.
        /// </summary>
        static OleDbConnection MakeData()
        {
            OleDbConnection con = TestDb.Open();
            SPRKClass sprk = new SPRKClass();
            sprk.con = con;
            sprk.GetCurrentTB();
            Receive(sprk, "6900000000011", "可乐", "瓶", 3.5, 2.0, 10, 1);
            Receive(sprk, "6900000000028", "面包", "个", 5.0, 3.0, 5, 2);
            Assert.Equal(2, sprk.SPRK(7, 1));
            Sell(con, "0001", new string[] { "6900000000011", "6900000000028" }, new double[] { 2, 1 }, 12);
            Sell(con, "0002", new string[] { "6900000000011" }, new double[] { 3 }, 10.5);
            return con;
        }

        /// <summary>
        /// A product needs its row, then its price row, then the link from product to price, before
        /// GetSPZLAndJG can fill d. Cost, quantity and supplier are set after that read-back so it
        /// cannot overwrite them. InsertTempTable then queues the line that SPRK commits.
        /// </summary>
        static void Receive(SPRKClass sprk, string tm, string mc, string dw, double sj, double jj, double sl, int ghs_id)
        {
            SPRKStruct d = new SPRKStruct();
            d.sptm = tm;
            d.spmc = mc;
            d.spdw = dw;
            d.splsj = sj;
            d.spdqlsj = sj;
            d.zdlsj = sj;
            sprk.SetSPZL(d);
            d.spzl_id = sprk.GetNewSPZLid();
            sprk.SetSPJG_Table(d);
            sprk.SetSPZLForSPJGid(d.spzl_id, sprk.GetNewSPJGid());
            Assert.True(sprk.GetSPZLAndJG(d.spzl_id, null, ref d));
            d.spjj = jj;
            d.spsl = sl;
            d.ghs_id = ghs_id;
            sprk.InsertTempTable(d);
        }

        /// <summary>
        /// Each slip starts with IniQTLSTable and GetCurrentTB for its number, and every line goes
        /// in under cashier 7. ss is the amount paid: 2 × 3.50 + 5.00 = 12 on 0001, and 3 × 3.50 =
        /// 10.5 on 0002.
        /// </summary>
        static void Sell(OleDbConnection con, string lsh, string[] tm, double[] sl, double ss)
        {
            PosQtDataLibClass pos = new PosQtDataLibClass();
            pos.con = con;
            pos.IniQTLSTable();
            pos.GetCurrentTB(lsh);
            for (int i = 0; i < tm.Length; i++)
                Assert.True(pos.InsertQDLSTable(tm[i], 0, sl[i], lsh, 7, 0) > 0);
            Assert.True(pos.QTLStoSPQTXSAndCKTable(lsh, 7, 0, ss, 1, 1) > 0);
        }

        /// <summary>
        /// Uses the current culture's short date pattern, unlike the fixed yyyy-MM-dd used in the
        /// sales tests.
        /// </summary>
        static string Today
        {
            get { return DateTime.Now.ToShortDateString(); }
        }

        [Fact]
        public void DailyProductSummaryOfTodaysSales()
        {
            SPHZClass hz = new SPHZClass();
            hz.con = MakeData();
            // Two product rows come back, cola first. Cola shows 5 = 2 + 3 sold, -17.5 = 5 × 3.50,
            // cost 10 = 5 × 2.00 and average price 3.5; bread shows 1, -5 and 3.
            Assert.Equal(2, hz.GetSPHZTB(Today, null));
            string mc = null;
            hz.GetSPMC(0, ref mc);
            Assert.Equal("可乐", mc);
            // Takings come back negative (sold quantities are stored negative); cost is what
            // the sold units cost at their receipts.
            Assert.Equal(5, hz.GetSL(0), 2);
            Assert.Equal(-17.5, hz.Gethj(0), 2);
            Assert.Equal(10, hz.Getcb(0), 2);
            Assert.Equal(3.5, hz.GetPJJ(0), 2);
            Assert.Equal(1, hz.GetSL(1), 2);
            Assert.Equal(-5, hz.Gethj(1), 2);
            Assert.Equal(3, hz.Getcb(1), 2);
            // A second argument of "7", the selling cashier, keeps both rows, while "8" matches no
            // sale.
            Assert.Equal(2, hz.GetSPHZTB(Today, "7"));
            Assert.Equal(0, hz.GetSPHZTB(Today, "8"));
        }

        [Fact]
        public void MonthlyProductSummaryOfThisMonthsSales()
        {
            SPHZClass hz = new SPHZClass();
            hz.con = MakeData();
            DateTime now = DateTime.Now;
            // First and last day of the current month, with month and day unpadded. The totals are
            // -17.5 + -5 = -22.5 takings and 10 + 3 = 13 cost.
            string first = string.Format("{0}-{1}-1", now.Year, now.Month);
            string last = string.Format("{0}-{1}-{2}", now.Year, now.Month, DateTime.DaysInMonth(now.Year, now.Month));
            Assert.Equal(2, hz.GetSPYHZTB(first, last, null));
            Assert.Equal(-22.5, hz.Gethj(0) + hz.Gethj(1), 2);
            Assert.Equal(13, hz.Getcb(0) + hz.Getcb(1), 2);
            string sm = null;
            hz.GetBS(0, ref sm);
            Assert.Equal("原始零售(不减退货)", sm);
        }

        [Fact]
        public void DailySlipSummaryOfTodaysSlips()
        {
            LSBBClass ls = new LSBBClass();
            ls.con = MakeData();
            // One row per slip, in slip order: 0001 totals -12 and 0002 totals -10.5, both by
            // cashier 7.
            Assert.Equal(2, ls.GetLSDTB(Today, null));
            string lsh = null;
            ls.GetLSH(0, ref lsh);
            Assert.Equal("0001", lsh);
            Assert.Equal(-12, ls.Gethj(0), 2);
            Assert.Equal(-10.5, ls.Gethj(1), 2);
            Assert.Equal(7, ls.GetYGH(1));
            // Cost comes back negative too: 2 cola at 2.00 and 1 bread at 3.00 on slip 0001.
            Assert.Equal(-7, ls.Getcb(0), 2);
            // Slip 0002's cost is 3 cola at 2.00, which gives -6.
            Assert.Equal(-6, ls.Getcb(1), 2);
        }

        [Fact]
        public void DailySlipSummaryCountsEveryWrittenOffProduct()
        {
            LSBBClass ls = new LSBBClass();
            ls.con = MakeData();
            KCClass kc = new KCClass();
            kc.con = ls.con;
            // TillTests.Scalar finds each product's id by name before SPBS writes off 2 cola and 1
            // bread.
            Assert.True(kc.SPBS(Convert.ToInt32(TillTests.Scalar(ls.con, "select id from SPZL_Table where spmc='可乐'")), 2, 1));
            Assert.True(kc.SPBS(Convert.ToInt32(TillTests.Scalar(ls.con, "select id from SPZL_Table where spmc='面包'")), 1, 1));
            double cb = 0;
            // 3 items written off, costing 2 cola at 2.00 and 1 bread at 3.00.
            Assert.Equal(-3, ls.GetBSHJ(Today, null, ref cb), 2);
            // Cost comes back through cb as a positive 2 × 2.00 + 1 × 3.00 = 7, while the count is
            // negative.
            Assert.Equal(7, cb, 2);
        }

        [Fact]
        public void PurchaseAndStockReportSinceMonthStart()
        {
            JHKCBBClass jh = new JHKCBBClass();
            jh.con = MakeData();
            string first = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).ToShortDateString();
            // From month start, cola received 10, costing 10 × 2.00 = 20. After 5 sold, 5 remain,
            // worth 10. Bread keeps 5 - 1 = 4, worth 4 × 3.00 = 12.
            Assert.Equal(2, jh.GetKCHZTB(first, null));
            string mc = null;
            jh.GetSPMC(0, ref mc);
            Assert.Equal("可乐", mc);
            Assert.Equal(10, jh.GetSL(0), 2);
            Assert.Equal(20, jh.Gethj(0), 2);
            Assert.Equal(5, jh.GetKC(0), 2);
            Assert.Equal(10, jh.GetKCJE(0), 2);
            Assert.Equal(4, jh.GetKC(1), 2);
            Assert.Equal(12, jh.GetKCJE(1), 2);
            // The second argument is a supplier id.
            Assert.Equal(1, jh.GetKCHZTB(first, "2"));
            // Only bread came from supplier 2, so it is now row 0.
            jh.GetSPMC(0, ref mc);
            Assert.Equal("面包", mc);
        }
    }
}
