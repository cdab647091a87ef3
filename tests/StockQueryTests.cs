/*
 * Sets up categories, suppliers, products and goods receipts on a new database for each test. It
 * then checks the receipt list (RKJLClass) and the stock views (KCClass) against numbers traced by
 * hand from those receipts. The helpers build on each other: Product writes a product and its
 * price row, Receipt stages one line and posts it, and TwoReceipts joins them into the two-receipt
 * scenario that most receipt tests start from. Every query object is given the test's connection
 * through con before any call. Each list call reloads the table that the row accessors (GetRKData,
 * GetRowRKid, GetRowSPid, GetYC, GetKCXX) then read by index.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Super;
using SuperDataLib;
using Xunit;

namespace SuperMarket.Tests
{
    /// <summary>
    /// The jobs of the goods-receipt query (RKCXForm, RKJLClass) and the stock query (KCForm,
    /// KCClass), through the calls those screens make, on receipts entered through SPRKClass.
    /// </summary>
    public class StockQueryTests
    {
        /// <summary>
        /// Passed as both the start and the end of the date filters, so each query covers only the
        /// current day in yyyy-MM-dd form.
        /// </summary>
        static string today = DateTime.Now.ToString("yyyy-MM-dd");

        /// <summary>
        /// Adds a category, loads the category table and walks it by index until a row's name
        /// equals the one just added, then returns that row's id.
        /// </summary>
        static int Category(OleDbConnection con, string dlmc)
        {
            LXClass lx = new LXClass();
            lx.con = con;
            lx.AddNewDL(dlmc, 1);
            lx.GetSPDLTable();
            string mc = null;
            // The loop has no upper bound and ends only when the added name is found.
            for (int i = 0; ; i++)
            {
                int id = lx.GetSPDLid(i, ref mc);
                if (mc == dlmc) return id;
            }
        }

        /// <summary>
        /// The value returned by InsterGHS is what the tests use as the supplier id in receipts and
        /// filters.
        /// </summary>
        static int Supplier(OleDbConnection con, string ghs)
        {
            GHSClass g = new GHSClass();
            g.con = con;
            return g.InsterGHS(ghs, "", "");
        }

        /// <summary>
        /// Follows the product screen's order: SetSPZL stores the product, GetNewSPZLid reads its
        /// id back into the struct, SetSPJG_Table writes the price row with that id, and
        /// SetSPZLForSPJGid points the product at the newest price id. The price row needs spzl_id,
        /// which is only filled in after SetSPZL.
        /// </summary>
        static int Product(OleDbConnection con, string sptm, string spmc, int spdl_id)
        {
            SPRKClass sprk = new SPRKClass();
            sprk.con = con;
            SPRKStruct d = new SPRKStruct();
            d.sptm = sptm; d.spbm = sptm; d.spmc = spmc; d.spdw = "个"; d.spdi_id = spdl_id;
            d.splsj = 5; d.spdqlsj = 5; d.zdlsj = 5; d.kjf = true;
            sprk.SetSPZL(d);
            d.spzl_id = sprk.GetNewSPZLid();
            sprk.SetSPJG_Table(d);
            sprk.SetSPZLForSPJGid(d.spzl_id, sprk.GetNewSPJGid());
            return d.spzl_id;
        }

        /// <summary>
        /// Posts a single receipt line. GetCurrentTB prepares the staging table, InsertTempTable
        /// adds the line, and SPRK posts it; the test fails unless SPRK returns 1.
        /// </summary>
        static void Receipt(OleDbConnection con, int spzl_id, double spsl, double spjj, int ghs_id)
        {
            SPRKClass sprk = new SPRKClass();
            sprk.con = con;
            sprk.GetCurrentTB();
            SPRKStruct d = new SPRKStruct();
            // The product is given by spzl_id. The sptm set here is not the product's barcode, yet
            // barcode queries still find these receipts.
            d.sptm = "1"; d.spzl_id = spzl_id; d.spsl = spsl; d.spjj = spjj; d.ghs_id = ghs_id;
            sprk.InsertTempTable(d);
            Assert.Equal(1, sprk.SPRK(1, 1));
        }

        /// <summary>
        /// Sets up 10 of 6901 at price 2 from the first supplier and 5 of 6902 at price 3 from the
        /// second, both in category 0. It hands back the second supplier and the second product so
        /// tests can filter by them or move receipts to them.
        /// </summary>
        static RKJLClass TwoReceipts(OleDbConnection con, out int ghsB, out int p2)
        {
            int ghsA = Supplier(con, "甲供货商");
            ghsB = Supplier(con, "乙供货商");
            Receipt(con, Product(con, "6901", "可乐", 0), 10, 2, ghsA);
            p2 = Product(con, "6902", "雪碧", 0);
            Receipt(con, p2, 5, 3, ghsB);
            RKJLClass rkjl = new RKJLClass();
            rkjl.con = con;
            return rkjl;
        }

        /// <summary>
        /// Fails the test unless the table holds exactly one row.
        /// </summary>
        static DataRow One(DataTable tb)
        {
            Assert.Equal(1, tb.Rows.Count);
            return tb.Rows[0];
        }

        static KCClass Stock(OleDbConnection con)
        {
            KCClass kc = new KCClass();
            kc.con = con;
            return kc;
        }

        [Fact]
        public void ReceiptListFiltersByDateBarcodeAndSupplier()
        {
            OleDbConnection con = TestDb.Open();
            int ghsB, p2;
            RKJLClass rkjl = TwoReceipts(con, out ghsB, out p2);
            // With no barcode or supplier filter, both of today's receipts are listed.
            Assert.Equal(2, rkjl.GetCurrentTB(today, today, "", "").Rows.Count);
            DataTable tb = rkjl.GetCurrentTB(today, today, "6901", "");
            Assert.Equal("可乐", tb.Rows[0]["spmc"]);
            // je is 10 × 2 = 20 for the first receipt, and kc is its quantity of 10.
            Assert.Equal(20.0, Convert.ToDouble(tb.Rows[0]["je"]));
            Assert.Equal(10.0, Convert.ToDouble(tb.Rows[0]["kc"]));
            // The supplier filter takes the id as a string.
            tb = rkjl.GetCurrentTB(today, today, "", ghsB.ToString());
            Assert.Equal("乙供货商", One(tb)["GHS"]);
            // A product name in the barcode slot, combined with the second supplier, matches
            // nothing; the filters are applied together.
            Assert.Empty(rkjl.GetCurrentTB(today, today, "可乐", ghsB.ToString()).Rows);
            string yesterday = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
            Assert.Empty(rkjl.GetCurrentTB(yesterday, yesterday, "", "").Rows);
        }

        [Fact]
        public void EditReceiptThroughXGRKFormCalls()
        {
            OleDbConnection con = TestDb.Open();
            int ghsB, p2;
            RKJLClass rkjl = TwoReceipts(con, out ghsB, out p2);
            // GetRKData reads from the table this call loads, so the 6901 filter makes row 0 the
            // first receipt.
            rkjl.GetCurrentTB(today, today, "6901", "");
            double rksl = 0, cksl = 0, jhj = 0;
            string dw = null, ghs = null;
            // The returned values are quantity 10, out quantity 0, price 2, the unit and the first
            // supplier's name; the return value is the receipt id used by UpdataRK.
            int rk_id = rkjl.GetRKData(0, ref rksl, ref cksl, ref jhj, ref dw, ref ghs);
            Assert.Equal(new object[] { 10.0, 0.0, 2.0, "个", "甲供货商" }, new object[] { rksl, cksl, jhj, dw, ghs });
            // cksl goes back unchanged, while the quantity becomes 8, the price 2.5 and the
            // supplier the second one.
            Assert.Equal(1, rkjl.UpdataRK(rk_id, 8, cksl, 2.5, ghsB));
            DataRow row = rkjl.GetCurrentTB(today, today, "6901", "").Rows[0];
            Assert.Equal(new object[] { 8.0, 2.5, "乙供货商" }, new object[] { Convert.ToDouble(row["RKSL"]), Convert.ToDouble(row["JHJ"]), row["GHS"] });
        }

        [Fact]
        public void DeleteReceipt()
        {
            OleDbConnection con = TestDb.Open();
            int ghsB, p2;
            RKJLClass rkjl = TwoReceipts(con, out ghsB, out p2);
            // Unfiltered load; after row 0 is deleted only the 6902 receipt is left, so row 0 was
            // the 6901 one.
            rkjl.GetCurrentTB(today, today, "", "");
            Assert.Equal(1, rkjl.DelRKForid(rkjl.GetRowRKid(0)));
            Assert.Equal("雪碧", One(rkjl.GetCurrentTB(today, today, "", ""))["spmc"]);
        }

        [Fact]
        public void MoveReceiptToAnotherProduct()
        {
            OleDbConnection con = TestDb.Open();
            int ghsB, p2;
            RKJLClass rkjl = TwoReceipts(con, out ghsB, out p2);
            rkjl.GetCurrentTB(today, today, "6901", "");
            // Moving the receipt to the second product takes it out of the 6901 list and adds it
            // to 6902's, which then shows two receipts.
            Assert.Equal(1, rkjl.UpdataRKForSPZLid(rkjl.GetRowRKid(0), p2));
            Assert.Empty(rkjl.GetCurrentTB(today, today, "6901", "").Rows);
            Assert.Equal(2, rkjl.GetCurrentTB(today, today, "6902", "").Rows.Count);
        }

        [Fact]
        public void StockOfAllGoodsOfACategoryAndOfASearch()
        {
            OleDbConnection con = TestDb.Open();
            int drinks = Category(con, "饮料");
            int p1 = Product(con, "6901", "可乐", drinks);
            Receipt(con, p1, 10, 2, 0);
            Receipt(con, Product(con, "6902", "毛巾", Category(con, "日用")), 5, 3, 0);
            // A product with no receipt; the list of 2 rows below shows that goods never received
            // are left out of the stock view.
            Product(con, "6903", "没有进货", drinks);
            KCClass kc = Stock(con);
            Assert.Equal(2, kc.GetCurrentTB().Rows.Count);
            // The category holds two products, but only the one with a receipt is listed.
            DataRow row = One(kc.GetTableForDL(drinks));
            // GetRowSPid reads from the table loaded by GetTableForDL just before.
            Assert.Equal(p1, kc.GetRowSPid(0));
            Assert.Equal(10.0, Convert.ToDouble(row["zkc"]));
            // kcje is 10 units × price 2 = 20.
            Assert.Equal(20.0, Convert.ToDouble(row["kcje"]));
            // GetTableForOther finds goods by barcode.
            Assert.Equal("毛巾", One(kc.GetTableForOther("6902"))["spmc"]);
        }

        [Fact]
        public void LowStockLevelSetAndListed()
        {
            OleDbConnection con = TestDb.Open();
            int drinks = Category(con, "饮料");
            int p1 = Product(con, "6901", "可乐", drinks);
            Receipt(con, p1, 10, 2, 0);
            Receipt(con, Product(con, "6902", "雪碧", drinks), 50, 2, 0);
            KCClass kc = Stock(con);
            // A limit of 12 is above p1's stock of 10, so p1 appears in the low-stock lists, while
            // 6902 with 50 does not.
            Assert.Equal(1, kc.SetKCXX(p1, 12));
            Assert.Equal("可乐", One(kc.GetCurrentTBXX())["spmc"]);
            Assert.Equal(12.0, kc.GetKCXX(0));
            // The category and search variants of the low-stock list apply the same limit.
            One(kc.GetTableForDLXX(drinks));
            // A leading part of the product name is enough to match.
            One(kc.GetTableForOtherXX("可"));
            Assert.Empty(kc.GetTableForOtherXX("雪碧").Rows);
        }

        [Fact]
        public void AbnormalStockMatchedToALaterReceipt()
        {
            OleDbConnection con = TestDb.Open();
            int p1 = Product(con, "6901", "可乐", 0);
            // With only 2 in stock, taking out 5 leaves a shortfall that GetYC reports as 5 − 2 =
            // 3.
            Receipt(con, p1, 2, 2, 0);
            KCClass kc = Stock(con);
            Assert.True(kc.SPBS(p1, 5, 1));
            // GetYC reads row 0 of the table loaded here, so the call is needed before it.
            kc.GetCurrentTB();
            Assert.Equal(3.0, kc.GetYC(0));
            Receipt(con, p1, 10, 2, 0);
            // After a further receipt of 10, UpdataYC clears the shortfall to 0 and stock reads 2
            // + 10 − 5 = 7.
            Assert.True(kc.UpdataYC(p1));
            DataRow row = kc.GetCurrentTB().Rows[0];
            Assert.Equal(0.0, kc.GetYC(0));
            Assert.Equal(7.0, Convert.ToDouble(row["zkc"]));
        }

        [Fact]
        public void ReturnToSupplierLowersReceipts()
        {
            OleDbConnection con = TestDb.Open();
            int p1 = Product(con, "6901", "可乐", 0);
            int ghsA = Supplier(con, "甲供货商"), ghsB = Supplier(con, "乙供货商");
            Receipt(con, p1, 5, 2, ghsA);
            Receipt(con, p1, 8, 2, ghsB);
            KCClass kc = Stock(con);
            // Returning 3 to the second supplier is taken from that supplier's receipt, which
            // drops from 8 to 5. The first supplier's 5 is untouched, and the return value 0 means
            // nothing was left over.
            Assert.Equal(0.0, kc.UpdataRKSL(p1, 3, ghsB));
            RKJLClass rkjl = new RKJLClass();
            rkjl.con = con;
            Assert.Equal(5.0, Convert.ToDouble(rkjl.GetCurrentTB(today, today, "", ghsA.ToString()).Rows[0]["RKSL"]));
            Assert.Equal(5.0, Convert.ToDouble(rkjl.GetCurrentTB(today, today, "", ghsB.ToString()).Rows[0]["RKSL"]));
            // Without a supplier, a return of 12 is taken from the 5 + 5 = 10 still on receipt;
            // the 2 that could not be covered are returned and the product leaves the stock list.
            Assert.Equal(2.0, kc.UpdataRKSL(p1, 12));
            Assert.Empty(kc.GetCurrentTB().Rows);
        }

        [Fact]
        public void WriteOffLowersStock()
        {
            OleDbConnection con = TestDb.Open();
            int p1 = Product(con, "6901", "可乐", 0);
            Receipt(con, p1, 10, 2, 0);
            KCClass kc = Stock(con);
            Assert.True(kc.SPBS(p1, 4, 1));
            DataRow row = kc.GetCurrentTB().Rows[0];
            // 10 received minus 4 written off leaves 6, and because stock covered the write-off
            // there is no shortfall.
            Assert.Equal(6.0, Convert.ToDouble(row["zkc"]));
            Assert.Equal(0.0, kc.GetYC(0));
        }

        [Fact]
        public void DeleteMovementsOfAProduct()
        {
            OleDbConnection con = TestDb.Open();
            int p1 = Product(con, "6901", "可乐", 0);
            Receipt(con, p1, 10, 2, 0);
            KCClass kc = Stock(con);
            kc.SPBS(p1, 2, 1);
            // Two rows are removed, one for the receipt and one for the SPBS entry, and the
            // product then drops out of the stock list.
            Assert.Equal(2, kc.DelSPCK(p1));
            Assert.Empty(kc.GetCurrentTB().Rows);
        }
    }
}
