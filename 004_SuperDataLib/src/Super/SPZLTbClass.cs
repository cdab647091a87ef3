/*
 * Searches SPZL_Table items by a text that may be part of the name or an exact sptm or spbm. The
 * result is kept in one private table, which GetId then reads by row index. The caller must set
 * con first.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;


namespace Super
{
    public class SPZLTbClass
    {
        public OleDbConnection con = null;
        private  DataTable spzl_table = new DataTable();
        
        public DataTable GetSPZLTb(string tm)
        {
            try
            {
                string sql = @"SELECT  [id],[spmc],[sptm],[spbm],[spdw]  FROM [SPZL_Table] where spmc like ? or sptm=? or spbm=?";
                OleDbDataAdapter dataadapter = new OleDbDataAdapter(sql, con);
                // A null tm becomes %% in the LIKE pattern, since string concatenation treats null
                // as empty, while the two exact matches get DBNull.
                dataadapter.SelectCommand.Parameters.Add("@spmc", OleDbType.VarWChar).Value = "%" + tm + "%";
                dataadapter.SelectCommand.Parameters.Add("@sptm", OleDbType.VarWChar).Value = (object)tm ?? DBNull.Value;
                dataadapter.SelectCommand.Parameters.Add("@spbm", OleDbType.VarWChar).Value = (object)tm ?? DBNull.Value;
                spzl_table.Clear();
                dataadapter.Fill(spzl_table);
                return spzl_table;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");
                return null;
            }
        }

        public int GetId(int selrow)
        {
            int spzlid = 0;
            // Returns 0 when the index is past the last search result or the id is DBNull.
            if (selrow >= spzl_table.Rows.Count) return 0;
            if (spzl_table.Rows[selrow]["id"] != System.Convert.DBNull )
                spzlid = Convert.ToInt32(spzl_table.Rows[selrow]["id"]);
            return spzlid;
        }
    }
    

}
