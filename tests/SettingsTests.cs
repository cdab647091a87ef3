using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Super;
using SuperDataLib;
using Xunit;

namespace SuperMarket.Tests
{
    /// <summary>The jobs of the users and settings screens, through the data-class calls they make.</summary>
    public class SettingsTests
    {
        private static object Scalar(OleDbConnection con, string sql)
        {
            using (OleDbCommand command = new OleDbCommand(sql, con))
            {
                OleDbDataReader reader = command.ExecuteReader();
                reader.Read();
                return reader[0];
            }
        }

        [Fact]
        public void UserAddedEditedAndDeletedAsTheLoginReadsIt()
        {
            RegisterClass register = new RegisterClass();
            register.con = TestDb.Open();
            Assert.Equal(1, register.InsertYG(7, "张三", "abc", 1));
            DataTable users = register.GetYGH();
            Assert.Equal(2, users.Rows.Count);
            Assert.Equal("前台收银,后台部分操作", users.Rows[1]["qxtext"]);
            int ind = register.GetYGid(1);

            Assert.Equal(1, register.SetYG(ind, 8, "李四", "xyz", 2));
            string ygkl = null;
            Assert.True(register.Getygkl(ind, ref ygkl));
            Assert.Equal("xyz", ygkl);
            Assert.Equal(8, register.Getygh(ind));
            Assert.Equal(2, register.GetQX(ind));

            Assert.Equal(1, register.DelYG(ind));
            Assert.Single(register.GetYGH().Rows);
        }

        [Fact]
        public void PointsSettingsAreWhatMemberLevelAndTillRead()
        {
            OleDbConnection con = TestDb.Open();
            SuperDataLib.SetTable settable = new SuperDataLib.SetTable();
            settable.con = con;
            Assert.Equal(1, settable.Setxfqsdjf(100, 200, 300, 400, 5, 1));

            HYTable hytable = new HYTable();
            hytable.con = con;
            Assert.Equal(2, hytable.GetHYDG(250));
            PosDataLib.SetTable till = new PosDataLib.SetTable();
            till.con = con;
            Assert.Equal(5, till.Getxfqsdjf());
            Assert.Equal(1, till.GetDJFF());
            Assert.Equal(1, settable.Setxfqsdjf(100, 200, 300, 400, 2.5, 1));
            Assert.Equal(2.5, till.Getxfqsdjf());
        }

        [Fact]
        public void ScaleLabelCodesAreWhatLabelPrintingReadsAndMemberPrefixKeepsThreeCharacters()
        {
            TMSetClass tmset = new TMSetClass();
            tmset.con = TestDb.Open();
            Assert.Equal(1, tmset.UpdataTMSet("2", 5, 3, 2, 1));
            string bsm = null;
            Assert.True(tmset.GetBSM(1, ref bsm));
            Assert.Equal("2", bsm);
            Assert.Equal(5, tmset.GetSPM(1));
            Assert.Equal(3, tmset.GetZSM(1));
            Assert.Equal(2, tmset.GetXSM(1));

            tmset.SetHYBS("12345");
            tmset.SetHYBS("45");
            Assert.True(tmset.GetBSM(3, ref bsm));
            Assert.Equal("123", bsm);
        }

