/*
 * Manages salesperson records in XSY_Table and reports their sales through XSYXS_Table links to
 * tickets. GetCurrentTB loads every salesperson, with an all-time total and a month-to-date total,
 * into xsy_table, and the index-based getters read that cache, so it must be loaded first. Insert,
 * update and delete act on the database alone. GetMXTB and GetMXHJ list and total one
 * salesperson's tickets over a date range, and GetXSYGH fills a separate table. Failures are
 * swallowed as 0 or null.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
/*销售员类*/
namespace SuperDataLib
{
    public class XSYClass
    {
        /// <summary>
        /// The caller assigns this connection, and the ExecuteNonQuery and ExecuteReader calls need
        /// it open.
        /// </summary>
        public OleDbConnection con;//数据库连接
        /// <summary>
        /// GetCurrentTB clears and refills this table, and the getters bound their row index by its
        /// row count.
        /// </summary>
        private DataTable xsy_table = new DataTable();//获取销售员列表
        private DataTable xsymx_table = new DataTable();//获取销售员销售明细表
        //获取销售员列表
        public DataTable GetCurrentTB()
        {
            xsy_table.Clear();
            try
            {
                //获取本月1日的字符串
                string begindate = DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + "01";
                // The end date is written in invariant yyyy-MM-dd form so Jet reads it the same way
                // under any culture.
                string enddate = DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                // The range runs from the first of the current month to 23:59:59 today; begindate
                // is not zero-padded, so a single-digit month gives a one-digit month field. je
                // covers all linked sales and byje only those in the range, each as the negated
                // sum of price times quantity. Both are NULL for a salesperson with no linked
                // sales.
                string cmdstr = string.Format("SELECT id,mc,xsgh,sm ,(SELECT SUM(a.[SPXSJ]*a.[SPSL])*(-1) FROM (SPCK_Table  a inner join SPQTXS_Table  b on b.id=a.SPQTXS_id ) inner join XSYXS_Table  c on b.id=c.spqtxs_id where c.xsy_id=d.id) as [je] ,(SELECT SUM(a.[SPXSJ]*a.[SPSL])*(-1) FROM (SPCK_Table  a inner join SPQTXS_Table  b on b.id=a.SPQTXS_id ) inner join XSYXS_Table  c on b.id=c.spqtxs_id where c.xsy_id=d.id and c.xstime between #{0}# and #{1} 23:59:59#  ) as [byje]  from XSY_Table  d", begindate, enddate);
                OleDbDataAdapter da = new OleDbDataAdapter(cmdstr, con);
                da.Fill(xsy_table);
                return xsy_table;
            }
            catch (Exception)
            {
                return null;
            }
        }
        //获取工号
        public string GetYGH(int r)
        {
            // Only the upper bound is tested, so r must be non-negative. Past the end, null is
            // returned.
            if (r < xsy_table.Rows.Count)
                return xsy_table.Rows[r]["xsgh"].ToString();
            return null;
        }
        //获取名称
        public string GetMC(int r)
        {
            if (r < xsy_table.Rows.Count)
                return xsy_table.Rows[r]["mc"].ToString();
            return null;
        }
        //获取ID
        public int GetID(int r)
        {
            // Past the end, the returned id is 0.
            if (r < xsy_table.Rows.Count)
                return Convert.ToInt32(xsy_table.Rows[r]["id"]);
            return 0;
        }
        //获取说明
        public string GetSM(int r)
        {
            if (r < xsy_table.Rows.Count)
                return xsy_table.Rows[r]["sm"].ToString();
            return null;
        }
        //插入一个销售员
        public int InsertXSY(string xsyh, string mc, string sm)
        {
            try
            {
                // Placeholders bind by position, so the parameters are added in the column order
                // mc, xsgh, sm.
                using (OleDbCommand cmd = new OleDbCommand("INSERT INTO XSY_Table (mc,xsgh,sm) VALUES (?,?,?)", con))
                {
                    cmd.Parameters.Add("@mc", OleDbType.VarWChar, 50, "mc").Value = mc;
                    cmd.Parameters.Add("@xsgh", OleDbType.VarWChar, 50, "xsgh").Value = xsyh;
                    cmd.Parameters.Add("@sm", OleDbType.VarWChar, 50, "sm").Value = sm;
                    if (cmd.ExecuteNonQuery() == 0)
                        return 0;

                    return 1;
                }
            }
            catch(Exception){
                return 0;
            }
        }
        //修改一个销售员
        public int SetXSY(int id,string xsyh,string mc,string sm)
        {
            try
            {
                // The id parameter is added last to match the final ? in the WHERE clause.
                using (OleDbCommand cmd = new OleDbCommand("update XSY_Table set mc=?,xsgh=?,sm=? where id=? ", con))
                {
                    cmd.Parameters.Add("@mc", OleDbType.VarWChar, 50, "mc").Value = mc;
                    cmd.Parameters.Add("@xsgh", OleDbType.VarWChar, 50, "xsgh").Value = xsyh;
                    cmd.Parameters.Add("@sm", OleDbType.VarWChar, 50, "sm").Value = sm;
                    cmd.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = id;
                    // Returns the number of rows updated, which is 0 when no row has that id or
                    // the update failed.
                    return cmd.ExecuteNonQuery();
                }
            }
            catch(Exception){
                return 0;
            }
        }
        //delete
        public int DelXSY(int id)
        {
            try
            {
                // Returns the number of rows deleted. The cached xsy_table is not refreshed.
                string cmdstr = string.Format("delete from XSY_Table where id={0}",id.ToString());
                OleDbCommand cmd = new OleDbCommand(cmdstr, con);
                int ret = cmd.ExecuteNonQuery();
                return ret;
            }
            catch(Exception){
                return 0;
            }
        }
        /*获取销售员的销售额度*/
        public DataTable GetMXTB(string startdate,string enddate,int xsyid)
        {
            // xsymx_table is cleared first, so on failure the caller gets null and the cache is
            // left empty.
            xsymx_table.Clear();
            try
            {
                // Both ends are normalized to yyyy-MM-dd and the end is extended to 23:59:59, so
                // the end day is included. A start and end on the same day cover that whole day.
                startdate = Convert.ToDateTime(startdate).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                enddate = Convert.ToDateTime(enddate).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                // Each row is a ticket linked to the salesperson within the range. HY is replaced
                // by the card number from HY_Table, and je is the ticket's negated total of price
                // times quantity.
                string cmdstr=string.Format("select  SPQTXS_Table.QTLSH,SPQTXS_Table.id,SPQTXS_Table.ygh ,XSYXS_Table.xstime, (select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY]  ,(SELECT SUM(SPCK_Table.[SPXSJ]*SPCK_Table.[SPSL])*(-1) FROM SPCK_Table  where SPCK_Table.SPQTXS_id = SPQTXS_Table.id) as [je]  FROM SPQTXS_Table   inner join XSYXS_Table on SPQTXS_Table.id=XSYXS_Table.spqtxs_id  where XSYXS_Table.xstime between #{0}# and #{1} 23:59:59# and XSYXS_Table.xsy_id={2}", startdate, enddate, xsyid.ToString());
                OleDbDataAdapter da = new OleDbDataAdapter(cmdstr, con);
                da.Fill(xsymx_table);
                return xsymx_table;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /*获取销售明细的合计*/
        public double GetMXHJ(string startdate,string enddate,int xsyid)
        {
            double je = 0;
            try
            {
                startdate = Convert.ToDateTime(startdate).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                enddate = Convert.ToDateTime(enddate).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                // The outer sum adds up the per-ticket totals, so the query yields a single row.
                string cmdstr=string.Format("SELECT sum((SELECT SUM(SPCK_Table.[SPXSJ]*SPCK_Table.[SPSL])*(-1) FROM SPCK_Table  where SPCK_Table.SPQTXS_id = SPQTXS_Table.id)) as [je]   FROM SPQTXS_Table inner join XSYXS_Table on SPQTXS_Table.id=XSYXS_Table.spqtxs_id where XSYXS_Table.xstime between #{0}# and #{1} 23:59:59# and XSYXS_Table.xsy_id={2} ", startdate, enddate, xsyid.ToString());
                using (OleDbCommand cmd = new OleDbCommand(cmdstr, con))
                {
                    // The reader is closed on every exit path, including the early return.
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        if (!dr.HasRows) 
                        {
                            return 0;
                        }
                        //从第一行开始读取
                        while(dr.Read()){
                            // With the single aggregate row, je ends as that total.
                            je = Convert.ToDouble(dr["je"]);
                        }
                        dr.Close();
                        return je;
                    }
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }
        //获取销售员列表
        private DataTable xsygh_table=new DataTable();
        /*销售员的工号??*/
        public DataTable GetXSYGH()
        {
            try
            {
                xsygh_table.Clear();
                string cmdstr = string.Format("SELECT * FROM XSY_Table  ");
                OleDbDataAdapter da = new OleDbDataAdapter(cmdstr, con);
                da.Fill(xsygh_table);
                // An empty table comes back as null, the same as a failure.
                if (xsygh_table.Rows.Count > 0)
                    return xsygh_table;
                else
                    return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
