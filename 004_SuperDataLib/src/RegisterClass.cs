/*
 * Reads and updates LSH_Table rows keyed by ind, and runs a startup check on data size and a
 * hardware key. GetYGH caches all rows in lsh_table, so GetYGid can turn a grid row index back
 * into ind. Each other getter runs its own query by ind and reports a missing row or an error as
 * 0, false or null. Write methods return 0 for failure and otherwise a positive count. JCZB lets
 * the program pass when SPCK_Table has at most 1000 rows; beyond that it asks IsDog.
 */
using System;
using System.Data;
using System.Data.OleDb;
using Microsoft.Win32;


namespace SuperDataLib
{
   public class RegisterClass
    {
       /// <summary>
       /// Set by the caller; the reader and non-query methods need it open.
       /// </summary>
       public OleDbConnection con;
       /// <summary>
       /// Filled only by GetYGH and read by GetYGid, so row indexes refer to the last GetYGH
       /// result.
       /// </summary>
       DataTable lsh_table = new DataTable();

       public DataTable GetYGH()
       {
           try
           {
               lsh_table.Clear();
               // qxtext maps qx 0, 1 and 2 to fixed labels. Any other qx value matches no Switch
               // branch and yields Null.
               String sql = String.Format("SELECT  [ygh],[ygmc],[ygkl],[ind], switch([qx]=0,'前台收银',[qx]=1,'前台收银,后台部分操作',[qx]=2,'前,后台管理员操作') as qxtext FROM [LSH_Table] ");
               OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
               da.Fill(lsh_table);
               // An empty table is reported as null, the same as a query error.
               if (lsh_table.Rows.Count > 0) return lsh_table;
               else return null;
           }
           catch (Exception ex)
           {
               return null;
           }
       }

       /// <summary>
       /// Returns 0 when selrow is past the end or the row is deleted or detached, otherwise that
       /// row's ind.
       /// </summary>
       public int GetYGid(int selrow)
       {
           if (lsh_table.Rows.Count <= selrow)
           {
               return 0;
           }
           if ((lsh_table.Rows[selrow].RowState == DataRowState.Deleted) || (lsh_table.Rows[selrow].RowState == DataRowState.Detached))
               return 0;
           else  return Convert.ToInt32(lsh_table.Rows[selrow]["ind"]);
       }

       /// <summary>
       /// Gives ygmc for one ind. It sets ygmc to null and returns false when no row matches or on
       /// error, but returns false with ygmc unchanged for id 0.
       /// </summary>
       public Boolean Getygmc(int id, ref string ygmc)
       {
               
               OleDbDataReader dataRead;
               String sql;
               OleDbCommand cmd;
               if (id ==0) return false;
               try
               {
                   sql = String.Format("select * from LSH_Table where ind={0}", id.ToString());
                   cmd = new OleDbCommand(sql, con);
                   using (cmd)
                   using (dataRead = cmd.ExecuteReader())
                   {
                       if (!dataRead.HasRows)
                       {
                           ygmc = null;
                           return false;
                       }
                       // With several matching rows, the last one read decides the value.
                       while (dataRead.Read())
                       {
                           ygmc= Convert.ToString(dataRead["ygmc"]);
                       }
                       dataRead.Close();
                        return true;
                   }
               }
               catch (Exception ex)
               {
                   ygmc = null;
                   return false;
               }
       }

       /// <summary>
       /// Returns the ygh column for one ind, or 0 for id 0, no row or an error.
       /// </summary>
       public int Getygh(int id)
       {
           int ygh;
           OleDbDataReader dataRead;
           String sql;
           OleDbCommand cmd;
           if (id == 0) return 0;
           ygh = 0;
           try
           {
               sql = String.Format("select * from LSH_Table where ind={0}", id.ToString());
               cmd = new OleDbCommand(sql, con);
               using (cmd)
               using (dataRead = cmd.ExecuteReader())
               {
                   if (!dataRead.HasRows)
                   {
                       return 0;
                   }
                   while (dataRead.Read())
                   {
                       ygh = Convert.ToInt32(dataRead["ygh"]);   
                   }
                   dataRead.Close();
                   return ygh;
               }
           }
           catch (Exception ex)
           {
               return 0;
           }
       }

