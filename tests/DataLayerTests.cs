using System;
using System.Data.OleDb;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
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
            // The link needs both ids, so it can only be written after the product and price rows
            // exist.
            Assert.Equal(1, sprk.SetSPZLForSPJGid(product.spzl_id, sprk.GetNewSPJGid()));
            return product.spzl_id;
        }

        [Fact]
        public void LoginCheckPassesUpToThousandStockLinesWithoutDongle()
        {
            OleDbConnection con = TestDb.Open();
            RegisterClass register = new RegisterClass();
            register.con = con;
            // The recursive n counts 1 to 1000, so exactly 1000 rows with SPSL 1 go in; JCZB must
            // still pass at that count and fail once the next insert makes it 1001.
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
            // Exporting again to the same path must return false, so CreateExecl may not overwrite
            // a workbook that already exists.
            Assert.False(pd.CreateExecl(file));

            using (FileStream stream = File.OpenRead(file))
            {
                ISheet sheet = new HSSFWorkbook(stream).GetSheet("Sheet1");
                Assert.Equal("序号", sheet.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal(1, sheet.GetRow(1).GetCell(0).NumericCellValue);
                Assert.Equal("可乐", sheet.GetRow(1).GetCell(1).StringCellValue);
                // Column 6 holds the difference as text: -4 for the product counted as 4 above.
                Assert.Equal("-4", sheet.GetRow(1).GetCell(6).StringCellValue);
                // LastRowNum 1 means the header row plus exactly one data row.
                Assert.Equal(1, sheet.LastRowNum);
            }
        }

        [Fact]
        public void StockTakeRowThatCannotBeCountedIsNoRow()
        {
            OleDbConnection con = TestDb.Open();
            new OleDbCommand("INSERT INTO PD_Table (spzl_id, kc, pdsl) VALUES (1, NULL, NULL)", con).ExecuteNonQuery();
            PDClass pd = new PDClass();
            pd.con = con;
            pd.GetCurrentTB();
            // The row put in by hand has NULL stock and count, and InsertPDTable must then report
            // -1 instead of adding a line.
            Assert.Equal(-1, pd.InsertPDTable(1, 1));
        }
    }
}
