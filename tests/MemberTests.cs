using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using SuperDataLib;
using Xunit;

namespace SuperMarket.Tests
{
    /// <summary>
    /// The jobs of the member screens (HYLRForm, HYLLForm, JFDHForm) through the data-class calls
    /// they make.
    /// </summary>
    public class MemberTests
    {
        private static HYTable Members(OleDbConnection con)
        {
            HYTable hytable = new HYTable();
            hytable.con = con;
            return hytable;
        }

        private static QTKFTBClass Ledger(OleDbConnection con)
        {
            QTKFTBClass qtkftable = new QTKFTBClass();
            qtkftable.con = con;
            return qtkftable;
        }

        /// <summary>A product with barcode 6901 at 5.00 and its current price row.</summary>
        private static void AddProduct(OleDbConnection con)
        {
            using (OleDbCommand cmd = new OleDbCommand("INSERT INTO SPZL_Table (spmc,sptm,spbm,spdw,spdl_id) VALUES (?,?,?,?,?)", con))
            {
                cmd.Parameters.AddWithValue("@spmc", "毛巾");
                cmd.Parameters.AddWithValue("@sptm", "6901");
                cmd.Parameters.AddWithValue("@spbm", "MJ");
                cmd.Parameters.AddWithValue("@spdw", "条");
                cmd.Parameters.AddWithValue("@spdl_id", 1);
                cmd.ExecuteNonQuery();
            }
            using (OleDbCommand cmd = new OleDbCommand("INSERT INTO SPJG_Table (SPZL_id,SPLSJ,SPZDLSJ,SPDQZKJ,KYSZP,SPZP_id,jf) VALUES (1,5,5,5,true,'0',true)", con))
            {
                cmd.ExecuteNonQuery();
            }
            using (OleDbCommand cmd = new OleDbCommand("UPDATE SPZL_Table SET dqjg_id=1 WHERE id=1", con))
            {
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void EntryRefusesTakenCardOrPhoneAndTopsUpNewMember()
        {
            OleDbConnection con = TestDb.Open();
            HYTable hytable = Members(con);
            Assert.Equal(0, hytable.GetHYid("8001"));
            Assert.Equal(1, hytable.InsertHY("8001", "张三", "东街1号", 1, "13900000001", "1980-05-01", "", true));
            int id = hytable.GetHYid("8001");
            Assert.NotEqual(0, id);
            Assert.Equal(id, hytable.GetHYid("13900000001"));
            Assert.True(Ledger(con).InsterCZJE(id, 0, 1, 1, 50));
            Assert.Equal(50, Ledger(con).GetZYE(id));
        }

        [Fact]
        public void BrowserListsSinceDateByCardAndByBalance()
        {
            OleDbConnection con = TestDb.Open();
            HYTable hytable = Members(con);
            hytable.InsertHY("8001", "张三", "", 1, "13900000001", "", "", true);
            hytable.InsertHY("8002", "李四", "", 1, "13900000002", "", "", false);
            Ledger(con).InsterCZJE(hytable.GetHYid("8001"), 0, 1, 1, 50);
            string since = DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd");
            Assert.Equal(2, hytable.GetCurrentTB(since, "", 0).Rows.Count);
            Assert.Equal(0, hytable.GetCurrentTB(DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"), "", 0).Rows.Count);
            DataTable one = hytable.GetCurrentTB(since, "13900000002", 0);
            Assert.Equal("8002", one.Rows[0]["HYKH"]);
            DataTable credit = hytable.GetCurrentTB(since, null, 1);
            Assert.Equal(1, credit.Rows.Count);
            Assert.Equal(50.0, Convert.ToDouble(credit.Rows[0]["kycz"]));
        }

        [Fact]
        public void EditRewritesMember()
        {
            OleDbConnection con = TestDb.Open();
            HYTable hytable = Members(con);
            hytable.InsertHY("8001", "张三", "", 1, "13900000001", "", "", true);
            int id = hytable.GetHYid("8001");
            Assert.Equal(1, hytable.Updata(id, "张三丰", "西街2号", "13900000009", "1970-01-01", "VIP", 20, 120, false, false));
            string name = null;
            hytable.GetHYName(id, ref name);
            Assert.Equal("张三丰", name);
            Assert.Equal(id, hytable.GetHYid("13900000009"));
            Assert.Equal(120, hytable.GetHYZJF(id));
            Assert.Equal(20, hytable.GetHYYDHJF(id));
            Assert.False(hytable.GetHYZT(id));
        }

        [Fact]
        public void DeleteRemovesMember()
        {
            OleDbConnection con = TestDb.Open();
            HYTable hytable = Members(con);
            hytable.InsertHY("8001", "张三", "", 1, "13900000001", "", "", true);
            Assert.Equal(1, hytable.DelHY(hytable.GetHYid("8001")));
            Assert.Equal(0, hytable.GetHYid("8001"));
        }

        [Fact]
        public void ExportWritesListedMembersToExcel()
        {
            OleDbConnection con = TestDb.Open();
            HYTable hytable = Members(con);
            hytable.InsertHY("8001", "张三", "", 1, "13900000001", "", "", true);
            hytable.GetCurrentTB(DateTime.Now.AddYears(-1).ToString("yyyy-MM-dd"), "", 0);
            string file = Path.Combine(Path.GetTempPath(), "hy-" + Guid.NewGuid().ToString("N") + ".xls");
            Assert.True(hytable.CreateExecl(file));
            Assert.True(File.Exists(file));
        }

        [Fact]
        public void ResetPointsMarksAllPointsRedeemed()
        {
            OleDbConnection con = TestDb.Open();
            HYTable hytable = Members(con);
            hytable.InsertHY("8001", "张三", "", 1, "13900000001", "", "", true);
            int id = hytable.GetHYid("8001");
            hytable.SetZJF(id, 300);
            hytable.HYJFQL();
            Assert.Equal(300, hytable.GetHYZJF(id));
            Assert.Equal(300, hytable.GetHYYDHJF(id));
            // A reset that the database refuses is not passed off as done.
            hytable.SetZJF(id, 400);
            new OleDbCommand("CREATE TRIGGER NoUpdate BEFORE UPDATE ON HY_Table BEGIN SELECT RAISE(ABORT, 'refused'); END", con).ExecuteNonQuery();
            Assert.ThrowsAny<Exception>(() => hytable.HYJFQL());
        }

        [Fact]
        public void TopUpThenSettleCreditFromBalance()
        {
            OleDbConnection con = TestDb.Open();
            HYTable hytable = Members(con);
            QTKFTBClass qtkftable = Ledger(con);
            hytable.InsertHY("8001", "张三", "", 1, "13900000001", "", "", true);
            int id = hytable.GetHYid("8001");
            // credit is written by the till as a negative czyy 3 row
            qtkftable.InsterCZJE(id, 0, 1, 3, -30);
            qtkftable.InsterCZJE(id, 0, 1, 3, -40);
            Assert.True(qtkftable.InsterCZJE(id, 0, 1, 1, 50));
            Assert.Equal(1, qtkftable.GetCurrentTB(id).Rows.Count);
            Assert.Equal(-70, qtkftable.GetQKE(id));
            // the balance covers the first debt only: it stops at the second
            Assert.True(qtkftable.UpdataQKCZ(id));
            Assert.Equal(-40, qtkftable.GetQKE(id));
            Assert.Equal(20, qtkftable.GetZYE(id));
        }

        [Fact]
        public void RedeemPointsByBarcodeAndCountThePurchase()
        {
            OleDbConnection con = TestDb.Open();
            HYTable hytable = Members(con);
            AddProduct(con);
            hytable.InsertHY("8001", "张三", "", 1, "13900000001", "", "", true);
            int id = hytable.GetHYid("8001");
            hytable.SetZJF(id, 100);
            JFDHClass jfdhclass = new JFDHClass();
            jfdhclass.con = con;

            string hykh = null, phone = null;
            int ygh = 0, ydhjf = 0, zjf = 0;
            bool zt = false;
            Assert.Equal(id, hytable.GetHYTable("13900000001", ref hykh, ref ygh, ref phone, ref ydhjf, ref zjf, ref zt));
            Assert.Equal(100, zjf);
            string bm = null, mc = null;
            double sj = 0;
            int spjgid = 0;
            int spzlid = jfdhclass.GetSPZL("6901", ref bm, ref mc, ref sj, ref spjgid);
            Assert.Equal(1, spzlid);
            Assert.Equal(5.0, sj);
            // the seeded employee 1 (LSH_Table ind 1) redeems
            int lsdh = jfdhclass.DDid(1);
            Assert.NotEqual(0, lsdh);
            int spqtxsid = jfdhclass.QTLStoSPQTXSAndCKTable("JF" + lsdh, 1, id, 2, spzlid, spjgid, sj);
            Assert.NotEqual(0, spqtxsid);
            Assert.True(hytable.SetYDHJF(id, ydhjf + 10));
            Assert.Equal(10, hytable.GetHYYDHJF(id));
            DataTable lines = jfdhclass.GetLSMXTB(spqtxsid);
            Assert.Equal(1, lines.Rows.Count);
            Assert.Equal(2.0, Convert.ToDouble(lines.Rows[0]["SPSL"]));

            // the member's purchases, as the browser counts them
            XSClass xsclass = new XSClass();
            xsclass.con = con;
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            Assert.Equal(1, xsclass.GetHYGWCS(today, today, 0, id, 0));
            double je = 0, sl = 0;
            Assert.Equal(1, xsclass.GetHYGWSlAndJe(today, today, null, id, 0, ref je, ref sl));
            Assert.Equal(2.0, sl);
            Assert.Equal(10.0, je);
        }
    }
}
