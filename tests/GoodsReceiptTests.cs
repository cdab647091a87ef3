using System.Data;
using System.Data.OleDb;
using Super;
using SuperDataLib;
using Xunit;

namespace SuperMarket.Tests
{
    /// <summary>
    /// The goods receipt screen (SPRKForm), its pickers (SPSelectForm, SPCZForm) and the supplier
    /// list (GHSForm), through the data-class calls those screens make.
    /// </summary>
    public class GoodsReceiptTests
    {
        private static SPRKClass Receipt(OleDbConnection con)
        {
            SPRKClass sprkclass = new SPRKClass();
            sprkclass.con = con;
            Assert.NotNull(sprkclass.GetCurrentTB());
            return sprkclass;
        }

        // SPRKForm.AddSP: a new product gets its record and its price row, the prices not entered
        // taken from the retail price.
        private static int NewProduct(SPRKClass sprkclass, string sptm, string spmc)
        {
            SPRKStruct sprkdata = new SPRKStruct();
            sprkdata.sptm = sptm;
            sprkdata.spmc = spmc;
            sprkdata.splsj = 3.5;
            sprkdata.spdqlsj = sprkdata.zdlsj = sprkdata.hyj1 = sprkdata.hyj2 = sprkdata.hyj3 = sprkdata.hyj4 = sprkdata.splsj;
            Assert.Equal(1, sprkclass.SetSPZL(sprkdata));
            sprkdata.spzl_id = sprkclass.GetNewSPZLid();
            Assert.Equal(1, sprkclass.SetSPJG_Table(sprkdata));
            sprkdata.spjg_id = sprkclass.GetNewSPJGid();
            Assert.Equal(1, sprkclass.SetSPZLForSPJGid(sprkdata.spzl_id, sprkdata.spjg_id));
            return sprkdata.spzl_id;
        }

        // SPRKForm: a known product filled in, then price, quantity and supplier entered.
        private static SPRKStruct Line(SPRKClass sprkclass, int spzl_id, double spjj, double spsl, int ghs_id)
        {
            SPRKStruct sprkdata = new SPRKStruct();
            Assert.True(sprkclass.GetSPZLAndJG(spzl_id, null, ref sprkdata));
            sprkdata.spjj = spjj;
            sprkdata.spsl = spsl;
            sprkdata.ghs_id = ghs_id;
            return sprkdata;
        }

        [Fact]
        public void NewProductIsFoundByItsBarcode()
        {
            SPRKClass sprkclass = Receipt(TestDb.Open());
            int id = NewProduct(sprkclass, "6901", "雀巢咖啡");
            SPZLAndJGClass spzlclass = new SPZLAndJGClass();
            spzlclass.con = sprkclass.con;
            Assert.Equal(1, spzlclass.GetSPZL_Table("6901").Rows.Count);
            Assert.Equal(id, spzlclass.GetSelSPid(0));
            SPRKStruct sprkdata = Line(sprkclass, id, 0, 1, 0);
            Assert.Equal("雀巢咖啡", sprkdata.spmc);
            Assert.Equal(3.5, sprkdata.splsj);
        }

        [Fact]
        public void NewProductRingsUpAtItsRetailPriceForMembersToo()
        {
            SPRKClass sprkclass = Receipt(TestDb.Open());
            NewProduct(sprkclass, "6901", "咖啡");
            HYTable hy = new HYTable();
            hy.con = sprkclass.con;
            hy.InsertHY("8001", "张三", "", 1, "13900000000", "", "", false);
            int hyid = hy.GetHYid("8001");
            hy.SetZJF(hyid, 10);
            foreach (int member in new int[] { 0, hyid })
            {
                double[] ys = { 0 };
                TillTests.Scan(TillTests.Sale(sprkclass.con, ys), "6901", member);
                Assert.Equal(3.5, ys[0]);
            }
        }