       /// <summary>
       /// Same pattern as Getygmc, for the ygkl column.
       /// </summary>
       public Boolean Getygkl(int id, ref string ygkl )
       {
           OleDbDataReader dataRead;
           String sql;
           OleDbCommand cmd;
           if (id == 0) return false;
           try
           {
               sql = String.Format("select * from LSH_Table where ind={0}", id.ToString());
               cmd = new OleDbCommand(sql, con);
               using (cmd)
               using (dataRead = cmd.ExecuteReader())
               {
                   if (!dataRead.HasRows)
                   {
                       ygkl = null;
                       return false;
                   }
                   while (dataRead.Read())
                   {
                       ygkl = Convert.ToString(dataRead["ygkl"]);
                   }
                   dataRead.Close();
                   return true;
               }
           }
           catch (Exception ex)
           {
               ygkl = null;

               return false;
           }
       }

       /// <summary>
       /// Reads the id column, which is separate from the ind key used in the filter.
       /// </summary>
       public int Getlsdh(int id)
       {
           int lsdh;
           OleDbDataReader dataRead;
           String sql;
           OleDbCommand cmd;
           if (id == 0) return 0;
           lsdh = 0;
           try
           {
               sql = String.Format("select * from LSH_Table where ind={0}", id.ToString());
               cmd = new OleDbCommand(sql, con);
               using (cmd)
               using (dataRead = cmd.ExecuteReader())
               {
                   if (!dataRead.HasRows)
                   {
                       return 0;
                   }
                   while (dataRead.Read())
                   {
                       lsdh = Convert.ToInt32(dataRead["id"]);
                   }
                   dataRead.Close();
                   return lsdh;
               }

           }
           catch (Exception ex)
           {
               return 0;
           }
       }

       /// <summary>
       /// The stored date is turned into text with the current culture's default format.
       /// </summary>
       public Boolean Getdatatime(int id, ref string datatime)
       {
           OleDbDataReader dataRead;
           String sql;
           OleDbCommand cmd;

           if (id == 0) return false;
           try
           {
               sql = String.Format("select * from LSH_Table where ind={0}", id.ToString());
               cmd = new OleDbCommand(sql, con);
               using (cmd)
               using (dataRead = cmd.ExecuteReader())
               {
                   if (!dataRead.HasRows)
                   {
                       datatime = null;
                       return false;
                   }
                   while (dataRead.Read())
                   {
                       datatime = Convert.ToDateTime(dataRead["datatime"]).ToString();
                   }
                   dataRead.Close();
                   return true;
               }
           }
           catch (Exception ex)
           {
               datatime = null;
               return false;
           }
       }

       /// <summary>
       /// Writes column id for one ind and returns the affected-row count, 0 on error.
       /// </summary>
       public int SetLSDH(int ind, int lsdh)
       {
           try
           {
               using (OleDbCommand cmd = new OleDbCommand("update LSH_Table set id=? where ind=? ", con))
               {
                   cmd.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = lsdh;
                   cmd.Parameters.Add("@ind", OleDbType.Integer, 4, "ind").Value = ind;
                   return cmd.ExecuteNonQuery();

               }
           }
           catch (Exception ex)
           {
               return 0;
           }
       }

       /// <summary>
       /// The @-named placeholders are still bound by position under OLE DB, so the Add order must
       /// match the SQL.
       /// </summary>
       public int Setdatatime(int ind, string datatime)
       {
           try
           {
               using (OleDbCommand cmd = new OleDbCommand("update LSH_Table set datatime=@datatime where ind=@ind ", con))
               {
                   cmd.Parameters.Add("@datatime", OleDbType.DBTimeStamp, 4, "datatime").Value = datatime;
                   cmd.Parameters.Add("@ind", OleDbType.Integer, 4, "ind").Value = ind;
                   return cmd.ExecuteNonQuery();

               }
           }
           catch (Exception ex)
           {
               return 0;
           }
       }

