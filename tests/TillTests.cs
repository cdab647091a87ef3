/*
 * Runs the till's sale path on a new database for each test through PosQtDataLibClass. Sale builds
 * the sale table for receipt L1 and wires FlashYSZQ so the running total lands in ys[0]. Scan adds
 * an item by barcode as the till does, and AddItem writes product and price rows with plain SQL.
 * Exec and Scalar run setup and check queries. The helpers are internal so TillReturnTests can
 * build sales the same way, and each test asserts the totals, price rules, stored rows or balances
 * that its scenario should produce.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using PosDataLib;
using Xunit;

namespace SuperMarket.Tests
{
    /// <summary>
    /// The till's jobs through the PosDataLib calls that StartForm and pos make.
    /// </summary>
    public class TillTests
    {
        /// <summary>An item with its current price; gift is the code of the item it gives away.</summary>
        internal static int AddItem(OleDbConnection con, string sptm, string spmc, double splsj, double spzdlsj, double sphyj, string gift)
        {
            // The item goes into category 0 with the barcode also used as spbm.
            Exec(con, "INSERT INTO SPZL_Table (spmc,sptm,spbm,spdl_id,spdw,spgg) VALUES (?,?,?,0,'个','')", spmc, sptm, sptm);
            // The new product id is read back as the highest id.
            int id = Convert.ToInt32(new OleDbCommand("select max(id) from SPZL_Table", con).ExecuteScalar());
            // The current price equals the list price, all four member price levels are the same,
            // and both gift columns stay null when no gift is given.
            Exec(con, "INSERT INTO SPJG_Table (SPZL_id,SPLSJ,SPZDLSJ,SPDQZKJ,SPHYJ,SPHYJ2,SPHYJ3,SPHYJ4,SPZPSM,SPZP_id,jf) VALUES (?,?,?,?,?,?,?,?,?,?,?)",
                id, splsj, spzdlsj, splsj, sphyj, sphyj, sphyj, sphyj, gift == null ? (object)DBNull.Value : "送" + gift, gift == null ? (object)DBNull.Value : gift, true);
            // Points the product at its newest price row, which the till uses as its current
            // price.
            Exec(con, "UPDATE SPZL_Table SET dqjg_id=(select max(id) from SPJG_Table) WHERE id=?", id);
            return id;
        }

        internal static void Exec(OleDbConnection con, string sql, params object[] values)
        {
            using (OleDbCommand cmd = new OleDbCommand(sql, con))
            {
                foreach (object v in values)
                    cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, v);
                cmd.ExecuteNonQuery();
            }
        }

        internal static object Scalar(OleDbConnection con, string sql)
        {
            return new OleDbCommand(sql, con).ExecuteScalar();
        }

        /// <summary>The sale as pos holds it: table set up once, receipt L1, totals kept in ys.</summary>
        internal static PosQtDataLibClass Sale(OleDbConnection con, double[] ys)
        {
            PosQtDataLibClass posdata = new PosQtDataLibClass();
            posdata.con = con;
            // Only the first value, the total due, is kept; the second is ignored.
            posdata.FlashYSZQ = delegate(double y, double zq) { ys[0] = y; };
            // Sets up the sale table once, then loads the lines of receipt L1.
            posdata.IniQTLSTable();
            posdata.GetCurrentTB("L1");
            return posdata;
        }

        internal static int Scan(PosQtDataLibClass posdata, string sptm, int hyid)
        {
            // The product that GetTmDSp finds for the barcode is passed in; it returns 0 for an
            // unknown barcode.
            return posdata.InsertQDLSTable(sptm, hyid, 1, "L1", 1, posdata.GetTmDSp(sptm));
        }

        [Fact]
        public void LoginChecksPasswordAndStartsTheShift()
        {
            JJBTable jjb = new JJBTable();
            jjb.con = TestDb.Open();
            string t1 = null, sm1 = null, t2 = null, sm2 = null;
            double x1 = 0, x2 = 0;
            bool zt = false;
            Assert.NotNull(jjb.GetYGH());
            // A wrong password gives 0.
            Assert.Equal(0, jjb.GetYGid("001", "bad", ref t1, ref sm1, ref x1, ref t2, ref x2, ref sm2, ref zt));
            int ind = jjb.GetYGid("001", "123", ref t1, ref sm1, ref x1, ref t2, ref x2, ref sm2, ref zt);
            Assert.NotEqual(0, ind);
            // Opens the shift with a start time; the last flag marks it as open.
            Assert.Equal(1, jjb.UpDataJB(ind, "2026-12-14 08:00:00", sm1, x1, null, x2, sm2, true));
            // Logging in with "1" instead of "001" still finds the employee, and returns the open
            // state and the start time that were just stored.
            jjb.GetYGid("1", "123", ref t1, ref sm1, ref x1, ref t2, ref x2, ref sm2, ref zt);
            Assert.True(zt);
            Assert.Equal(new DateTime(2026, 12, 14, 8, 0, 0), Convert.ToDateTime(t1));
        }

        [Fact]
        public void NewSaleNumbersStartAtOneEachDayAndCountUp()
        {
            // The total starts at −1, so any callback would show up.
            double[] ys = { -1 };
            PosQtDataLibClass posdata = Sale(TestDb.Open(), ys);
            int ind = Convert.ToInt32(Scalar(posdata.con, "select min(ind) from LSH_Table"));
            // Each call hands out the next number, 1 and then 2.
            Assert.Equal(1, posdata.DDid(ind));
            Assert.Equal(2, posdata.DDid(ind));
            // No lines yet for L1.
            Assert.Equal(0, posdata.GetCurrentTB("L1").Rows.Count);
        }

        [Fact]
        public void ScanAddsALineOrCountsUpTheSameItem()
        {
            OleDbConnection con = TestDb.Open();
            AddItem(con, "6902", "面包", 10, 8, 9, null);
            double[] ys = { 0 };
            PosQtDataLibClass posdata = Sale(con, ys);
            Assert.Equal(1, Scan(posdata, "6902", 0));
            // A second scan of the same barcode also returns 1, and the total becomes 2 × 10 = 20.
            Assert.Equal(1, Scan(posdata, "6902", 0));
            Assert.Equal(20, ys[0]);
            Assert.Equal(0, posdata.GetTmDSp("0000"));
        }

        [Fact]
        public void GiftGoesUnderItsItemAndLeavesWithIt()
        {
            OleDbConnection con = TestDb.Open();
            // 6901 names 6903 as its gift.
            AddItem(con, "6901", "可乐", 5, 4, 4.5, "6903");
            AddItem(con, "6903", "口香糖", 1, 1, 1, null);
            double[] ys = { 0 };
            PosQtDataLibClass posdata = Sale(con, ys);
            // lines is the same table the sale holds, so rows deleted from it change the sale and
            // its totals.
            DataTable lines = posdata.GetCurrentTB("L1");
            Scan(posdata, "6901", 0);
            string zptm = null;
            // CheckZP reports the gift code for row 0 through zptm.
            Assert.True(posdata.CheckZP(0, ref zptm));
            Assert.Equal(1, posdata.InsertZPToQDLSTable(zptm, 1, "L1", 0, 1));
            Assert.True(posdata.IsZP(1));
            // The gift line sits at row 1 and costs nothing.
            Assert.Equal(0.0, Convert.ToDouble(lines.Rows[1]["XJ"]));
            // Once the gift has been added, the main line no longer offers it.
            Assert.False(posdata.CheckZP(0, ref zptm));
            lines.Rows[0].Delete();
            lines.AcceptChanges();
            // Deleting the main line also removes its gift, leaving no rows.
            Assert.Equal(0, lines.Rows.Count);
        }

        [Fact]
        public void LineChangesKeepThePriceFloor()
        {
            OleDbConnection con = TestDb.Open();
            AddItem(con, "6902", "面包", 10, 8, 9, null);
            double[] ys = { 0 };
            PosQtDataLibClass posdata = Sale(con, ys);
            Scan(posdata, "6902", 0);
            // Quantity 3 at 10 gives 30.
            Assert.Equal(1, posdata.UpDataQDLSTableForlssl("6902", 3, 0));
            Assert.Equal(30, ys[0]);
            // A price of 7 is below the floor of 8 and is refused with 0.
            Assert.Equal(0, posdata.UpDataQDLSTableForspxsj("6902", 7, 0));
            Assert.Equal(1, posdata.UpDataQDLSTableForlszk("6902", 90, 0));
            // A 90 discount on 30 gives 27.
            Assert.Equal(27, ys[0]);
            // A line total of 25 stays above the floor of 3 × 8 = 24 and is accepted.
            Assert.Equal(1, posdata.UpDataQDLSTableForxj("6902", 25, 0));
            Assert.Equal(25, ys[0]);
            Assert.False(posdata.IsSZ(0));
        }

        [Fact]
        public void DeletedLineLeavesTheTotals()
        {
            OleDbConnection con = TestDb.Open();
            AddItem(con, "6902", "面包", 10, 8, 9, null);
            AddItem(con, "6904", "牛奶", 3, 2, 3, null);
            double[] ys = { 0 };
            PosQtDataLibClass posdata = Sale(con, ys);
            DataTable lines = posdata.GetCurrentTB("L1");
            Scan(posdata, "6902", 0);
            Scan(posdata, "6904", 0);
            lines.Rows[0].Delete();
            lines.AcceptChanges();
            // Deleting the 10 bread line leaves only milk at 3.
            Assert.Equal(3, ys[0]);
        }

        [Fact]
        public void WholeOrderPriceIsSpreadDownToTheFloor()
        {
            OleDbConnection con = TestDb.Open();
            AddItem(con, "6902", "面包", 10, 8, 9, null);
            AddItem(con, "6904", "牛奶", 3, 2, 3, null);
            double[] ys = { 0 };
            PosQtDataLibClass posdata = Sale(con, ys);
            Scan(posdata, "6902", 0);
            Scan(posdata, "6904", 0);
            // The two lines total 13 with a floor of 8 + 2 = 10, so an order price of 9 is refused
            // with 0.
            Assert.Equal(0, posdata.JSYSXJ(9));
            // A price of 12 gives 0.92, which matches 12 / 13 to two places, and ZYH then shows
            // about 1 off, that is 13 − 12.
            Assert.Equal(0.92, posdata.JSYSXJ(12));
            Assert.Equal(1, posdata.ZYH(), 2);
        }

        [Fact]
        public void MemberWithPointsGetsTheMemberPrice()
        {
            OleDbConnection con = TestDb.Open();
            AddItem(con, "6902", "面包", 10, 8, 9, null);
            SuperDataLib.HYTable hy = new SuperDataLib.HYTable();
            hy.con = con;
            hy.InsertHY("8001", "张三", "", 1, "13900000000", "", "", false);
            int hyid = hy.GetHYid("8001");
            hy.SetZJF(hyid, 10);
            double[] ys = { 0 };
            PosQtDataLibClass posdata = Sale(con, ys);
            // A member with 10 points pays the member price of 9 instead of 10.
            Scan(posdata, "6902", hyid);
            Assert.Equal(9, ys[0]);
        }

        [Fact]
        public void MemberWithoutALevelPriceGetsTheCurrentPrice()
        {
            OleDbConnection con = TestDb.Open();
            AddItem(con, "6902", "面包", 10, 8, 9, null);
            // With every member price level empty, the member pays the current price of 10.
            Exec(con, "UPDATE SPJG_Table SET SPHYJ=NULL, SPHYJ2=NULL, SPHYJ3=NULL, SPHYJ4=NULL");
            SuperDataLib.HYTable hy = new SuperDataLib.HYTable();
            hy.con = con;
            hy.InsertHY("8001", "张三", "", 1, "13900000000", "", "", false);
            int hyid = hy.GetHYid("8001");
            hy.SetZJF(hyid, 10);
            double[] ys = { 0 };
            PosQtDataLibClass posdata = Sale(con, ys);
            Assert.Equal(1, Scan(posdata, "6902", hyid));
            Assert.Equal(10, ys[0]);
        }

        [Fact]
        public void HeldSaleComesBackWithItsMember()
        {
            OleDbConnection con = TestDb.Open();
            AddItem(con, "6902", "面包", 10, 8, 9, null);
            double[] ys = { 0 };
            PosQtDataLibClass posdata = Sale(con, ys);
            Scan(posdata, "6902", 0);
            QTLSTable hold = new QTLSTable();
            hold.con = con;
            hold.GetQTLSTable();
            // Adds a held-sale record for id 3 with member 7; the call returns 3.
            Assert.Equal(3, hold.InsertQDGDTable("3", "L1", "2026-12-14 08:00:00", 7));
            // Copies the sale lines under id 3. After ClearQTLSTable the total is 0, and
            // QCQTLSTable(3) brings back the line and the total of 10.
            Assert.Equal(1, posdata.QTLStoQTLSTable(3));
            posdata.ClearQTLSTable();
            Assert.Equal(0, ys[0]);
            Assert.Equal(7, hold.GetHYStruct("3"));
            Assert.Equal(1, posdata.QCQTLSTable(3).Rows.Count);
            Assert.Equal(10, ys[0]);
        }

        [Fact]
        public void CashCheckoutBooksSaleStockAndCash()
        {
            OleDbConnection con = TestDb.Open();
            AddItem(con, "6902", "面包", 10, 8, 9, null);
            double[] ys = { 0 };
            PosQtDataLibClass posdata = Sale(con, ys);
            Scan(posdata, "6902", 0);
            Scan(posdata, "6902", 0);
            // Two scans give 20 paid in cash: the sale is stored under L1, cash comes to 20 and
            // the stock movement totals −2.
            int id = posdata.QTLStoSPQTXSAndCKTable("L1", 1, 0, 20, 1, 1);
            Assert.NotEqual(0, id);
            Assert.Equal("L1", Scalar(con, "select QTLSH from SPQTXS_Table where id=" + id));
            Assert.Equal(20.0, Convert.ToDouble(Scalar(con, "select sum(xjje) from QTXJ_Table where spqtxs_id=" + id)));
            Assert.Equal(-2.0, Convert.ToDouble(Scalar(con, "select sum(SPSL) from SPCK_Table where SPQTXS_id=" + id)));
        }

        [Fact]
        public void MemberCardCheckoutDrawsOnTheCardAndAddsPoints()
        {
            OleDbConnection con = TestDb.Open();
            AddItem(con, "6902", "面包", 10, 8, 9, null);
            SuperDataLib.HYTable hy = new SuperDataLib.HYTable();
            hy.con = con;
            hy.InsertHY("8001", "张三", "", 1, "13900000000", "", "", false);
            int hyid = hy.GetHYid("8001");
            double[] ys = { 0 };
            PosQtDataLibClass posdata = Sale(con, ys);
            // Tops the card up with 100 before the sale.
            posdata.InsterCZJE(hyid, 0, 1, 1, 100);
            Scan(posdata, "6902", hyid);
            Assert.NotEqual(0, posdata.QTLStoSPQTXSAndCKTable("L1", 1, hyid, ys[0], 1, 3));
            SuperDataLib.QTKFTBClass card = new SuperDataLib.QTKFTBClass();
            card.con = con;
            // Paying 10 by card leaves 90 and adds 1 point.
            Assert.Equal(90, card.GetCZJE(hyid));
            Assert.Equal(1, hy.GetHYZJF(hyid));
        }

        [Fact]
        public void CreditCheckoutBeyondTheBalanceBooksTheBillAsDebt()
        {
            OleDbConnection con = TestDb.Open();
            AddItem(con, "6902", "面包", 10, 8, 9, null);
            SuperDataLib.HYTable hy = new SuperDataLib.HYTable();
            hy.con = con;
            hy.InsertHY("8001", "张三", "", 1, "13900000000", "", "", false);
            int hyid = hy.GetHYid("8001");
            double[] ys = { 0 };
            PosQtDataLibClass posdata = Sale(con, ys);
            // A balance of 5 is short of the 10 bill.
            posdata.InsterCZJE(hyid, 0, 1, 1, 5);
            Scan(posdata, "6902", hyid);
            int id = posdata.QTLStoSPQTXSAndCKTable("L1", 1, hyid, ys[0], 1, 4);
            // With payment mode 4 the whole bill is booked as a negative card entry of reason 3,
            // and no cash row is written.
            Assert.Equal(-ys[0], Convert.ToDouble(Scalar(con, "select czje from QTKF_Table where czyy=3 and spqtxs_id=" + id)));
            Assert.Equal(0, Convert.ToInt32(Scalar(con, "select count(*) from QTXJ_Table where spqtxs_id=" + id)));
        }

        [Fact]
        public void QuickKeyNamesItsItem()
        {
            string shipped = File.ReadAllText("KeyBoardXML1.xml");
            // Fills F1 with barcode 6902 in the key file, loads it, then writes the shipped text
            // back before asserting.
            File.WriteAllText("KeyBoardXML1.xml", shipped.Replace("<F1><spbm></spbm>", "<F1><spbm>6902</spbm>"));
            KeyXml keyxml = new KeyXml();
            keyxml.LoadKeyXml();
            File.WriteAllText("KeyBoardXML1.xml", shipped);
            KeyNameAndId key = new KeyNameAndId();
            Assert.True(keyxml.KeyValue("F1", ref key));
            Assert.Equal("6902", key.spbm);
            // F2 exists with an empty code, while "Return" is not a configured key.
            Assert.True(keyxml.KeyValue("F2", ref key));
            Assert.Equal("", key.spbm);
            Assert.False(keyxml.KeyValue("Return", ref key));
        }
    }
}