        [Fact]
        public void SameBarcodeAddedAsNewProductIsChosenFromBoth()
        {
            SPRKClass sprkclass = Receipt(TestDb.Open());
            NewProduct(sprkclass, "6901", "雀巢咖啡");
            int second = NewProduct(sprkclass, "6901", "雀巢咖啡小袋");
            SPZLAndJGClass spzlclass = new SPZLAndJGClass();
            spzlclass.con = sprkclass.con;
            Assert.Equal(2, spzlclass.GetSPZL_Table("6901").Rows.Count);
            Assert.Equal(second, spzlclass.GetSelSPid(2 - 1));
        }

        [Fact]
        public void LinesAreListedWithTheirAmount()
        {
            SPRKClass sprkclass = Receipt(TestDb.Open());
            sprkclass.InsertTempTable(Line(sprkclass, NewProduct(sprkclass, "6901", "咖啡"), 2.5, 12, 0));
            sprkclass.InsertTempTable(Line(sprkclass, NewProduct(sprkclass, "6902", "牛奶"), 3, 4, 0));
            DataTable tb = sprkclass.GetCurrentTB();
            Assert.Equal(2, tb.Rows.Count);
            Assert.Equal(30.0, (double)tb.Rows[0]["jhje"]);
        }

        [Fact]
        public void ScanningTheSameProductAgainAddsOne()
        {
            SPRKClass sprkclass = Receipt(TestDb.Open());
            int id = NewProduct(sprkclass, "6901", "咖啡");
            sprkclass.InsertTempTableForAuto(Line(sprkclass, id, 2.5, 1, 0));
            sprkclass.InsertTempTableForAuto(Line(sprkclass, id, 2.5, 1, 0));
            DataTable tb = sprkclass.GetCurrentTB();
            Assert.Equal(1, tb.Rows.Count);
            Assert.Equal(2.0, (double)tb.Rows[0]["spsl"]);
            SPRKStruct sprkdata = new SPRKStruct();
            sprkclass.GetTempTableRowData(0, ref sprkdata);
            sprkdata.spsl = 5;
            sprkclass.InsertTempTable(sprkdata);
            Assert.Equal(1, tb.Rows.Count);
        }

        [Fact]
        public void EditedLineReplacesItself()
        {
            SPRKClass sprkclass = Receipt(TestDb.Open());
            sprkclass.InsertTempTable(Line(sprkclass, NewProduct(sprkclass, "6901", "咖啡"), 2.5, 12, 0));
            sprkclass.InsertTempTable(Line(sprkclass, NewProduct(sprkclass, "6902", "牛奶"), 3, 4, 0));
            SPRKStruct sprkdata = new SPRKStruct();
            Assert.True(sprkclass.GetTempTableRowData(0, ref sprkdata));
            sprkdata.spsl = 7;
            sprkclass.InsertTempTable(sprkdata);
            DataTable tb = sprkclass.GetCurrentTB();
            Assert.Equal(2, tb.Rows.Count);
            Assert.Equal(7.0, (double)tb.Rows[0]["spsl"]);
        }

        [Fact]
        public void DeletedStoredLineIsPassedOverWhenALaterLineIsEditedOrScannedAgain()
        {
            OleDbConnection con = TestDb.Open();
            new OleDbCommand("INSERT INTO SPRKTemp_Table (id, spzl_id, spsl) VALUES (9, 99, 1)", con).ExecuteNonQuery();
            SPRKClass sprkclass = new SPRKClass();
            sprkclass.con = con;
            DataTable tb = sprkclass.GetCurrentTB();
            tb.Rows[0].Delete();
            int id = NewProduct(sprkclass, "6901", "咖啡");
            sprkclass.InsertTempTableForAuto(Line(sprkclass, id, 2.5, 1, 0));
            sprkclass.InsertTempTableForAuto(Line(sprkclass, id, 2.5, 1, 0));
            SPRKStruct sprkdata = new SPRKStruct();
            Assert.True(sprkclass.GetTempTableRowData(1, ref sprkdata));
            Assert.Equal(2.0, sprkdata.spsl);
            sprkdata.spsl = 7;
            sprkclass.InsertTempTable(sprkdata);
            Assert.Equal(2, tb.Rows.Count);
            Assert.Equal(7.0, (double)tb.Rows[1]["spsl"]);
        }

