using System;
using System.Data.OleDb;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using PosDataLib;
using Super;
using SuperDataLib;
using Xunit;

namespace SuperMarket.Tests
{
    /// <summary>The data classes of both programs on a database made from db/PosDB.sql.</summary>
    public class DataLayerTests
    {
        /// <summary>A product and its price, saved as the goods-receipt screen saves them.</summary>
        private static int CreateProduct(OleDbConnection con, string sptm, double splsj)
        {
            SPRKClass sprk = new SPRKClass();
            sprk.con = con;
            SPRKStruct product = new SPRKStruct { spmc = "可乐", sptm = sptm, spdw = "瓶", splsj = splsj, spdqlsj = splsj, zdlsj = splsj };
            Assert.Equal(1, sprk.SetSPZL(product));
            product.spzl_id = sprk.GetNewSPZLid();
            Assert.Equal(1, sprk.SetSPJG_Table(product));
            Assert.Equal(1, sprk.SetSPZLForSPJGid(product.spzl_id, sprk.GetNewSPJGid()));
            return product.spzl_id;
        }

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
        public void ProductCreatedWithPriceIsFoundByBarcode()
        {
            OleDbConnection con = TestDb.Open();
            int id = CreateProduct(con, "6901234567892", 3.5);

            SPZLAndJGClass spzl = new SPZLAndJGClass();
            spzl.con = con;
            System.Data.DataTable found = spzl.GetSPZL_Table("6901234567892");
            Assert.Equal(id, found.Rows[0]["id"]);
            Assert.Equal("可乐", found.Rows[0]["spmc"]);
            Assert.Equal(3.5, found.Rows[0]["SPLSJ"]);
        }

        [Fact]
        public void TillSaleWritesSlipStockLineAndCash()
        {
            OleDbConnection con = TestDb.Open();
            int spzl_id = CreateProduct(con, "6901234567892", 3.5);
            PosQtDataLibClass pos = new PosQtDataLibClass();
            pos.con = con;
            pos.IniQTLSTable();
            pos.GetCurrentTB("0001");

            Assert.Equal(1, pos.InsertQDLSTable("6901234567892", 0, 2, "0001", 1, 0));
            int slip = pos.QTLStoSPQTXSAndCKTable("0001", 1, 0, 7, 1, 1);

            Assert.True(slip > 1);
            Assert.Equal("0001", Scalar(con, "select QTLSH from SPQTXS_Table where id=" + slip));
            Assert.Equal(-2.0, Scalar(con, "select SPSL from SPCK_Table where SPZL_id=" + spzl_id + " and SPQTXS_id=" + slip));
            Assert.Equal(7.0, Scalar(con, "select xjje from QTXJ_Table where spqtxs_id=" + slip));
        }

        [Fact]
        public void LoginCheckPassesUpToThousandStockLinesWithoutDongle()
        {
            OleDbConnection con = TestDb.Open();
            RegisterClass register = new RegisterClass();
            register.con = con;
            string thousand = "WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i+1 FROM n WHERE i<1000) INSERT INTO SPCK_Table (SPSL) SELECT 1 FROM n";
            new OleDbCommand(thousand, con).ExecuteNonQuery();
            Assert.True(register.JCZB());

            new OleDbCommand("INSERT INTO SPCK_Table (SPSL) VALUES (1)", con).ExecuteNonQuery();
            Assert.False(register.JCZB());
        }

        [Fact]
        public void StockTakeExportsToExcelOnce()
        {
            OleDbConnection con = TestDb.Open();
            int spzl_id = CreateProduct(con, "6901234567892", 3.5);
            PDClass pd = new PDClass();
            pd.con = con;
            pd.GetCurrentTB();
            pd.InsertPDTable(spzl_id, 4);
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");

            Assert.True(pd.CreateExecl(file));
            Assert.False(pd.CreateExecl(file));

            using (FileStream stream = File.OpenRead(file))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheet("Sheet1");
                Assert.Equal("序号", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal(1, sheet.GetRow(1).GetCell(0).NumericCellValue);
                Assert.Equal("可乐", sheet.GetRow(1).GetCell(1).StringCellValue);
                Assert.Equal("-4", sheet.GetRow(1).GetCell(6).StringCellValue);
                Assert.Equal(1, sheet.LastRowNum);
            }
        }
    }
}
