/*
 * Keeps an in-memory copy of QTGD_Table and keeps it in step with the database. Inserts go to the
 * database first and then into the copy. Lookups by GDH scan only the copy, and removing a row
 * from the copy deletes the matching database row through the RowDeleting handler. GetQTLSTable
 * must run before any lookup or insert, because those read nothing but the cached table.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace PosDataLib
{
    public class QTLSTable
    {
        /// <summary>
        /// Every command here runs on this connection and none of them opens it, so ExecuteNonQuery
        /// and ExecuteReader need it already open; only da.Fill opens and closes a closed
        /// connection by itself.
        /// </summary>
        public OleDbConnection con;
        public DataTable GetQTLSTable()
        {
            // Attaching this handler is what turns a row delete on the cached table into a DELETE
            // statement in the database.
            qtgd_table.RowDeleting+=new DataRowChangeEventHandler(qtgd_table_RowDeleteing);
            // Clearing first makes Fill replace the cached rows instead of appending the database
            // rows after the old ones.
            qtgd_table.Clear();
            try
            {
                string strCmd = String.Format("select * from QTGD_Table");
                OleDbDataAdapter da = new OleDbDataAdapter(strCmd, con);
                da.Fill(qtgd_table);
                return qtgd_table;
            }
            catch (Exception fds)
            {
                MessageBox.Show(fds.Message, "提示！");
                // A failed load shows the message and returns null, and the cached table stays
                // empty, so callers must check for null.
                return null;
            }
        }
        /// <summary>
        /// Runs before a row leaves the cached table and deletes the database row whose GDH equals
        /// that row's first column, so column 0 must hold GDH. A failure only shows a message and
        /// the in-memory delete still goes ahead, leaving the copy and the database different.
        /// </summary>
        private void qtgd_table_RowDeleteing(Object sender, DataRowChangeEventArgs e)
        {
            try
            {
                DataRow delRow = e.Row;
                string dlid = delRow[0].ToString();
                OleDbCommand cmd = new OleDbCommand("DELETE FROM QTGD_Table where GDH=?", con);
                cmd.Parameters.Add("@GDH", OleDbType.Integer, 4, "GDH").Value = dlid;
                cmd.Connection = con;
                cmd.ExecuteNonQuery();

            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "提示！");
            }
        }
        /// <summary>
        /// Linear search of the cached table for a row whose first column prints as gdh. It returns
        /// the row and sets rowcount to its index, or returns null.
        /// </summary>
        public DataRow CZgd_tableRow(string gdh,ref int rowcount)
        {
            try
            {
                // Leading zeros are dropped, so "0012" matches a cached GDH that prints as "12".
                // Input that is only zeros becomes empty and returns null straight away.
                gdh = gdh.TrimStart(new char[] { '0' });
                DataRow row = null;
                bool b = false;
                int rc = 0;
                if (gdh.Length <= 0)
                    return row;
                while (qtgd_table.Rows.Count > 0)
                {
                    // At a detached row, or with an empty table, the search stops with rowcount
                    // untouched and a null result.
                    if (rc >= qtgd_table.Rows.Count || qtgd_table.Rows[rc].RowState == DataRowState.Detached)
                        break;
                    if (gdh.Equals(qtgd_table.Rows[rc][0].ToString()))
                    {
                        rowcount = rc;
                        row = qtgd_table.Rows[rc];
                        b = true;
                        break;
                    }
                    else
                    {
                        rc++;
                        // After the last row fails to match, rowcount becomes Rows.Count, one past
                        // the last index (3 for a three-row table), and the result is null.
                        if (rc >= qtgd_table.Rows.Count)
                        {
                            rowcount = rc;
                            b = true;
                            row = null;
                            break;
                        }
                    }
               }
                return row;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "提示！");
                return null;
            }
        }
        /// <summary>
        /// Returns the new GDH as an int, or 0 when the number is already cached or anything fails.
        /// The zero-trimmed form is used both for the duplicate check and for storing, so "012" and
        /// "12" count as the same number.
        /// </summary>
        public int InsertQDGDTable(string gdh,string lsh,string gdsj,int hy_id)
        {
            try
            {
                gdh = gdh.TrimStart(new char[] { '0' });
                int rowcount = 0;
                if (this.CZgd_tableRow(gdh, ref rowcount) !=null)
                {
                    return 0;
                }
                int i = 0;
                DataRow row = qtgd_table.NewRow();
                
                row["GDH"] = gdh;
                row["LSH"] = lsh;
                row["GDSJ"] = gdsj;
                row["hyid"] = hy_id;


                // OleDb binds ? markers by position, so the four Add calls must stay in the column
                // order of this INSERT.
                using (OleDbCommand cmd = new OleDbCommand("INSERT INTO QTGD_Table (GDH, LSH,GDSJ,hyid)"
                  + "VALUES (?,?,?,?)", con))
                {
                    cmd.Parameters.Add("@GDH", OleDbType.Integer, 4, "GDH").Value = gdh;
                    cmd.Parameters.Add("@LSH", OleDbType.VarWChar, 50, "LSH").Value = lsh;
                    // gdsj arrives as text and is bound as a timestamp, so it must be in a date
                    // format the provider can parse.
                    cmd.Parameters.Add("@GDSJ", OleDbType.DBTimeStamp, 4, "GDSJ").Value = gdsj;
                    cmd.Parameters.Add("@hyid",OleDbType.Integer,4,"hyid").Value = hy_id;

                    cmd.ExecuteNonQuery();
                    // The row joins the cache only after ExecuteNonQuery returns, so a failed
                    // insert leaves the cache unchanged.
                    qtgd_table.Rows.Add(row);
                    i = Convert.ToInt32(gdh);
                }
                return i;
            }
            catch (Exception )
            {
                return 0;
            }
        }
        /// <summary>
        /// Reads hyid for a GDH from the database, not from the cache. It returns 0 when no row
        /// matches or the query fails, and the last row's value if several rows match.
        /// </summary>
        public int GetHYStruct(string gdh)
        {
            int hyid = 0;
            try
            {
                string strCmd = "select [hyid] from QTGD_Table where QTGD_Table.GDH=?";
                using (OleDbCommand cmd = new OleDbCommand(strCmd,con))
                {
                    cmd.Parameters.Add("@GDH", OleDbType.Integer, 4, "GDH").Value = gdh;
                    using (OleDbDataReader dr = cmd.ExecuteReader())
                    {
                        if (!dr.HasRows)
                        {
                            return 0;
                        }
                        while (dr.Read())
                        {
                            hyid = Convert.ToInt32(dr["hyid"]);
                        }
                        dr.Close();
                        return hyid;
                    }
                }
            }
            catch (Exception )
            {
                return 0;
            }
        }
        private DataTable qtgd_table = new DataTable();
    }
}
