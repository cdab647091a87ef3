/*
 * Reads, deletes, updates and inserts rows of GHS_Table through the public con connection.
 * GetGHSTable fills the cached field ghs_table, and the GetRow methods read one column from the
 * cached row at a given index, so they see only what the last GetGHSTable call loaded. The write
 * methods go straight to the database and leave the cache as it is, so a caller must call
 * GetGHSTable again to see their effect.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;

namespace SuperDataLib
{
    public class GHSClass
    {
        /// <summary>
        /// The same instance is reused across calls; GetGHSTable clears and refills it and returns
        /// it each time.
        /// </summary>
        private DataTable ghs_table = new DataTable();
        public OleDbConnection con = null;

        /// <summary>
        /// Returns null when GHS_Table is empty or the query fails, while the field itself stays as
        /// an empty table.
        /// </summary>
        public DataTable GetGHSTable()
        {
            ghs_table.Clear();
            try
            {
                string sqlstr = string.Format("select * from GHS_Table");
                OleDbDataAdapter myAdapter = new OleDbDataAdapter(sqlstr, con);
                myAdapter.Fill(ghs_table);
                if (ghs_table.Rows.Count > 0)
                    return ghs_table;
                else
                    return null;

            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the count of rows deleted, or 0 both when none matched and on any error, so the
        /// caller cannot tell the two cases apart.
        /// </summary>
        public int DelGHSForid(int id)
        {
            try
            {
                string sqlstr = string.Format("delete from GHS_Table where id={0}", id.ToString());
                OleDbCommand cmd = new OleDbCommand(sqlstr, con);
                int syo = cmd.ExecuteNonQuery();
                return syo;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns 0 when selrow is at or beyond the cached row count, or when the row is Deleted
        /// or Detached. A negative selrow passes the count check and the row lookup throws, since
        /// there is no catch here. The three methods below use the same checks and return null in
        /// those cases.
        /// </summary>
        public int GetRowGHSid(int selrow)
        {
            if (ghs_table.Rows.Count > selrow)
            {
                if (ghs_table.Rows[selrow].RowState != DataRowState.Deleted && (ghs_table.Rows[selrow].RowState != DataRowState.Detached))
                    return Convert.ToInt32(ghs_table.Rows[selrow]["id"]);
                else
                    return 0;
            }
            else
                return 0;
        }
        public string GetRowGHSMC(int selrow)
        {
            if (ghs_table.Rows.Count > selrow)
            {
                if (ghs_table.Rows[selrow].RowState != DataRowState.Deleted && (ghs_table.Rows[selrow].RowState != DataRowState.Detached))
                    return Convert.ToString(ghs_table.Rows[selrow]["GHS"]);
                else
                    return null;
            }
            else
                return null;
        }
        public string GetRowGHSph(int selrow)
        {
            if (ghs_table.Rows.Count > selrow)
            {
                if (ghs_table.Rows[selrow].RowState != DataRowState.Deleted && (ghs_table.Rows[selrow].RowState != DataRowState.Detached))
                    return Convert.ToString(ghs_table.Rows[selrow]["phone"]);
                else
                    return null;
            }
            else
                return null;
        }
        public string GetRowGHSname(int selrow)
        {
            if (ghs_table.Rows.Count > selrow)
            {
                if (ghs_table.Rows[selrow].RowState != DataRowState.Deleted && (ghs_table.Rows[selrow].RowState != DataRowState.Detached))
                    return Convert.ToString(ghs_table.Rows[selrow]["name"]);
                else
                    return null;
            }
            else
                return null;
        }
        /// <summary>
        /// OleDb binds ? placeholders by position, so the parameters are added in the order GHS,
        /// phone, name, id. Returns true only when at least one row was updated, and false on no
        /// match or any error.
        /// </summary>
        public bool UpdataGHS(int id, string ghs, string phone, string name)
        {
            try
            {
                OleDbCommand cmdSave = new OleDbCommand("update GHS_Table set GHS=?,phone=?,name=? where id=? ", con);

                cmdSave.Parameters.Add("@GHS", OleDbType.VarWChar, 50, "GHS").Value = ghs;
                cmdSave.Parameters.Add("@phone", OleDbType.VarWChar, 50, "phone").Value = phone;
                cmdSave.Parameters.Add("@name", OleDbType.VarWChar, 50, "name").Value = name;
                cmdSave.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = id;
                if (cmdSave.ExecuteNonQuery() > 0)
                    return true;
                else
                    return false;

            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Inserts a row and returns its id, taken as the largest id in GHS_Table right after the
        /// insert. Returns 0 when the insert writes no row or anything throws.
        /// </summary>
        public int InsterGHS(string ghs, string phone, string name)
        {
            try
            {
                string txtsql1 = "INSERT INTO GHS_Table (GHS,phone,name) VALUES (?, ?,?)";

                OleDbCommand InsertCommand1 = new OleDbCommand(txtsql1, con);

                try
                {
                    InsertCommand1.Parameters.Add("@GHS", OleDbType.VarWChar, 50, "GHS").Value = ghs;
                    InsertCommand1.Parameters.Add("@phone", OleDbType.VarWChar, 50, "phone").Value = phone;
                    InsertCommand1.Parameters.Add("@name", OleDbType.VarWChar, 50, "name").Value = name;
                    if (InsertCommand1.ExecuteNonQuery() == 0)
                        return 0;
                }
                finally
                {
                    if (InsertCommand1 != null)
                    {
                        ((IDisposable)InsertCommand1).Dispose();
                    }
                }
                int spzl_id = 0;
                string sqlstr = string.Format("select max(id) as [id] FROM GHS_Table");

                InsertCommand1 = new OleDbCommand(sqlstr, con);


                try
                {
                    OleDbDataReader myReader_DBMCGX = InsertCommand1.ExecuteReader();
                    if (!myReader_DBMCGX.HasRows)
                    {
                        myReader_DBMCGX.Close();
                        return 0;
                    }
                    while (myReader_DBMCGX.Read())
                    {
                        spzl_id = Convert.ToInt32(myReader_DBMCGX["id"]);
                    }
                    myReader_DBMCGX.Close();
                    return spzl_id;
                }
                finally
                {
                    if (InsertCommand1 != null)
                    {
                        ((IDisposable)InsertCommand1).Dispose();
                    }
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
