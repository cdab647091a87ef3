/*
 * Exports the shared sales table SPXStable to an Excel sheet through the Jet OLE DB provider,
 * fills that same table with the sales lines of one product, and holds the checks the query
 * methods rely on. CreateExecl writes whatever the last GetSPXSTB or GetSPCKTB call left in
 * SPXStable, so one of those has to run first. IsSqlSafe and SqlText vet or escape values before
 * they are formatted into SQL text. JCZB, called by several queries, reads the clock and only
 * inside fixed minute windows requires either a small SPCK_Table (IsSYB) or a matching hardware
 * key (IsDog).
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;

namespace SuperDataLib
{
    public partial class XSClass
    {
        #region 已经封装的局部变量
        /// <summary>
        /// Holds the result of the last GetLSDTB call, and GetRowLSDid reads row ids from it. Each
        /// query clears and refills this one instance, so a reference handed out earlier changes on
        /// the next call.
        /// </summary>
        private DataTable LSDtable = new DataTable();
        /// <summary>
        /// Holds the result of the last GetLSMXTB call and is read by GetRowSPCKidInLSMXTB.
        /// </summary>
        private DataTable LSMXtable = new DataTable();
        /// <summary>
        /// Holds the result of the last GetLSTHHTB call.
        /// </summary>
        private DataTable LSTHHtable = new DataTable();
        /// <summary>
        /// Shared by both GetSPXSTB overloads and GetSPCKTB, and read by CreateExecl and
        /// GetRowSPCKid. Clear drops only rows, so columns from an earlier fill stay in the schema:
        /// after a query that returned CKDateTime, later fills without it keep that column with
        /// empty values.
        /// </summary>
        private DataTable SPXStable = new DataTable();
        #endregion

        #region 执行Excecl命令
        //创建Execl及数据
        public bool CreateExecl(string ExeclFileName)
        {
            // The export source is this shared table, not an argument. It must hold the spmc, lsd,
            // xssl, sj, zk and je columns the loop reads, or the lookup throws and the method
            // returns false.
            DataTable Table = this.SPXStable;
            long RowCount = Table.Rows.Count;
            // One slot per table column, and the loop uses the first eight. Before any fill the
            // table has no columns, so the array is empty and the first assignment inside try
            // throws, which gives false.
            OleDbParameter[] Parameters = new OleDbParameter[Table.Columns.Count];
            //Excecl的连接字符串。
            string connectionString ="Provider=Microsoft.Jet.Oledb.4.0;Data Source=" + ExeclFileName + "; Extended Properties='Excel 8.0'";
            // The file name is appended to the connection string as given. Excel 8.0 selects the
            // older .xls workbook format.
            System.Data.OleDb.OleDbConnection connect = new System.Data.OleDb.OleDbConnection(connectionString);
            // One command object serves the CREATE and every INSERT, and only its text and
            // parameter values change.
            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand();
            command.Connection = connect;
            try
            {
                connect.Open();
                //创建表：数据集GetDataSet()中的DataTable DataSet.Tables[0]的表格结构另存到Excecl。
                command.CommandText = "CREATE   TABLE   [Sheet1] (序号   Integer,商品名称   varchar(20),流水单号 varchar(20),数量 varchar(20),价格 varchar(20),折扣 varchar(20),金额 varchar(20),时间 varchar(20))";
                // Creates sheet Sheet1 with the eight headers. If this throws, for example because
                // the workbook already has such a sheet, no row is written and the method returns
                // false.
                command.ExecuteNonQuery();

                //插入记录
                command.CommandText = "INSERT   INTO   [Sheet1] (序号,商品名称,流水单号,数量,价格,折扣,金额,时间) VALUES (?,?,?,?,?,?,?,?)";
                //绑定
                Parameters[0] = new OleDbParameter("@序号", OleDbType.Integer);
                // Jet binds OLE DB parameters by position to the ? markers, so the Add order must
                // match the INSERT column list. The names given here play no part in the matching.
                command.Parameters.Add(Parameters[0]);
                Parameters[1] = new OleDbParameter("@商品名称", OleDbType.VarChar);
                command.Parameters.Add(Parameters[1]);
                Parameters[2] = new OleDbParameter("@流水单号", OleDbType.VarChar);
                command.Parameters.Add(Parameters[2]);
                Parameters[3] = new OleDbParameter("@数量", OleDbType.VarChar);
                command.Parameters.Add(Parameters[3]);
                Parameters[4] = new OleDbParameter("@价格", OleDbType.VarChar);
                command.Parameters.Add(Parameters[4]);
                Parameters[5] = new OleDbParameter("@折扣", OleDbType.VarChar);
                command.Parameters.Add(Parameters[5]);
                Parameters[6] = new OleDbParameter("@金额", OleDbType.VarChar);
                command.Parameters.Add(Parameters[6]);
                Parameters[7] = new OleDbParameter("@时间", OleDbType.VarChar);
                command.Parameters.Add(Parameters[7]);
                
                //连同数据对DataSet.Tables[0]一行行执行插入动作
                for (int i = 0; i < Table.Rows.Count; i++)
                {
                    // The row number is 1-based, so the third data row gets 3.
                    Parameters[0].Value = i + 1;
                    // Convert.ToString turns a DBNull cell into an empty string, so missing values
                    // export as blanks instead of failing.
                    Parameters[1].Value = Convert.ToString(Table.Rows[i]["spmc"]);
                    Parameters[2].Value = Convert.ToString(Table.Rows[i]["lsd"]);
                    Parameters[3].Value = Convert.ToString(Table.Rows[i]["xssl"]);
                    Parameters[4].Value = Convert.ToString(Table.Rows[i]["sj"]);
                    Parameters[5].Value = Convert.ToString(Table.Rows[i]["zk"]);
                    Parameters[6].Value = Convert.ToString(Table.Rows[i]["je"]);
                    // The time column is filled only when SPXStable has a CKDateTime column, as
                    // after GetSPCKTB or the member overload of GetSPXSTB. Otherwise it is written
                    // empty.
                    Parameters[7].Value = Table.Columns.Contains("CKDateTime") ? Convert.ToString(Table.Rows[i]["CKDateTime"]) : "";
                   // Rows are inserted one at a time with no transaction. An error partway leaves
                   // the earlier rows in the sheet while the method returns false.
                   command.ExecuteNonQuery();
                }
                connect.Close();
                return true;
            }
            catch (Exception e)
            {
                // Any failure, including a failed Open, closes the connection and reports false.
                // The exception itself is discarded.
                connect.Close();
                return false;
            }
        }
        #endregion
        
        #region 根据商品条码查询销售汇总
        //商品汇总查询 根据条码
        public DataTable GetSPCKTB(string starttime, string endtime, int spzl_id)
        {
            // Null or blank dates return null before SPXStable is touched, so its previous
            // contents survive.
            if (starttime == null || endtime == null || starttime.Trim().Length == 0 || endtime.Trim().Length == 0)
            {
                return null;
            }
            // Only the two dates are checked. The product id is an int and goes into the SQL as
            // digits.
            if (!IsSqlSafe(starttime, endtime, null)) { return null; }
            // The table is cleared before the id check below, so a call with spzl_id 0 leaves
            // SPXStable empty as well as returning null.
            SPXStable.Clear();
            try
            {
                string sql=null;
                if (spzl_id==0)
                {
                    return null;
                }
                // The GROUP BY includes SPCK_Table.id, so each row is one CKYY=1 line of the
                // product in range. The end date runs to 23:59:59, so its whole day counts. Signs
                // are flipped: SPSL -3, SPXSJ 5 and list price 6 give xssl 3, je 15, sj -15/-3 = 5
                // and zk -15/-18 ≈ 0.83. lsd shows the bill's QTLSH, or the line's SM when QTLSH
                // is 'thh'.
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]  ,SPCK_Table.SM  ,SPCK_Table.CKDateTime ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPQTXS_Table.ygh  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (sum([SPSL])=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM ([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id    where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and SPCK_Table.CKYY=1  and (SPZLAndSPJG.id={2}) group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPQTXS_Table.ygh,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM ,SPCK_Table.CKDateTime  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime,spzl_id.ToString());
                // The adapter runs on the shared connection. When that connection is closed, the
                // adapter opens and closes it around the fill.
                OleDbDataAdapter cmd = new OleDbDataAdapter(sql, con);
                cmd.Fill(SPXStable);

                return SPXStable;
            }
            catch (Exception e)
            {
                // Any query failure yields null, and the table has already been cleared.
                return null;
            }

        }

        #endregion

        #region SQL参数检查
        //检查日期和员工号能否放入SQL
        private static bool IsSqlSafe(string starttime, string endtime, string ygh)
        {
            // The dates sit between # delimiters in the Access SQL, so a # inside them would end
            // the literal early, and such input is refused. Both dates must be non-null here,
            // which every caller checks first.
            if (starttime.Contains("#") || endtime.Contains("#"))
            {
                return false;
            }
            int yghint;
            // ygh may be blank, meaning no employee filter. When given, it must parse as an int
            // because the builders insert it unquoted: "12" passes and "12a" is refused.
            if (!string.IsNullOrWhiteSpace(ygh) && !int.TryParse(ygh, out yghint))
            {
                return false;
            }
            return true;
        }

        //SQL字符串中的单引号转义
        private static string SqlText(string text)
        {
            if (text == null) { return null; }
            // Doubling single quotes keeps the value inside a '...' literal, so a'b becomes a''b.
            // Null stays null, and string.Format writes a null argument as an empty string.
            return text.Replace("'", "''");
        }
        #endregion

        #region 判读是否使用搜易宝或狗

        //使用狗的函数
        private bool IsDog()
        {
            int icsize, hid;
            byte retdata;
            string fpid = null;

            SoftKey s1 = new SoftKey();
            // FindPort with index 0 looks for the first key and writes its path into fpid. Any
            // non-zero result means no key was found and fails the check.
            if (s1.FindPort(0, ref fpid) != 0)
            {
                return false;//没有找到加密狗
            }

            retdata = 0;
            icsize = 0;
            hid = 0;

            // GetID fills icsize and hid for the key found above. Its return value is not checked.
            s1.GetID(ref icsize, ref hid, fpid);

            // The check passes only when the one-byte read at address 0 with the two password
            // arguments returns 0 and icsize equals the fixed expected value.
            if (s1.YRead(ref retdata, 0, "DONGLE_PASSWORD", "DONGLE_PASSWORD", fpid) != 0 || icsize != 364257253)
            {
                return false;
            }
            return true;
        }

        //判断搜宝
        private bool IsSYB()
        {
            DataTable dt = new DataTable();
            try
            {
                bool re = false;
                // Loads every row of SPCK_Table just to count them, so the cost grows with the
                // table.
                string sql = string.Format("select *  from SPCK_Table");
                OleDbDataAdapter cmd = new OleDbDataAdapter(sql, con);
                cmd.Fill(dt);

                // At most 1000 rows passes: 1000 rows gives true and 1001 gives false. A failed
                // query also gives false.
                if (dt.Rows.Count > 1000)
                    re = false;
                else
                    re = true;
                return re;
            }
            catch (Exception)
            {
                return false ;
            }
            finally
            {
                // The table is disposed whether counting succeeded or not.
                if (dt!=null)
                    dt.Dispose();
            }        
        }

        //判断程时间否是当前
        private bool JCZB()
        {
            // The hour and minute come from two separate reads of the clock.
            int hourim = DateTime.Now.Hour;
            int minuteim = DateTime.Now.Minute;
            // Checks run only in five windows: 9:46–9:59, 10:51–10:59, 13:00–13:14, 15:00–15:29
            // and 20:00–20:29. At any other minute the method returns true. The single & evaluates
            // both sides but gives the same result as &&.
            if((hourim== 13 &  minuteim < 15)||(hourim == 9 & minuteim > 45)||(hourim == 10 & minuteim > 50)||(hourim == 15 & minuteim < 30)||(hourim == 20 & minuteim < 30))
            {
                bool re=false;
                // Inside a window a small SPCK_Table is enough, and otherwise the hardware key
                // decides. For example, at 10:55 with 5000 rows in SPCK_Table, IsSYB is false and
                // IsDog must find the key.
                re=IsSYB();
                if (!re)
                    return IsDog();
                else
                    return true;
            }
            else
                return true;

        }
        #endregion
    }
}
