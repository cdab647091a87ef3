/*
 * Reads and writes the shift records in LSH_Table through the public con connection, which the
 * caller must set. GetYGH loads the whole table into one shared DataTable. GetYGid looks up a
 * single row by ygh and ygkl and returns its shift fields through ref parameters, along with its
 * ind key. UpDataJB writes those fields back to the row with that ind. Failures are never shown to
 * the user; they come back as null or 0.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace PosDataLib
{
	public class JJBTable
	{
		public OleDbConnection  con;

		/// <summary>
		/// GetYGH reuses this table: it hands the same instance to callers, then clears and refills
		/// it on the next call.
		/// </summary>
		private DataTable jjb_table =new DataTable();
		
		public DataTable GetYGH()
		{
            try
            {
                jjb_table.Clear();
			string mystr=string.Format("SELECT * FROM LSH_Table  "); 
			OleDbDataAdapter myadp = new OleDbDataAdapter(mystr,con);
			myadp.Fill(jjb_table);
			// An empty table is returned as null rather than as a table with no rows, and any
			// exception also gives null.
			if(jjb_table.Rows.Count>0)
			{
				return jjb_table;
			}
			else
			{
				return null;
			}
            }
            catch (Exception e)
            {
            	return null;
            }
		}
		


		/// <summary>
		/// Returns the ind of the first row matching ygh and ygkl, or 0 when no row matches or any
		/// read fails. The ref outputs are set only on a match.
		/// </summary>
		public int GetYGid(string ygh,string mm, ref string jbtime1, ref string sm1, ref double jbxj1, ref string jbtime2, ref double jbxj2, ref string sm2, ref bool zt)
		{
            // Leading zeros are dropped before matching, so "0071" looks up "71". ygh must not be
            // null, because this line runs outside the try.
            ygh = ygh.TrimStart(new Char[] { '0' });
            int result;
            try
            {
                DataTable mytable = new DataTable();
                mytable.Clear();
                string mystr = "SELECT * FROM LSH_Table  where ygh=? and ygkl=?";
                OleDbDataAdapter myadp = new OleDbDataAdapter(mystr, con);
                myadp.SelectCommand.Parameters.Add("@ygh", OleDbType.VarWChar, 50, "ygh").Value = ygh;
                // A null mm is sent as an empty string. The parameters bind by position, ygh first
                // and then ygkl.
                myadp.SelectCommand.Parameters.Add("@ygkl", OleDbType.VarWChar, 50, "ygkl").Value = mm ?? "";
                myadp.Fill(mytable);
                if (mytable.Rows.Count > 0)
                {
                    // Null times become empty strings, but jbxj1, jbxj2 and zt get no null check.
                    // A null in any of them makes Convert throw, and the catch returns 0 while the
                    // outputs already assigned keep their new values.
                    if (Convert.IsDBNull(mytable.Rows[0]["jbtime1"]))
                    {
                        jbtime1 = "";
                    }
                    else
                    { jbtime1 = mytable.Rows[0]["jbtime1"].ToString(); }
                    if (Convert.IsDBNull(mytable.Rows[0]["jbtime2"]))
                    {
                        jbtime2 = "";
                    }
                    else
                    { jbtime2 = mytable.Rows[0]["jbtime2"].ToString(); }
                    jbxj1 = Convert.ToDouble(mytable.Rows[0]["jbxj1"]);
                    jbxj2 = Convert.ToDouble(mytable.Rows[0]["jbxj2"]);
                    sm1 = mytable.Rows[0]["SM1"].ToString();
                    sm2 = mytable.Rows[0]["SM2"].ToString();
                    zt = Convert.ToBoolean(mytable.Rows[0]["zt"]);

                    // UpDataJB takes this ind value as its id argument.
                    result = Convert.ToInt32(mytable.Rows[0]["ind"]);
                }
                else
                {
                    result = 0;
                }



            }
            catch (Exception e)
            {
                result = 0;
            }


            return result;
		}
		/// <summary>
		/// 更新交班表
		/// </summary>
        /// <param name="id">交班ID(内部自动产生)</param>
		/// <param name="jbtime1">上班时间</param>
		/// <param name="sm1">上班说明</param>
		/// <param name="jbxj1">上班现金</param>
		/// <param name="jbtime2">交班时间</param>
		/// <param name="jbxj2">交班现金</param>
		/// <param name="sm2">交班说明</param>
		/// <returns>更新的记录数</returns>
		public int UpDataJB(int id,string jbtime1,string sm1,double jbxj1,string jbtime2,double jbxj2,string sm2,bool zt)
		{

			try
			{
                // Eight positional placeholders, so the parameters below must be added in exactly
                // this order: jbtime1, jbtime2, jbxj1, jbxj2, SM1, SM2, zt, ind.
                string sqlstr = "update LSH_Table set  jbtime1=?,jbtime2=?, jbxj1=?,jbxj2=?,SM1=?, SM2=?,zt=? where ind=? ";
                 OleDbCommand comm1UP = new OleDbCommand(sqlstr, con);
                 // A null time is written as a database null.
                 if (jbtime1 != null)
                 {
                     comm1UP.Parameters.Add("@jbtime1", OleDbType.DBTimeStamp, 4, "jbtime1").Value = jbtime1;
                 }
                 else
                 {
                     comm1UP.Parameters.Add("@jbtime1", OleDbType.DBTimeStamp, 4, "jbtime1").Value = System.Convert.DBNull;
                 }
                 if (jbtime2 != null)
                 {
                     comm1UP.Parameters.Add("@jbtime2", OleDbType.DBTimeStamp, 4, "jbtime2").Value = jbtime2;
                 }
                 else
                 {
                     comm1UP.Parameters.Add("@jbtime2", OleDbType.DBTimeStamp, 4, "jbtime2").Value = System.Convert.DBNull;
                 }
                 
                
                                 comm1UP.Parameters.Add("@jbxj1", OleDbType.Double, 8, "jbxj1").Value = jbxj1;
                                 comm1UP.Parameters.Add("@jbxj2", OleDbType.Double, 8, "jbxj2").Value = jbxj2;
                                 // An empty string is still written as text; only null becomes
                                 // DBNull.
                                 if (sm1 != null)
                                 {
                                     comm1UP.Parameters.Add("@SM1", OleDbType.VarWChar, 50, "SM1").Value = sm1;
                                 }
                                 else
                                 {
                                     comm1UP.Parameters.Add("@SM1", OleDbType.VarWChar, 50, "SM1").Value = System.Convert.DBNull;
                                 }
                                 if (sm2 != null)
                                 {
                                     comm1UP.Parameters.Add("@SM2", OleDbType.VarWChar, 50, "SM2").Value = sm2;
                                 }
                                 else
                                 {
                                     comm1UP.Parameters.Add("@SM2", OleDbType.VarWChar, 50, "SM2").Value = System.Convert.DBNull;
                                 }
                                 comm1UP.Parameters.Add("@zt", OleDbType.Boolean, 1, "zt").Value = zt;
                                 comm1UP.Parameters.Add("@ind", OleDbType.Integer, 4, "ind").Value = id;
				// Returns the number of rows with that ind that were updated. Any exception
				// returns 0 with no message.
				return comm1UP.ExecuteNonQuery();
			}
			catch (Exception e)
			{
				return 0;
			}
			
		}


	}
}