        [Fact]
        public void PeriodRollUpReplacesSalesBySummaryLineOnItsReceipt()
        {
            OleDbConnection con = TestDb.Open();
            new OleDbCommand("INSERT INTO SPZL_Table (id, spmc, dqjg_id) VALUES (1, '可乐', 1);"
                + "INSERT INTO SPJG_Table (id, SPZL_id, SPLSJ) VALUES (1, 1, 5);"
                + "INSERT INTO SPQTXS_Table (id, QTLSH, ygh, HY, SS, KF_id) VALUES (2, '0001', 1, 0, 23, 1);"
                + "INSERT INTO SPCK_Table (id, SPZL_id, SPJG_id, SPXSJ, SPSL, CKYY, CKDateTime, SPQTXS_id) VALUES"
                + " (1, 1, 1, 3, 10, 2, '2026-01-01 08:00:00', 1), (2, 1, 1, 4, -2, 1, '2026-01-05 09:00:00', 2),"
                + " (3, 1, 1, 5, -3, 1, '2026-01-06 09:00:00', 2);"
                + "INSERT INTO CKLY_Table (CK_id, CKSL, SPZL_id, RK_id) VALUES (2, 2, 1, 1), (3, 3, 1, 1);"
                // member 1: a top-up of 100 and 25 spent by card on the sale (balance 75)
                + "INSERT INTO QTKF_Table (spqtxs_id, CLTime, ygh_id, hy_id, czje, czyy) VALUES"
                + " (0, '2026-01-02 08:00:00', 1, 1, 100, 1), (2, '2026-01-05 09:00:00', 1, 1, -25, 2)", con).ExecuteNonQuery();
            QTKFTBClass ledger = new QTKFTBClass();
            ledger.con = con;
            CleanClass clean = new CleanClass();
            clean.con = con;

            clean.AddCKTB(7, "2026-01-01", "2026-01-31");

            Assert.Equal(10.0, Scalar(con, "select SPSL from SPCK_Table where id=1"));
            Assert.Equal(0, Convert.ToInt32(Scalar(con, "select count(*) from SPQTXS_Table where id=2")));
            Assert.Equal(1, Convert.ToInt32(Scalar(con, "select count(*) from SPCK_Table where CKYY=1")));
            Assert.Equal(-5.0, Scalar(con, "select SPSL from SPCK_Table where CKYY=1"));
            Assert.Equal(4.6, (double)Scalar(con, "select SPXSJ from SPCK_Table where CKYY=1"));
            Assert.Equal("2026-01-01-2026-01-31销售汇总0", Scalar(con, "select SM from SPCK_Table where CKYY=1"));
            Assert.Equal(5.0, Scalar(con, "select CKSL from CKLY_Table where RK_id=1"));
            Assert.Equal(75, ledger.GetZYE(1));
            clean.AddCKTB(7, "2026-01-01", "2026-01-31");
            Assert.Equal(75, ledger.GetZYE(1));
        }

        [Fact]
        public void PeriodRollUpSummarisesAProductWithoutAPriceRecord()
        {
            OleDbConnection con = TestDb.Open();
            new OleDbCommand("INSERT INTO SPZL_Table (id, spmc, dqjg_id) VALUES (1, '可乐', NULL);"
                + "INSERT INTO SPCK_Table (id, SPZL_id, SPXSJ, SPSL, CKYY, CKDateTime, SPQTXS_id) VALUES"
                + " (1, 1, 3, 10, 2, '2026-01-01 08:00:00', 1), (2, 1, 4, -2, 1, '2026-01-05 09:00:00', 2);"
                + "INSERT INTO CKLY_Table (CK_id, CKSL, SPZL_id, RK_id) VALUES (2, 2, 1, 1)", con).ExecuteNonQuery();
            CleanClass clean = new CleanClass();
            clean.con = con;

            clean.AddCKTB(7, "2026-01-01", "2026-01-31");

            Assert.Equal(-2.0, Scalar(con, "select SPSL from SPCK_Table where CKYY=1"));
            Assert.Equal(0, Convert.ToInt32(Scalar(con, "select count(*) from CKLY_Table where CK_id=0")));
            Assert.Equal(2.0, Scalar(con, "select CKSL from CKLY_Table where CK_id=(select id from SPCK_Table where CKYY=1)"));
        }

        [Fact]
        public void BackupSettingsWrittenToSetXmlAreWhatTheExitBackupReads()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "db", "Set.xml"), Path.Combine(Application.StartupPath, "Set.xml"), true);
            SetTable settable = new SetTable();
            Assert.True(settable.SetHardValuestring("KJBF", 1));
            Assert.True(settable.SetHardstring("PFPath", @"E:\Bak\PosDB.mdb"));
            int flag = 0;
            string paths = null;
            SetTable st = new SetTable();
            Assert.True(st.GetHardValue("KJBF", ref flag) && st.GetHardString("PFPath", ref paths));
            Assert.Equal(1, flag);
            Assert.Equal(@"E:\Bak\PosDB.mdb", paths);
        }

        [Fact]
        public void Code39DrawsStartCodeAndStopAsNarrowAndWideElements()
        {
            Bitmap bmp = new Code39().CreateBarCode("a1", "A1", "牛奶   3.50元", 0, 0);
            int y = bmp.Height / 2;
            int x = 0;
            while (bmp.GetPixel(x, y).R >= 128) x++;
            int last = bmp.Width - 1;
            while (bmp.GetPixel(last, y).R >= 128) last--;
            string elements = "";
            int run = 0;
            for (bool dark = true; x <= last + 1; x++)
            {
                if (x <= last && (bmp.GetPixel(x, y).R < 128) == dark)
                {
                    run++;
                    continue;
                }
                elements += run == 1 ? "n" : run == 3 ? "w" : "?";
                dark = !dark;
                run = 1;
            }
            // '*', 'A', '1', '*', each followed by a narrow gap (the last one is blank margin).
            Assert.Equal("nwnnwnwnn" + "n" + "wnnnnwnnw" + "n" + "wnnwnnnnw" + "n" + "nwnnwnwnn", elements);
        }
    }
}
