/*
 * Loads product rows with stock totals into one cached table, tracks which rows hold return
 * amounts not yet saved, and writes those returns to the database. A caller fills spzl_table
 * through GetTableForDL or GetTableForOther, sets thsl and thje on rows, then calls SaveSHTable.
 * For each row with a non-zero thsl, SaveSHTable writes an SPCK_Table row, a negative QTXJ_Table
 * cash entry and CKLY_Table rows that spread the quantity over ids taken from CKLYTBClass.
 * IsSHChanger and SetSave read and mark the save column of the same table. Every load clears the
 * table first, so loading again discards unsaved edits.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace PosDataLib
{
    public class SPZLAndSPJG
    {
        public OleDbConnection con;
        /// <summary>
        /// Passing 0 as dlid loads every product; any other value loads only the products with that
        /// spdl_id.
        /// </summary>
        public DataTable GetTableForDL(int dlid)
        {
            try
            {
                spzl_table.Clear();
                string strCmd = null;
                if (dlid != 0)
                {
                    strCmd = string.Format("select 0 as [save], id ,dqjg_id as [spjgid],spmc ,spbm ,spdw ,SPLSJ  ,SPDQZKJ ,SPZPSM ,sptm, (select SUM(SPSL) from SPCK_Table where SPZL_id=SPZLAndSPJG.id ) as [kc] ,'0.00' as [thsl],'0.00' as [thje]  from SPZLAndSPJG where spdl_id={0}", dlid.ToString());
                }
                else
                {
                    strCmd = string.Format("select 0 as [save], id ,dqjg_id as [spjgid],spmc ,spbm ,spdw ,SPLSJ  ,SPDQZKJ ,SPZPSM ,sptm, (select SUM(SPSL) from SPCK_Table where SPZL_id=SPZLAndSPJG.id ) as [kc] ,'0.00' as [thsl],'0.00' as [thje]  from SPZLAndSPJG");
                }
                OleDbDataAdapter da = new OleDbDataAdapter(strCmd, con);
                da.Fill(spzl_table);
                // An empty result returns null but leaves the table cleared, so any rows from an
                // earlier load are gone either way.
                if (spzl_table.Rows.Count > 0)
                {
                    return spzl_table;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Finds products whose name contains mc or whose sptm or spbm equals mc exactly. A null mc
        /// becomes "%%" for the name test and matches every name.
        /// </summary>
        public DataTable GetTableForOther(string mc)
        {
            try
            {
                spzl_table.Clear();
                string strCmd = null;
                strCmd = "select 0 as [save], id ,dqjg_id as [spjgid],spmc ,spbm ,spdw ,SPLSJ  ,SPDQZKJ ,SPZPSM ,sptm,(select SUM(SPSL) from SPCK_Table where SPZL_id=SPZLAndSPJG.id ) as [kc] ,0.0 as [thsl],0.0 as [thje]  from SPZLAndSPJG where spmc like ? or sptm=? or spbm=?";
                OleDbDataAdapter da = new OleDbDataAdapter(strCmd, con);
                // The three ? markers are bound by position, so these Add calls must follow the
                // order spmc, sptm, spbm.
                da.SelectCommand.Parameters.AddWithValue("@spmc", "%" + mc + "%");
                da.SelectCommand.Parameters.AddWithValue("@sptm", mc ?? string.Empty);
                da.SelectCommand.Parameters.AddWithValue("@spbm", mc ?? string.Empty);
                da.Fill(spzl_table);
                if (spzl_table.Rows.Count > 0)
                {
                    return spzl_table;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }//商品全名称
        /// <summary>
        /// True when at least one non-deleted row has a non-zero thsl or thje and save is still 0.
        /// A value that cannot be converted makes the whole check return false.
        /// </summary>
        public bool IsSHChanger()
        {
            try
            {

                bool b = false;
                if (spzl_table.Rows.Count > 0)
                {
                    for (int i = 0; i < spzl_table.Rows.Count; i++)
                    {
                        if (spzl_table.Rows[i].RowState != DataRowState.Deleted)
                        {
                            if (Convert.ToDouble(spzl_table.Rows[i]["thsl"]) != 0 || Convert.ToDouble(spzl_table.Rows[i]["thje"])!= 0)
                            {
                                if (Convert.ToInt32(spzl_table.Rows[i]["save"]) == 0)
                                {
                                    b = true;
                                }
                            }
                        }
                    }
                }
                return b;
            }
            catch (Exception)
            {
                return false;
            }
        }//发生数据改变
        /// <summary>
        /// Marks one row as saved. An index at or beyond Rows.Count is ignored, and a negative one
        /// throws and is swallowed.
        /// </summary>
        public void SetSave(int rowcount)
        {
            try
            {
                if (spzl_table.Rows.Count > rowcount)
                {
                    spzl_table.Rows[rowcount]["save"] = 1;
                }

            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Reads JHJ from the newest SPCK_Table row with CKYY 2 for the product, ordered by
        /// CKDateTime. It returns 0 when there is no such row or when JHJ is NULL, because the
        /// conversion throws and the catch returns 0.
        /// </summary>
        private double GetPJJHJ(int spzlid)
        {
            double jhj = 0;
            try
            {
                string strCmd = string.Format("select top 1 SPCK_Table.JHJ  from SPCK_Table where SPCK_Table.SPZL_id={0} and SPCK_Table.CKYY=2 order by CKDateTime desc",spzlid.ToString());
                using (OleDbCommand cmd = new OleDbCommand(strCmd, con))
                {
                    OleDbDataReader dr = cmd.ExecuteReader();
                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }
                    while (dr.Read())
                    {
                        jhj = Convert.ToDouble(dr["JHJ"]);
                    }
                    dr.Close();
                    return jhj;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Writes one return row to SPCK_Table for a cached row, books the matching negative cash
        /// entry, and returns the new SPCK id, or 0 on failure.
        /// </summary>
        private int InsterSPCK(int shtablerow,int kfid,int ygh,string time)
        {
            double spxsj = 0;
            double sl = 0;
            try
            {
                // The thirteen ? markers are bound by position, so the Add calls below must follow
                // this column list exactly.
                string strCmd = "INSERT INTO SPCK_Table (SPZL_id,SPJG_id,SPXSJ,SPSL,CKYY,CKDateTime,SM,SZP,SPQTXS_id,GHS_id,YGH_id,JHJ,KF_id) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";

                using (OleDbCommand cmd = new OleDbCommand(strCmd, con))
                {

                    cmd.Parameters.Add("@SPZL_id", OleDbType.Integer, 4, "SPZL_id").Value = spzl_table.Rows[shtablerow]["id"].ToString();
                    cmd.Parameters.Add("@SPJG_id", OleDbType.Integer, 4, "SPJG_id").Value = spzl_table.Rows[shtablerow]["spjgid"];
                    if (Convert.ToDouble(spzl_table.Rows[shtablerow]["thsl"]) != 0)
                    {
                        // The unit price is thje/thsl rounded to 4 places. For example, thje 10
                        // and thsl 3 give 3.3333.
                        spxsj = Math.Round(  Convert.ToDouble(spzl_table.Rows[shtablerow]["thje"]) / Convert.ToDouble(spzl_table.Rows[shtablerow]["thsl"]),4);
                        cmd.Parameters.Add("@SPXSJ", OleDbType.Double, 8, "SPXSJ").Value = spxsj;
                    }
                    else
                    {
                        cmd.Parameters.Add("@SPXSJ", OleDbType.Double, 8, "SPXSJ").Value = 0;
                    }
                    sl = Convert.ToDouble(spzl_table.Rows[shtablerow]["thsl"]);
                    cmd.Parameters.Add("@SPSL", OleDbType.Double, 8, "SPSL").Value = sl;
                    cmd.Parameters.Add("@CKYY", OleDbType.Integer, 4, "CKYY").Value = 1;
                    cmd.Parameters.Add("@CKDateTime", OleDbType.DBTimeStamp, 4, "CKDateTime").Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    cmd.Parameters.Add("@SM", OleDbType.VarWChar, 500, "SM").Value = "无流水单退货"; 
                    cmd.Parameters.Add("@SZP", OleDbType.Boolean, 1, "SZP").Value = false;
                    cmd.Parameters.Add("@SPQTXS_id", OleDbType.Integer, 4, "SPQTXS_id").Value = 1;
                    cmd.Parameters.Add("@GHS_id", OleDbType.Integer, 4, "GHS_id").Value = DBNull.Value;
                    cmd.Parameters.Add("@YGH_id", OleDbType.Integer, 4, "YGH_id").Value = ygh;
                    cmd.Parameters.Add("@JHJ", OleDbType.Double, 8, "JHJ").Value = DBNull.Value;
                    cmd.Parameters.Add("@KF_id", OleDbType.Integer, 4, "KF_id").Value = kfid;

                    // If no row was written, the method returns before the cash entry, so neither
                    // table gets a half-booked return.
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        return 0;
                    }
                }
                // Books the cash side as -spxsj*sl. With 3.3333 and 3 that is -9.9999, not -10,
                // because the price was rounded first.
                InsterQTXJ(1, ygh, -spxsj * sl);
                int i = 0;
                // The id of the row just written is taken as the largest id in SPCK_Table.
                using (OleDbCommand cmd = new OleDbCommand("select max(id) as [id] FROM SPCK_Table", con))
                {
                    OleDbDataReader dr = cmd.ExecuteReader();
                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }
                    while (dr.Read())
                    {
                        i = Convert.ToInt32(dr["id"]);
                    }
                    dr.Close();
                    return i;
                }

            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// Writes one CKLY_Table row linking an SPCK id to an RK id with a quantity. A failure
        /// shows a message box instead of returning a status.
        /// </summary>
        private void InsterCKLY(int spck_id,int spzl_id,double sl,int rk_id)
        {
            try
            {
                using (OleDbCommand cmd = new OleDbCommand("INSERT INTO CKLY_Table (CK_id, CKSL,SPZL_id,RK_id)"
                    + " VALUES (?,?,?,?)", con))
                {
                    cmd.Parameters.Add("@CK_id", OleDbType.Integer, 4, "CK_id").Value = spck_id;
                    cmd.Parameters.Add("@CKSL", OleDbType.Double, 8, "CKSL").Value = sl;
                    cmd.Parameters.Add("@SPZL_id", OleDbType.Integer, 4, "SPZL_id").Value = spzl_id;
                    cmd.Parameters.Add("@RK_id", OleDbType.Integer, 4, "RK_id").Value = rk_id;
                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        return;
                    }
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "提示！");
            }
        }
        /// <summary>
        /// Saves every cached row with a non-zero thsl. The first row whose SPCK insert returns 0
        /// stops the whole save, and rows already written stay in the database.
        /// </summary>
        public void SaveSHTable(int ygh ,int ghs,int kfid,string time )
        {
            try
            {
                CKLYTBClass ckly = new CKLYTBClass();
                ckly.con = con;
                if (spzl_table.Rows.Count > 0)
                {
                    for (int i = 0; i < spzl_table.Rows.Count; i++)
                    {
                        if(Convert.ToDouble(spzl_table.Rows[i]["thsl"])!=0)
                        {
                            int ckid = this.InsterSPCK(i, kfid, ygh,time);
                            if (ckid == 0)
                            {
                                return;
                            }
                            int spzl_id = Convert.ToInt32(spzl_table.Rows[i]["id"]);
                            double thsl = Convert.ToDouble(spzl_table.Rows[i]["thsl"]);
                            int r = 0;
                            double rksl = 0;
                            // The quantity is negated, so a return of 5 is spread as -5 over the
                            // RK ids.
                            double cksl = thsl * (-1);
                            while (cksl != 0)
                            {
                                // GetRKid gives an RK id and, through rksl, a quantity, which is
                                // then negated. An id of 0 ends the spreading.
                                int rkid = ckly.GetRKid(spzl_id, ref rksl);
                                rksl = rksl*(-1);
                                if (rkid == 0)
                                {
                                    break;
                                }
                               // Worked case: cksl -5. rksl -3 is smaller, so -3 is written and -2
                               // remains. Next, rksl -4 is large enough, so -2 is written and cksl
                               // becomes 0.
                               if(Math.Abs(cksl)<=Math.Abs(rksl))
                                {
                                    r = ckly.InsterCKLY(ckid, spzl_id, cksl,rkid);
                                    cksl = 0;
                                }
                                else
                                {
                                    cksl = cksl - rksl;
                                    r = ckly.InsterCKLY(ckid, spzl_id, rksl,rkid);
                                    if (r == 0)
                                    {
                                        // When the CKLY insert reports 0, the subtracted quantity
                                        // is added back so it is still outstanding.
                                        cksl = cksl +rksl;
                                    }
                                }

                            }
                            // Any quantity no RK id absorbed is written with RK id 0, so the full
                            // thsl is always recorded in CKLY_Table.
                            if (cksl != 0)
                            {
                                ckly.InsterCKLY(ckid, spzl_id, cksl, 0);
                            }
                        }
                    }
                }
            }
            catch (Exception )
            {

            }


        }
        /// <summary>
        /// Writes a cash row stamped with the current time. It returns true only if a row was
        /// inserted; errors show a message and return false.
        /// </summary>
        public bool InsterQTXJ(int spqtxs_id, int ygh_id, double xjje)
        {
            try
            {
                using (OleDbCommand cmd = new OleDbCommand("INSERT INTO QTXJ_Table (spqtxs_id, CLTime,ygh_id,xjje)"+ " VALUES (?, ?,?,?)", con))
                {
                    cmd.Parameters.Add("@spqtxs_id", OleDbType.Integer, 4, "spqtxs_id").Value = spqtxs_id;

                    cmd.Parameters.Add("@CLTime", OleDbType.DBTimeStamp, 4, "CLTime").Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    cmd.Parameters.Add("@ygh_id", OleDbType.Integer, 4, "ygh_id").Value = ygh_id;
                    cmd.Parameters.Add("@xjje", OleDbType.Double, 8, "xjje").Value = xjje;

                    if (cmd.ExecuteNonQuery() == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "提示！");
                return false;
            }
        }
        /// <summary>
        /// Shared by every method here: the load methods fill it, the UI-side code edits thsl and
        /// thje, and the save methods read row indexes into it.
        /// </summary>
        private DataTable spzl_table = new DataTable();
    }
}