       /// <summary>
       /// Returns the ind of the row with zt true, or the last one read if several match, and 0
       /// when none or on error.
       /// </summary>
       public int GetZT()
       {
           int ygID;
           ygID = 0;
           try
           {
               OleDbDataReader dataRead;
               string sql;
               OleDbCommand cmd;
               sql = String.Format("select * from LSH_Table where zt=true");
               cmd = new OleDbCommand(sql, con);
               using (cmd)
               using (dataRead = cmd.ExecuteReader())
               {
                   if (!dataRead.HasRows)
                   {
                       ygID = 0;
                       return 0;
                   }
                   while (dataRead.Read())
                   {
                       ygID = Convert.ToInt32(dataRead["ind"]);
                   }
                   dataRead.Close();
                   return ygID;
               }
           }
           catch (Exception ex)
           {
               return 0;
           }
       }

       /// <summary>
       /// Returns qx for one ind, with 0 for id 0, no row or an error, so a failed lookup looks the
       /// same as qx 0.
       /// </summary>
       public int GetQX(int id)
       {
           int qx;
           OleDbDataReader dataRead;
           String sql;
           OleDbCommand cmd;
           if (id == 0) return 0;
           qx = 0;
           try
           {
               sql = String.Format("select * from LSH_Table where ind={0}", id.ToString());
               cmd = new OleDbCommand(sql, con);
               using (cmd)
               using (dataRead = cmd.ExecuteReader())
               {
                   if (!dataRead.HasRows)
                   {
                       return 0;
                   }
                   while (dataRead.Read())
                   {
                       qx = Convert.ToInt32(dataRead["qx"]);
                   }
                   dataRead.Close();
                   return qx;
               }

           }
           catch (Exception ex)
           {
               return 0;
           }
       }
      
       /// <summary>
       /// Adds a row and returns 1, or 0 when nothing was inserted or on error.
       /// </summary>
       public int InsertYG(int ygh,string mc, string kl,int qx)
       {
           try
           {
               using (OleDbCommand cmd = new OleDbCommand("INSERT INTO LSH_Table (ygh,id,datatime,ygmc,ygkl,jbtime1,jbxj1,jbtime2,jbxj2,zt,SM1,SM2,qx) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)", con))
               {
                   cmd.Parameters.Add("@ygh", OleDbType.Integer, 4, "ygh").Value = ygh;
                   // New rows start with id 1, today's date, zt false, zero jbxj values and null
                   // times and notes.
                   cmd.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = 1;
                   cmd.Parameters.Add("@datatime", OleDbType.DBTimeStamp, 4, "datatime").Value = DateTime.Now.ToShortDateString();
                   cmd.Parameters.Add("@ygmc", OleDbType.VarWChar, 10, "ygmc").Value = mc;
                   cmd.Parameters.Add("@ygkl", OleDbType.VarWChar, 50, "ygkl").Value = kl;
                   cmd.Parameters.Add("@jbtime1", OleDbType.DBTimeStamp, 4, "jbtime1").Value = DBNull.Value;
                   cmd.Parameters.Add("@jbxj1", OleDbType.Double, 8, "jbxj1").Value = 0;
                   cmd.Parameters.Add("@jbtime2", OleDbType.DBTimeStamp, 4, "jbtime2").Value = DBNull.Value;
                   cmd.Parameters.Add("@jbxj2", OleDbType.Double, 8, "jbxj2").Value = 0;
                   // 0 is passed for the Boolean column and stored as false.
                   cmd.Parameters.Add("@zt", OleDbType.Boolean, 1, "zt").Value =0;
                   cmd.Parameters.Add("@SM1", OleDbType.VarWChar, 50, "SM1").Value = DBNull.Value;
                   cmd.Parameters.Add("@SM2", OleDbType.VarWChar, 50, "SM2").Value = DBNull.Value;
                   cmd.Parameters.Add("@qx", OleDbType.Integer, 4, "qx").Value = qx;
                   if (cmd.ExecuteNonQuery() == 0)
                       return 0;
                   return 1;
               }
           }
           catch (Exception ex)
           {
               return 0;
           }
       }

