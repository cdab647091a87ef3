/*
 * Keeps an in-memory count sheet in pd_table: rows are loaded from PD_Table, added or updated per
 * product id with counted and difference quantities, then written back or exported to an Excel
 * sheet. The caller assigns con to an open connection and calls GetCurrentTB first, because
 * pd_table starts without columns and that fill supplies the schema NewRow relies on.
 * InsertPDTable finds a row with CZPD_tableRow or builds one with GetKCDataRow, and SetPDSL and
 * SetGX edit rows by index. SavePD_Table replaces the whole content of PD_Table with the in-memory
 * rows.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;

namespace SuperDataLib
{
    public class PDClass
    {
       
        /// <summary>
        /// 二维表
        /// </summary>
        private DataTable pd_table=new DataTable();
        public OleDbConnection con;

        /// <summary>
        /// 得到当前的数据表
        /// </summary>
        /// <returns></returns>
        public DataTable GetCurrentTB()
        {
            // Clear drops the rows but keeps the columns, so a repeated fill does not append to
            // old rows.
            pd_table.Clear();
            try
            {
                string sql = string.Format("SELECT * FROM PD_Table");
                OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
                da.Fill(pd_table);
                return pd_table;
            }
            catch (System.Exception e)
            {
                // On failure null is returned and pd_table is left empty by the Clear above.
                return null;
            }
        }

       
        /// <summary>
        /// 按spzl_id来选择行
        /// </summary>
        /// <param name="spzl_id"></param>
        /// <returns></returns>
        private DataRow CZPD_tableRow(int spzl_id,ref int rowcount)
        {
            // Linear search by spzl_id. When found, rowcount gets the index and the row is
            // returned; when a non-empty table has no match, rowcount becomes -1 and null is
            // returned. For spzl_id 0 or an empty table, rowcount keeps the caller's value.
            // Example: ids 7, 9, 12 searched for 9 give rowcount 1.
            try
            {   DataRow dataRow=null;
                bool isFound=false;
                int i=0;
                if (spzl_id == 0)return dataRow;
                // AcceptChanges commits pending edits, so rows marked Deleted are removed and
                // Added or Modified rows become Unchanged before the scan.
                pd_table.AcceptChanges();
                while (!isFound && pd_table.Rows.Count>i)
                {
                    if (pd_table.Rows[i].RowState == DataRowState.Detached ||
                        pd_table.Rows[i].RowState == DataRowState.Deleted)
                    {
                        // The scan stops at the first detached or deleted row, returning null with
                        // rowcount unchanged.
                        break;
                    }
                    // A DBNull spzl_id makes Convert.ToInt32 throw, which lands in the catch and
                    // returns null.
                    if (Convert.ToInt32(pd_table.Rows[i]["spzl_id"]) == spzl_id)
                    {
                        rowcount = i;
                        dataRow = pd_table.Rows[i];
                        isFound = true;
                       
                    }
                    else
                    {
                        i++;
                        if (i >= pd_table.Rows.Count)
                        {
                            rowcount = -1;
                            isFound=true;
                            dataRow = null;
                        }
                    }
                }
                
                return dataRow;
            }
            catch (Exception)
            {
                return null;
            }
        
        }

        /// <summary>
        /// 放入一条记录，并计算
        /// </summary>
        /// <param name="spzl_id"></param>
        /// <param name="pdsl"></param>
        /// <returns></returns>
        public int InsertPDTable(int spzl_id,double pdsl)
        {
            // Returns the index of the affected row, or -1 when the id is 0, has no match in
            // SPZLAndSPJG, or anything throws.
            try
            {
                int rowP = -1;//加入记录的行号
               bool isNewRow = false;
               //查询记录是否存在
                DataRow dr = CZPD_tableRow(spzl_id, ref rowP);
                if (dr == null)
                {
                   // Not yet in the sheet: a detached row is built from the product data, with
                   // pdsl and pfsl starting at 0.
                   dr= GetKCDataRow(spzl_id);
                   isNewRow = true;
                }
                if (dr != null)//GetKCDataRow(spzl_id)==null 找不到，main表没有商品，exe里面表达为-1
                {
                    //计算
                    dr["pdsl"] = Math.Round(Convert.ToDouble(dr["pdsl"]) + pdsl, 2);
                    // pdsl accumulates each call's quantity and pfsl is kc minus the new pdsl,
                    // both rounded to two places. Example: kc 10 and pdsl 3, adding 2.5, give pdsl
                    // 5.5 and pfsl 4.5; a negative argument lowers the count.
                    dr["pfsl"] = Math.Round(Convert.ToDouble(dr["kc"]) - Convert.ToDouble(dr["pdsl"]), 2);
                    // sj is set as text here; SavePD_Table writes its own timestamp instead of
                    // this value.
                    dr["sj"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    if (isNewRow)
                    {
                       pd_table.Rows.Add(dr);
                       // The new row was appended last, so its index is Count minus one; an
                       // existing row keeps the index found by the search.
                       rowP = pd_table.Rows.Count;
                       return rowP - 1;
                    }
                    return rowP;
                }
                return rowP;//没有找到记录，或查询条件存在问题
            }
            catch (System.Exception e)
            {
                return -1;
            }
        }

        /// <summary>
        /// 按照spzl_id创建一条新记录
        /// </summary>
        /// <param name="spzl_id"></param>
        /// <returns></returns>
        private DataRow GetKCDataRow(int spzl_id)
        {
            // NewRow takes pd_table's current columns, so they must already exist from
            // GetCurrentTB; otherwise the first assignment below throws and null is returned. The
            // row stays detached until InsertPDTable adds it.
            DataRow dr = pd_table.NewRow();//返回DataRow对象
            string sql=null;
          if (spzl_id!= 0)//不为零才正确
          {
              // kc comes from SPKCZLView.zkc for the same id, wrapped in iif/ISNULL so a product
              // without a row there gets 0; the id is an int, so only digits enter the SQL text.
              sql = string.Format("SELECT  a.id,a.spmc,a.sptm,a.spdw ," +
                       "iif(ISNULL((select zkc from SPKCZLView where SPKCZLView.id={0} )),0,(select zkc from SPKCZLView where SPKCZLView.id={0})) as [kc]" 
                        + "  FROM [SPZLAndSPJG] AS [a]"
                        + " where a.id={0}", spzl_id.ToString());
              
          }
          else {
                return null;
            }
            OleDbCommand cmd = new OleDbCommand();
            try
            {
              
                cmd.Connection = con;
                cmd.CommandType=CommandType.Text;
                cmd.CommandText=sql;
                using (OleDbDataReader dbrd=cmd.ExecuteReader())
                {
                    // No product with this id, so null is returned and InsertPDTable returns -1.
                    if (!dbrd.HasRows)
                    {
                        return null;
                    }
                    // If several rows came back, each overwrites dr and the last one's values
                    // remain.
                    while (dbrd.Read())
                    {
                        dr["spzl_id"] = Convert.ToInt32(dbrd["id"]);
                        if(Convert.IsDBNull(dbrd["spmc"])){
                            dr["spmc"] = DBNull.Value;
                        }else
                         dr["spmc"] = Convert.ToString(dbrd["spmc"]);
                         if (Convert.IsDBNull(dbrd["sptm"]))
                         {
                             dr["sptm"] = DBNull.Value;
                         }
                         else
                             dr["sptm"] = Convert.ToString(dbrd["sptm"]);
                         if (Convert.IsDBNull(dbrd["spdw"]))
                         {
                             dr["spdw"] =DBNull.Value;
                         }
                         else
                             dr["spdw"] = Convert.ToString(dbrd["spdw"]);
                         // A missing stock figure is stored as 0 so the pfsl subtraction in
                         // InsertPDTable has a number to work with.
                         if (Convert.IsDBNull(dbrd["kc"]))
                         {
                             dr["kc"] = 0;
                         }
                         else
                              dr["kc"] = Convert.ToDouble(dbrd["kc"]);
                         dr["pdsl"] = 0; 
                         dr["pfsl"] = 0;
                         dr["gx"] = false;
                    }
                    return dr;
                }
            }
            catch (Exception e)
            {
                return null;
            }

        }


        /// <summary>
        /// 得到修改过的PFSL
        /// </summary>
        /// <returns></returns>
        public double GetPFSL(int row)
        {
            try
            {
                // An index at or past the row count gives 0; a null pfsl or any exception also
                // gives 0.
                if (row >= pd_table.Rows.Count) {
                    return 0;
                }
                if (!(Convert.IsDBNull(pd_table.Rows[row]["pfsl"])))
                {
                    return Math.Round(Convert.ToDouble(pd_table.Rows[row]["pfsl"]), 2);
                }
                return 0;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// 设置为某个数量
        /// </summary>
        /// <param name="selrow"></param>
        /// <param name="pdsl"></param>
        /// <returns></returns>
        public bool SetPDSL(int selrow, double pdsl)
        {
            try
            {
                // Sets pdsl outright rather than adding to it, then recomputes pfsl as kc minus
                // pdsl; for example, kc 8 set to 6 gives pfsl 2. Any exception, such as an
                // out-of-range index, returns false.
                if (selrow <= pd_table.Rows.Count && pd_table.Rows[selrow].RowState!= DataRowState.Deleted && pd_table.Rows[selrow].RowState!= DataRowState.Detached)
                {
                    pd_table.Rows[selrow]["pdsl"] = pdsl;
                    pd_table.Rows[selrow]["pfsl"] = Math.Round(Convert.ToDouble(pd_table.Rows[selrow]["kc"]) - Convert.ToDouble(pd_table.Rows[selrow]["pdsl"]), 2);
                    return true;
                }
                return false;
            }
            catch (System.Exception e)
            {
                return false;
            }
        }



        /// <summary>
        ///  将PD_Table 存入数据库
        /// </summary>
        /// <returns></returns>
        public int SavePD_Table()
        {
            // DeleteTable runs first, outside this try and separately from the inserts, so
            // PD_Table is emptied even if a later insert fails; rows inserted before such a
            // failure remain.
            DeleteTable();
            try
            {
                for (int i = 0; i < pd_table.Rows.Count; i++)
                {
                    // Detached or deleted rows are skipped because their current values can't be
                    // read.
                    if (pd_table.Rows[i].RowState == DataRowState.Detached
                        || pd_table.Rows[i].RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                     
                    OleDbCommand cmd = null;
                    // OLE DB binds ? placeholders by position, so the Parameters.Add order below
                    // must match the column list; the names given are not used for binding.
                    string insert_sql = "INSERT INTO PD_Table (spzl_id,sptm,spmc,spdw,kc,pdsl,pfsl,sj,gx) VALUES (?,?,?,?,?,?,?,?,?)";
                    using (cmd = new OleDbCommand(insert_sql, con))
                    {
                       
                        cmd.Parameters.Add("spzl_id", OleDbType.Integer).Value = Convert.ToInt32(pd_table.Rows[i]["spzl_id"]);
                        cmd.Parameters.Add("sptm", OleDbType.VarWChar).Value = pd_table.Rows[i]["sptm"];
                        cmd.Parameters.Add("spmc", OleDbType.VarWChar, 50, "spmc").Value = pd_table.Rows[i]["spmc"];
                        cmd.Parameters.Add("spdw", OleDbType.VarWChar, 10, "spdw").Value = Convert.ToString(pd_table.Rows[i]["spdw"]);
                        cmd.Parameters.Add("@kc", OleDbType.Double, 8, "kc").Value = pd_table.Rows[i]["kc"];
                        cmd.Parameters.Add("@pdsl", OleDbType.Double, 8, "pdsl").Value = pd_table.Rows[i]["pdsl"];
                        cmd.Parameters.Add("@pfsl", OleDbType.Double, 8, "pfsl").Value = pd_table.Rows[i]["pfsl"];
                        // The stored time is the moment of saving, not the row's own sj value.
                        cmd.Parameters.Add("@sj", OleDbType.DBTimeStamp, 4, "sj").Value =DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                        cmd.Parameters.Add("@gx", OleDbType.Boolean, 1, "gx").Value =pd_table.Rows[i]["gx"];
                        cmd.ExecuteNonQuery();

                    }

                }
                     // Counts every row in pd_table, including any skipped above; 0 is returned on
                     // failure.
                     return pd_table.Rows.Count;
            }
            catch (System.Exception e)
            {
                return 0;
            }
        
        }

        /// <summary>
        /// Removes every row of PD_Table and returns the number of rows affected, or 0 on failure;
        /// SavePD_Table ignores the result.
        /// </summary>
        private int DeleteTable()
        {
            try
            {
                OleDbDataAdapter da = new OleDbDataAdapter();
                string Insert_sql = string.Format("delete from PD_Table");
                OleDbCommand cmd = new OleDbCommand(Insert_sql, con);
                int rowline = cmd.ExecuteNonQuery();  //cmd.ExecuteNonQuery  执行并返回受影响的行数
                return rowline;

            }
            catch (System.Exception e)
            {
                return 0;
            }
        
        }

        /// <summary>
        /// 设置Gx
        /// </summary>
        /// <param name="selrow"></param>
        /// <param name="gx"></param>
        /// <returns></returns>
        public bool SetGX(int selrow, bool gx)
        {
            try
            {
                // Same bounds rule as SetPDSL; only the gx flag changes and no quantities are
                // recomputed.
                if (selrow <= pd_table.Rows.Count && pd_table.Rows[selrow].RowState != DataRowState.Deleted && pd_table.Rows[selrow].RowState != DataRowState.Detached)
                {
                    pd_table.Rows[selrow]["gx"] = gx;
                    return true;
                }
                return false;
            }
            catch (System.Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Empties the rows but keeps the columns, so InsertPDTable still works afterwards without
        /// reloading.
        /// </summary>
        public void ClearTB()
        {
            pd_table.Clear();
        }

       

        /// <summary>
        /// 创建Excel
        /// </summary>
        /// <returns></returns>
        public bool CreateExecl(string ExeclFileName)
        {
            DataTable srcTable = pd_table;
            long rowNum = srcTable.Rows.Count;
            OleDbParameter[] param = new OleDbParameter[srcTable.Columns.Count];
            // Jet with the Excel 8.0 extended property treats the workbook as a database, so
            // CREATE TABLE makes worksheet Sheet1 with a header row and each INSERT appends a row.
            string strCon = "Provider=Microsoft.Jet.Oledb.4.0;Data Source=" + ExeclFileName + "; Extended Properties='Excel 8.0'";

            OleDbConnection ExcelCon = new OleDbConnection(strCon);
            OleDbCommand ExcelCmd = new OleDbCommand();
            ExcelCmd.Connection = ExcelCon;
            try
            {
                ExcelCon.Open();
                //建立EXCEL文件，相应的表字段   
                ExcelCmd.CommandText = "CREATE   TABLE   [Sheet1] (序号   Integer,名称   varchar(20),条码 varchar(20),单位 varchar(20),库存数量 varchar(20),盘点数量 varchar(20),不符数量 varchar(20),盘点时间 varchar(20))";
                ExcelCmd.ExecuteNonQuery();
                ExcelCmd.CommandText = "INSERT   INTO   [Sheet1] (序号,名称,条码,单位,库存数量,盘点数量,不符数量,盘点时间) VALUES (?,?,?,?,?,?,?,?)";
                // The parameters are created once and only their values change per row; their
                // order matches the ? list.
                param[0] = new OleDbParameter("@序号", OleDbType.Integer);
                ExcelCmd.Parameters.Add(param[0]);
                param[1] = new OleDbParameter("@名称", OleDbType.VarChar);
                ExcelCmd.Parameters.Add(param[1]);
                param[2] = new OleDbParameter("@条码", OleDbType.VarChar);
                ExcelCmd.Parameters.Add(param[2]);
                param[3] = new OleDbParameter("@单位", OleDbType.VarChar);
                ExcelCmd.Parameters.Add(param[3]);
                param[4] = new OleDbParameter("@库存数量", OleDbType.VarChar);
                ExcelCmd.Parameters.Add(param[4]);
                param[5] = new OleDbParameter("@盘点数量", OleDbType.VarChar);
                ExcelCmd.Parameters.Add(param[5]);
                param[6] = new OleDbParameter("@不符数量", OleDbType.VarChar);
                ExcelCmd.Parameters.Add(param[6]);
                param[7] = new OleDbParameter("@盘点时间", OleDbType.VarChar);
                ExcelCmd.Parameters.Add(param[7]);
                for (int i = 0; i < srcTable.Rows.Count; i++)
                {
                    // 序号 is a 1-based serial, so the first exported row gets 1; every other field
                    // is written as text, with DBNull becoming an empty string.
                    param[0].Value = i + 1;
                    param[1].Value = Convert.ToString(srcTable.Rows[i]["spmc"]);
                    param[2].Value = Convert.ToString(srcTable.Rows[i]["sptm"]);
                    param[3].Value = Convert.ToString(srcTable.Rows[i]["spdw"]);
                    param[4].Value = Convert.ToString(srcTable.Rows[i]["kc"]);
                    param[5].Value = Convert.ToString(srcTable.Rows[i]["pdsl"]);
                    param[6].Value = Convert.ToString(srcTable.Rows[i]["pfsl"]);
                    param[7].Value = Convert.ToString(srcTable.Rows[i]["sj"]);
                    ExcelCmd.ExecuteNonQuery();
                }
                ExcelCon.Close();
                return true;
            }
            catch (System.Exception e)
            {
                // Any failure closes the connection and returns false.
                ExcelCon.Close();
                return false;
            }

        }
        

    }
}