        [Fact]
        public void CommitReceivesTheRemainingLinesUnderTheClerk()
        {
            SPRKClass sprkclass = Receipt(TestDb.Open());
            GHSClass ghsclass = new GHSClass();
            ghsclass.con = sprkclass.con;
            int ghs_id = ghsclass.InsterGHS("雀巢", "", "");
            int id = NewProduct(sprkclass, "6901", "咖啡");
            sprkclass.InsertTempTable(Line(sprkclass, NewProduct(sprkclass, "6902", "牛奶"), 3, 4, ghs_id));
            sprkclass.InsertTempTable(Line(sprkclass, id, 2.5, 12, ghs_id));
            sprkclass.GetCurrentTB().Rows[0].Delete();
            Assert.True(sprkclass.SPRK(8, 1) > 0);
            sprkclass.ClearCurrentTB();
            Assert.Equal(0, sprkclass.GetCurrentTB().Rows.Count);
            OleDbCommand cmd = new OleDbCommand("select count(*) from SPCK_Table where CKYY=2 and YGH_id=8 and SPSL=12", sprkclass.con);
            Assert.Equal(1, System.Convert.ToInt32(cmd.ExecuteScalar()));
            cmd.CommandText = "select count(*) from SPCK_Table";
            Assert.Equal(1, System.Convert.ToInt32(cmd.ExecuteScalar()));
            int last_ghs = 0;
            Assert.Equal(2.5, sprkclass.GetPJJHJ(id, ref last_ghs));
            Assert.Equal(ghs_id, last_ghs);
        }

        [Fact]
        public void FinderCountsMatchesAndGivesTheChosenId()
        {
            SPRKClass sprkclass = Receipt(TestDb.Open());
            int id = NewProduct(sprkclass, "6901", "咖啡");
            SPZLTbClass spzltbclass = new SPZLTbClass();
            spzltbclass.con = sprkclass.con;
            Assert.Equal(1, spzltbclass.GetSPZLTb("6901").Rows.Count);
            Assert.Equal(id, spzltbclass.GetId(0));
        }

        private static GHSClass Suppliers()
        {
            GHSClass ghsclass = new GHSClass();
            ghsclass.con = TestDb.Open();
            return ghsclass;
        }

        [Fact]
        public void SupplierAddedIsListed()
        {
            GHSClass ghsclass = Suppliers();
            int id = ghsclass.InsterGHS("雀巢", "800820", "张三");
            Assert.True(id > 0);
            Assert.Equal(1, ghsclass.GetGHSTable().Rows.Count);
            Assert.Equal(id, ghsclass.GetRowGHSid(0));
            Assert.Equal("雀巢", ghsclass.GetRowGHSMC(0));
        }

        [Fact]
        public void SupplierEdited()
        {
            GHSClass ghsclass = Suppliers();
            int id = ghsclass.InsterGHS("雀巢", "800820", "张三");
            Assert.True(ghsclass.UpdataGHS(id, "雀巢公司", "800821", "李四"));
            ghsclass.GetGHSTable();
            Assert.Equal("雀巢公司", ghsclass.GetRowGHSMC(0));
            Assert.Equal("800821", ghsclass.GetRowGHSph(0));
            Assert.Equal("李四", ghsclass.GetRowGHSname(0));
        }

        [Fact]
        public void SupplierDeleted()
        {
            GHSClass ghsclass = Suppliers();
            int id = ghsclass.InsterGHS("雀巢", "800820", "张三");
            Assert.Equal(1, ghsclass.DelGHSForid(id));
            Assert.Null(ghsclass.GetGHSTable());
        }
    }
}