       /// <summary>
       /// Parameters are added in placeholder order with ind last, matching the WHERE clause.
       /// </summary>
       public int SetYG(int ind, int ygh, string mc, string kl, int qx)
       {
           try
           {
               using (OleDbCommand cmd = new OleDbCommand("update LSH_Table set ygh=?,ygmc=?,ygkl=?,qx=? where ind=? ", con))
               {
                   cmd.Parameters.Add("@ygh", OleDbType.Integer, 4, "ygh").Value = ygh;
                   cmd.Parameters.Add("@ygmc", OleDbType.VarWChar, 10, "ygmc").Value = mc;
                   cmd.Parameters.Add("@ygkl", OleDbType.VarWChar, 50, "ygkl").Value = kl;
                   cmd.Parameters.Add("@qx", OleDbType.Integer, 4, "qx").Value = qx;
                   cmd.Parameters.Add("@ind", OleDbType.Integer, 4, "ind").Value = ind;
                   return cmd.ExecuteNonQuery();

               }
           }
           catch (Exception ex)
           {
               return 0;
           }
       }

       /// <summary>
       /// Deletes by ind and returns the affected-row count, 0 when nothing matches or on error.
       /// </summary>
       public int DelYG(int id)
       {
           try
           {
               String sql = String.Format("delete from LSH_Table where ind={0}", id.ToString());
               OleDbCommand com = new OleDbCommand(sql, con);
               int x = com.ExecuteNonQuery();
               return x;
           }
           catch (Exception ex)
           {
               return 0;
           }
       }

       /*****************************以下为锁操作语句******************************/
       private Boolean IsDog()
       {
           // Returns true only when FindPort reports a device and YRead succeeds, and the first id
           // from GetID equals a fixed constant.
           SoftKey k = new SoftKey();
           string iniFile = null;
           Byte datafromdog = 0;
           Int32 id1 = 0, id2 = 0;

           // Any nonzero FindPort result means no usable key, so the check fails at once.
           if (k.FindPort(0, ref iniFile) != 0)
           {
               return false;
           }

           k.GetID(ref id1, ref id2, iniFile);

           if ((k.YRead(ref datafromdog, 0, "DONGLE_READ_PASSWORD", "DONGLE_READ_PASSWORD", iniFile) == 0) && (id1 == 364257253))
               return true;
           else return false;
       }

       /****************************进货表是否超过1000行****************/
       private Boolean IsSYB()
       {
           // Loads every SPCK_Table row only to count them, then disposes the table in finally.
           DataTable sptable = new DataTable();
           try
           {
               Boolean isshiyong;
               String sql;
               
               sql = String.Format("select *  from SPCK_Table");
               OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
               da.Fill(sptable);
               // Exactly 1000 rows still passes; 1001 does not.
               if (sptable.Rows.Count > 1000)
                   isshiyong = false;
               else isshiyong = true;

               return isshiyong;
           }
           catch (Exception ex)
           {
               // An error counts as over the limit, so JCZB falls through to the key check.
               return false;
           }
           finally { sptable.Dispose(); }
       }

       /************校正总控*****************/
       public Boolean JCZB()
       {
           // At most 1000 rows pass without the key; beyond that the result is whatever IsDog
           // returns.
           if (!IsSYB())
           {
               return IsDog();
           }
           else 
           {
               return true;
           }
       }
    }
}
