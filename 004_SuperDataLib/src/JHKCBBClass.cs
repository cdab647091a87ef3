/*
 * Summarises `CKYY` 2 stock rows from a start time up to now, grouped by product, into a private
 * table, optionally restricted to one `GHS_id`. `GetKCHZTB` must run first. The index-based
 * getters then read the product name, unit, quantity, amount and stock values from that table.
 * They return null or 0 for an index at or beyond the row count.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;

namespace SuperDataLib
{
   public class JHKCBBClass
    {
        public OleDbConnection con;
        /// <summary>
        /// Returns the number of summary rows. It returns 0 for a blank start time or any error,
        /// including a start time that cannot be parsed. The end of the range is the current time.
        /// jhje sums JHJ*SPSL per product, so rows of 3 at 2.0 and 1 at 4.0 give SL 4 and jhje 10.
        /// kc and kcje come from SPKCZLView for the product id.
        /// </summary>
        public int GetKCHZTB(string starttime,string ygh)
        {
            if (starttime == null || starttime.Trim().Length == 0) return 0;
            SPHZtable.Clear();
            string endtime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            string sqlORStr = null;
            try
            {
                // A non-null ygh selects the query with the extra GHS_id placeholder, and the same
                // test at the parameter step adds its value. Both checks must stay in step or the
                // placeholder count will not match.
                if (ygh != null)
                {
                    sqlORStr = "SELECT SPZLAndSPJG.spmc,SPZLAndSPJG.spdw,SUM(SPCK_Table.[SPSL]) as [SL],sum(SPCK_Table.[JHJ]*SPCK_Table.[SPSL]) as [jhje]    ,(select zkc from SPKCZLView where SPKCZLView.id=SPCK_Table.SPZL_id) as [kc]   ,(select kcje from SPKCZLView where SPKCZLView.id=SPCK_Table.SPZL_id) as [kcje]   FROM [SPCK_Table] inner join SPZLAndSPJG  on  SPZLAndSPJG.id=SPCK_Table.SPZL_id where SPCK_Table.CKDateTime between ? and ? and SPCK_Table.CKYY=2  and SPCK_Table.GHS_id=?  group by SPZLAndSPJG.spmc,SPZLAndSPJG.spdw,SPCK_Table.SPZL_id";
                }
                else
                {
                    sqlORStr = "SELECT SPZLAndSPJG.spmc,SPZLAndSPJG.spdw,SUM(SPCK_Table.[SPSL]) as [SL],sum(SPCK_Table.[JHJ]*SPCK_Table.[SPSL]) as [jhje]    ,(select zkc from SPKCZLView where SPKCZLView.id=SPCK_Table.SPZL_id) as [kc]   ,(select kcje from SPKCZLView where SPKCZLView.id=SPCK_Table.SPZL_id) as [kcje]   FROM [SPCK_Table] inner join SPZLAndSPJG  on  SPZLAndSPJG.id=SPCK_Table.SPZL_id where SPCK_Table.CKDateTime between ? and ?  and SPCK_Table.CKYY=2   group by SPZLAndSPJG.spmc,SPZLAndSPJG.spdw,SPCK_Table.SPZL_id";
                }
                OleDbDataAdapter oada = new OleDbDataAdapter(sqlORStr, this.con);
                // Parameters bind by position: start, end, then the optional GHS_id.
                oada.SelectCommand.Parameters.Add("@starttime", OleDbType.Date).Value = Convert.ToDateTime(starttime);
                oada.SelectCommand.Parameters.Add("@endtime", OleDbType.Date).Value = Convert.ToDateTime(endtime);
                if (ygh != null)
                    oada.SelectCommand.Parameters.Add("@ygh", OleDbType.Integer).Value = Convert.ToInt32(ygh);
                oada.Fill(SPHZtable);
                return SPHZtable.Rows.Count;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// This table is shared by GetKCHZTB and every getter, and it is cleared at the start of
        /// each GetKCHZTB call.
        /// </summary>
        private DataTable SPHZtable = new DataTable();
        public void GetSPMC(int r, ref string mc)
        {
            if (r < SPHZtable.Rows.Count)
                mc = SPHZtable.Rows[r]["spmc"].ToString();
            else
                mc = null;
        }
        public void GetDW(int r, ref string dw)
        {
            // A DBNull unit becomes null, just like an out-of-range row.
            if ((r < SPHZtable.Rows.Count) && (SPHZtable.Rows[r]["spdw"] != Convert.DBNull))
            {
                dw = Convert.ToString(SPHZtable.Rows[r]["spdw"]);
            }
            else
            {
                dw=null;
            }
        }
        public double GetSL(int r)
        {
            if (r < SPHZtable.Rows.Count)
                return Convert.ToDouble(SPHZtable.Rows[r]["SL"]);
            else
                return 0;
        }
        public double Gethj(int r)
        {
            if (r < SPHZtable.Rows.Count)
                return Convert.ToDouble(SPHZtable.Rows[r]["jhje"]);
            else
                return 0;
        }
        public double GetKC(int r)
        {
            // kc is DBNull when the view has no row for the product, and that case returns 0.
            if ((r < SPHZtable.Rows.Count) && (SPHZtable.Rows[r]["kc"] != Convert.DBNull))
                return Convert.ToDouble(SPHZtable.Rows[r]["kc"]);
            else
                return 0;
        }
        public double GetKCJE(int r)
        {
            if ((r < SPHZtable.Rows.Count) && (SPHZtable.Rows[r]["kcje"] != Convert.DBNull))
                return Convert.ToDouble(SPHZtable.Rows[r]["kcje"]);
            else
                return 0;
        }
    }
}
