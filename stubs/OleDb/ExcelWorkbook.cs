// Stands in for the Jet OLE DB provider (System.Data.OleDb), which Mono lacks. For a connection
// with Extended Properties='Excel 8.0' it takes the two statements the exports use,
// CREATE TABLE [Sheet] (column type, ...) and INSERT INTO [Sheet] (columns) VALUES (?, ...), and
// writes a real .xls workbook through NPOI when the connection closes. As with Jet, CREATE TABLE
// fails when the workbook already has that sheet.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    internal sealed class ExcelWorkbook
    {
        private static readonly Regex Create = new Regex(@"^\s*create\s+table\s+\[?([^\]\s(]+)\]?\s*\((.*)\)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Insert = new Regex(@"^\s*insert\s+into\s+\[?([^\]\s(]+)\]?\s*\((.*?)\)\s*values\s*\((.*)\)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private readonly string file;
        private readonly HSSFWorkbook workbook;
        private bool changed;

        /// <summary>Opens the workbook, or a new one when the file is not there yet; fails, as Jet
        /// does, when its folder is missing or the file is no workbook.</summary>
        public ExcelWorkbook(string file)
        {
            this.file = file;
            if (!Directory.Exists(Path.GetDirectoryName(Path.GetFullPath(file))))
                throw new OleDbException("'" + file + "' is not a valid path.", null);
            if (File.Exists(file))
            {
                try
                {
                    using (FileStream stream = File.OpenRead(file)) workbook = new HSSFWorkbook(stream);
                }
                catch (Exception ex)
                {
                    throw new OleDbException("External table is not in the expected format.", ex);
                }
            }
            else
                workbook = new HSSFWorkbook();
        }

        public int Execute(string sql, OleDbParameterCollection parameters)
        {
            Match create = Create.Match(sql);
            if (create.Success)
            {
                if (workbook.GetSheet(create.Groups[1].Value) != null)
                    throw new OleDbException("Table '" + create.Groups[1].Value + "' already exists.", null);
                ISheet sheet = workbook.CreateSheet(create.Groups[1].Value);
                IRow header = sheet.CreateRow(0);
                string[] columns = create.Groups[2].Value.Split(',');
                for (int i = 0; i < columns.Length; i++)
                    header.CreateCell(i).SetCellValue(columns[i].Trim().Split(' ')[0]);
                changed = true;
                return 0;
            }
            Match insert = Insert.Match(sql);
            if (insert.Success)
            {
                ISheet sheet = workbook.GetSheet(insert.Groups[1].Value);
                if (sheet == null)
                    throw new OleDbException("The Microsoft Jet database engine could not find the object '" + insert.Groups[1].Value + "'.", null);
                IRow header = sheet.GetRow(0);
                List<string> names = new List<string>();
                for (int i = 0; i < header.LastCellNum; i++) names.Add(header.GetCell(i).StringCellValue);
                IRow row = sheet.CreateRow(sheet.LastRowNum + 1);
                string[] columns = insert.Groups[2].Value.Split(',');
                for (int i = 0; i < columns.Length; i++)
                {
                    int index = names.IndexOf(columns[i].Trim().Trim('[', ']'));
                    if (index < 0)
                        throw new OleDbException("Unknown column '" + columns[i].Trim() + "'.", null);
                    object value = i < parameters.Count ? parameters[i].Value : null;
                    if (value == null || value is DBNull) continue;
                    if (parameters[i].OleDbType == OleDbType.Integer || parameters[i].OleDbType == OleDbType.Double)
                        row.CreateCell(index).SetCellValue(Convert.ToDouble(value, CultureInfo.CurrentCulture));
                    else
                        row.CreateCell(index).SetCellValue(Convert.ToString(value, CultureInfo.CurrentCulture));
                }
                changed = true;
                return 1;
            }
            throw new OleDbException("The stand-in for the Excel provider takes only CREATE TABLE and INSERT INTO: " + sql, null);
        }

        /// <summary>Writes the workbook if a statement changed it.</summary>
        public void Save()
        {
            if (!changed) return;
            using (FileStream stream = File.Create(file)) workbook.Write(stream);
        }
    }
}
