/*
 * Keeps a list of items with a name, barcode and price in BZSPTM_Table over an OLE DB connection,
 * which the caller must set in con before any call. GetCurrentTB loads the whole table into one
 * private DataTable. The row getters and DelRow read that cached copy by row index, so an index
 * refers to the most recent load. Insert and bulk delete go straight to the database, and failures
 * are caught and turned into 0, false or null.
 */
using System;
using System.Data.OleDb;
using System.Data;
using Super;


namespace SuperDataLib
{
    public class BZSPTM_Class
    {
        public OleDbConnection con = null;
        private DataTable BZSPTM_table = new DataTable();
        /// <summary>
        /// Clears and refills the same cached table on each call, so a reference returned earlier
        /// also shows the new rows. Returns null if the query throws.
        /// </summary>
        public DataTable GetCurrentTB()
        {
            BZSPTM_table.Clear();
            try
            {
                string sql = string.Format("SELECT [id],[spmc],[sptm],[jg] FROM [BZSPTM_Table]");
                OleDbDataAdapter dataadapter = new OleDbDataAdapter(sql, con);
                dataadapter.Fill(BZSPTM_table);
                return BZSPTM_table;
            }
            catch (Exception)
            { return null; }


        }

        /// <summary>
        /// Deletes every row, since there is no WHERE clause, and returns the number affected, or 0
        /// when the command throws.
        /// </summary>
        public int DelBZSPTM()
        {
            try
            {
                string sql = string.Format(@"delete from BZSPTM_Table");
                OleDbCommand DBcommand = new OleDbCommand(sql, con);
                int nums = DBcommand.ExecuteNonQuery();
                return nums;
            }
            catch (Exception)
            { return 0; }
        }
        /// <summary>
        /// Returns 1 when the insert affects a row, and 0 when it affects none or throws. The three
        /// ? placeholders are bound by position, in the order the parameters are added.
        /// </summary>
        public int InsterBZSPTM(string mc,string tm,double jg)
        {
          

            try
            {
                using (OleDbCommand com = new OleDbCommand("INSERT INTO BZSPTM_Table (spmc, sptm,jg) VALUES (?,?,?)", con))
                {
                    com.Parameters.Add("@spmc", OleDbType.VarWChar, 50, "spmc").Value = mc;
                    com.Parameters.Add("@sptm", OleDbType.VarWChar, 50, "sptm").Value = tm;
                    com.Parameters.Add("@jg", OleDbType.Double, 8, "jg").Value = jg;
                    if (com.ExecuteNonQuery() == 0) return 0;
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public Boolean GetMC(int selrow,ref string mc)
        {
            if (selrow >= BZSPTM_table.Rows.Count) 
                return false;
            mc = BZSPTM_table.Rows[selrow]["spmc"].ToString();
            return true;
        }
        public Boolean GetTM(int selrow, ref string tm)
        {
            if (selrow >= BZSPTM_table.Rows.Count) 
                return false;
            tm = BZSPTM_table.Rows[selrow]["sptm"].ToString();
            return true;
        }
        /// <summary>
        /// Returns 0 both for a row index past the cached rows and for a DBNull price, so 0 does
        /// not tell these apart from a real zero price.
        /// </summary>
        public double GetJG(int selrow)
        {
            double dj =0;
            if (selrow >= BZSPTM_table.Rows.Count) 
                return 0;
            if (BZSPTM_table.Rows[selrow]["jg"] != System.Convert.DBNull )
            dj = Convert.ToDouble(BZSPTM_table.Rows[selrow]["jg"]);
            return dj;
        }
        /// <summary>
        /// Reads the id of the cached row, then deletes that id in the database. The cached table
        /// is not changed and keeps the row until the next GetCurrentTB. Errors are ignored.
        /// </summary>
        public void DelRow(int selrow)
        {
            int spbz_id = 0;
            if (selrow >= BZSPTM_table.Rows.Count) 
                return ;
            if (BZSPTM_table.Rows[selrow]["id"] != System.Convert.DBNull )
                spbz_id = Convert.ToInt32(BZSPTM_table.Rows[selrow]["id"]);
            try
            {
                string sql = string.Format("delete from [BZSPTM_Table] where id={0}", spbz_id.ToString());
                OleDbCommand DBcommand = new OleDbCommand(sql, con);
                int nums = DBcommand.ExecuteNonQuery();
                
            }
            catch (Exception )
            { }

        }

    }
}
