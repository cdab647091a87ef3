/*
 * Keeps a working list of rows in SZTM_Table with columns spbm, spmc, spdw, spjg, spsl and xj.
 * GetCurrentTB loads every row into a cached DataTable, which the index-based getters and DelRow
 * read. Inserts and deletes go straight to the database without touching that cache, so
 * GetCurrentTB must be called again before row indexes reflect them. Failures are swallowed and
 * show up as 0, false or null.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace SuperDataLib
{
    public class SZTBClass
    {
        /// <summary>
        /// This is null until the caller assigns it, and the ExecuteNonQuery calls need it open.
        /// </summary>
        public OleDbConnection con = null;
        //获取条码列表
        private DataTable SZSPTM_table=new DataTable();
        public DataTable GetCurrentTB()
        {
            // The same DataTable instance is cleared and refilled, so a reference returned earlier
            // shows the new rows. On failure the table stays empty and null is returned.
            SZSPTM_table.Clear();
            try{
                string cmdstr = string.Format("SELECT * FROM [SZTM_Table]");
                OleDbDataAdapter da = new OleDbDataAdapter(cmdstr, con);
                da.Fill(SZSPTM_table);
                return SZSPTM_table;
            }
            catch(Exception){
                return null;
            }

        }
        //删除整张表
        public int DelSZSPTM()
        {
            try
            {
                string cmdstr = string.Format("delete from [SZTM_Table]");
                OleDbCommand cmd = new OleDbCommand(cmdstr, con);
                // Returns the number of rows deleted; 0 also means the delete failed.
                int ret = cmd.ExecuteNonQuery();
                return ret;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        //插入一个商品
        public int InsterSZSPTM(string mc,string bm,string dw,double jg,double sl,double xj)
        {
            try
            {
                // OleDb binds ? placeholders by position, so the Add order below must match the
                // column list, whatever the parameter names are.
                using (OleDbCommand cmd = new OleDbCommand("INSERT INTO SZTM_Table (spbm,spmc,spdw,spjg,spsl,xj) VALUES (?,?,?,?,?,?)", con))
                {
                    cmd.Parameters.Add("@spbm", OleDbType.VarWChar, 10, "spbm").Value = bm;
                    cmd.Parameters.Add("@spmc", OleDbType.VarWChar, 50, "spmc").Value = mc;
                    cmd.Parameters.Add("@spdw", OleDbType.VarWChar, 10, "spdw").Value = dw;
                    cmd.Parameters.Add("@spjg", OleDbType.Double, 8, "spjg").Value = jg;
                    cmd.Parameters.Add("@spsl", OleDbType.Double, 8, "spsl").Value = sl;
                    cmd.Parameters.Add("@xj", OleDbType.Double, 8, "xj").Value = xj;
                    // Returns 1 when a row was inserted, and 0 when none was or an exception
                    // occurred.
                    if (cmd.ExecuteNonQuery() == 0)
                        return 0;
                    return 1;
                }
            }
            catch(Exception)
            {
                return 0;
            }
        }

        public bool GetMC(int selrow,ref string mc)
        {
            // Negative and past-end indexes are rejected: mc is left unchanged and the method
            // returns false.
            if (selrow < 0 || selrow >= SZSPTM_table.Rows.Count)
                return false;
            mc = SZSPTM_table.Rows[selrow]["spmc"].ToString();
            return true;
        }
        public bool GetBM(int selrow,ref string bm)
        {
            if (selrow < 0 || selrow >= SZSPTM_table.Rows.Count)
                return false;
            bm = SZSPTM_table.Rows[selrow]["spbm"].ToString();
            return true;
        }
        public bool GetDW(int selrow,ref string dw)
        {
            if (selrow < 0 || selrow >= SZSPTM_table.Rows.Count)
                return false;
            dw = SZSPTM_table.Rows[selrow]["spdw"].ToString();
            return true;
        }
        public double GetJG(int selrow)
        {
            double jg = 0;
            if (selrow < 0 || selrow >= SZSPTM_table.Rows.Count)
                return 0;
            // A NULL price reads as 0, the same as an invalid index.
            if (SZSPTM_table.Rows[selrow]["spjg"] != Convert.DBNull)
                jg = Convert.ToDouble(SZSPTM_table.Rows[selrow]["spjg"]);
            return jg;
        }
        public double GetSL(int selrow)
        {
            double sl = 0;
            if (selrow < 0 || selrow >= SZSPTM_table.Rows.Count)
                return 0;
            if (SZSPTM_table.Rows[selrow]["spsl"] != Convert.DBNull)
                sl = Convert.ToDouble(SZSPTM_table.Rows[selrow]["spsl"]);
            return sl;
        }
        public double GetXJ(int selrow)
        {
            double xj = 0;
            if (selrow < 0 || selrow >= SZSPTM_table.Rows.Count)
                return 0;
            if (SZSPTM_table.Rows[selrow]["xj"] != Convert.DBNull)
                xj = Convert.ToDouble(SZSPTM_table.Rows[selrow]["xj"]);
            return xj;
        }

        //删除柜台指定条码行
        public void DelRow(int selrow)
        {
            int id = 0;
            // Only the upper bound is tested. If the row's id is NULL, id stays 0 and that value
            // goes into the delete.
            if (selrow >= SZSPTM_table.Rows.Count)
                return;
            if (SZSPTM_table.Rows[selrow]["id"] != Convert.DBNull)
                id = Convert.ToInt32(SZSPTM_table.Rows[selrow]["id"]);

            try
            {
                // Only the database row is removed. The cached table keeps the row, so later
                // indexes still count it until GetCurrentTB reloads.
                string cmdstr = string.Format("delete from [SZTM_Table] where id={0}", id.ToString());

                OleDbCommand cmd = new OleDbCommand(cmdstr, con);
                // The affected count is discarded and exceptions are swallowed, so the caller
                // cannot tell whether a row was removed.
                int ret = cmd.ExecuteNonQuery();
            }
            catch(Exception){}
        }
    }
}
