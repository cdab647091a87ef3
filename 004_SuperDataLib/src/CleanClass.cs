using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SuperDataLib
{
    /// <summary>
    /// Period-end roll-up: replaces detailed sales lines and member top-ups in a date range with
    /// summary entries.
    /// </summary>
    public class CleanClass
    {
        private DataTable spzl_table = new DataTable();
        public OleDbConnection con = null;
        /// <summary>
        /// Per stock batch (RK_id) and product: sl is the negated sum of CKSL and yye is the sum of
        /// quantity times price. Fills the spzl_table field, which the later steps index by row.
        /// </summary>
        private DataTable GetRKKC_Table(string startdate,string enddate)
        {
            try
            {
               
                spzl_table.Clear();
                string selectsqlstr = null;

                selectsqlstr = "select RK_id ,sum(CKLY_Table.CKSL)*(-1) as [sl],sum(SPSL*SPXSJ) as [yye],SPCK_Table.SPZL_id from SPCK_Table inner join CKLY_Table on CKLY_Table.CK_id=SPCK_Table.id where SPCK_Table.CKDateTime between ? and ? group by RK_id,SPCK_Table.SPZL_id";

                OleDbDataAdapter myAdapter = new OleDbDataAdapter(selectsqlstr, con);
                myAdapter.SelectCommand.Parameters.Add("@startdate", OleDbType.DBTimeStamp).Value = startdate;
                // Appending 23:59:59 makes the end date inclusive, so enddate must be a date
                // without a time part.
                myAdapter.SelectCommand.Parameters.Add("@enddate", OleDbType.DBTimeStamp).Value = enddate + " 23:59:59";
                myAdapter.Fill(spzl_table);
                if (spzl_table.Rows.Count > 0)
                    return spzl_table;
                else
                    return null;
            }
            catch (Exception)
            {
                return null;
            }
        }
        private int DelQTXSid(int id)
        {
            try
            {
                // id 1 is never deleted, because summary rows written below always point at
                // SPQTXS_id 1.
                string sqlstr = string.Format("delete from SPQTXS_Table where id={0} and id<>1", id.ToString());
                OleDbCommand cmd = new OleDbCommand(sqlstr, con);
                int syo = cmd.ExecuteNonQuery();
                return syo;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        private int DelWLSDTH(string startdate,string enddate)
        {
            try
            {
                // Removes every line with CKYY=1 in the range. Summary rows are also written with
                // CKYY=1, so running the same range twice removes earlier summaries too.
                string sqlstr = "delete from SPCK_Table  where SPCK_Table.CKDateTime between ? and ? and CKYY=1";
                OleDbCommand cmd = new OleDbCommand(sqlstr, con);
                cmd.Parameters.Add("@startdate", OleDbType.DBTimeStamp).Value = startdate;
                cmd.Parameters.Add("@enddate", OleDbType.DBTimeStamp).Value = enddate + " 23:59:59";
                int syo = cmd.ExecuteNonQuery();
                return syo;
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Collects the SPQTXS ids used in the range and deletes those records first, then the
        /// sales lines themselves. Errors are passed on to the caller.
        /// </summary>
        private void DelQTLSTB(string startdate,string enddate)
        {
            try
            {
                DataTable newtable = new DataTable();
                string selectsqlstr = null;

                selectsqlstr = "select SPQTXS_id from SPCK_Table where SPCK_Table.CKDateTime between ? and ? group by SPQTXS_id";

                OleDbDataAdapter myAdapter = new OleDbDataAdapter(selectsqlstr, con);
                myAdapter.SelectCommand.Parameters.Add("@startdate", OleDbType.DBTimeStamp).Value = startdate;
                myAdapter.SelectCommand.Parameters.Add("@enddate", OleDbType.DBTimeStamp).Value = enddate + " 23:59:59";
                myAdapter.Fill(newtable);
                if (newtable.Rows.Count == 0)
                    return;
                else
                {
                    for (int i = 0; i < newtable.Rows.Count; i++)
                    {
                        int spqtxs_id = Convert.ToInt32(newtable.Rows[i]["SPQTXS_id"]);
                        DelQTXSid(spqtxs_id);
                    }
                    DelWLSDTH(startdate, enddate);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Current price id of a product, or 0 when the product is missing or on error.
        /// </summary>
        private int GetJGID(int spzl_id)
        {
            int jgid=0;
            try
            {
                string sqlstr = string.Format("select top 1 dqjg_id  from SPZL_Table where SPZL_Table.id={0}", spzl_id.ToString());
                using (OleDbCommand cmd = new OleDbCommand(sqlstr, con))
                {
                    OleDbDataReader myReader_DBMCGX = cmd.ExecuteReader();
                    if (!myReader_DBMCGX.HasRows)
                    {
                        myReader_DBMCGX.Close();
                        return 0;
                    }
                    while (myReader_DBMCGX.Read())
                    {
                        jgid = Convert.ToInt32(myReader_DBMCGX["dqjg_id"]);
                    }
                    myReader_DBMCGX.Close();
                    return jgid;
                }
            }
            catch (Exception)
            {
                return 0;
            }

        }
        /// <summary>
        /// Writes one summary sales line for row shtablerow of spzl_table and returns its id
        /// (max(id)), or 0 when it fails.
        /// </summary>
        private int InsterSPCK(int shtablerow,int kfid,int ygh,string starttime,string endtime)
        {
            int row = shtablerow;
            double yye=0;
            double sl=0;
            try
            {
                string txtsql1 = "INSERT INTO SPCK_Table (SPZL_id,SPJG_id,SPXSJ,SPSL,CKYY,CKDateTime,SM,SZP,SPQTXS_id,GHS_id,YGH_id,JHJ,KF_id) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";
                OleDbCommand InsertCommand1 = new OleDbCommand(txtsql1, con);
                try
                {
                    InsertCommand1.Parameters.Add("@SPZL_id", OleDbType.Integer, 4, "SPZL_id").Value = spzl_table.Rows[shtablerow]["SPZL_id"];
                    int spjg_id = GetJGID(Convert.ToInt32(spzl_table.Rows[shtablerow]["SPZL_id"]));
                    // A product without a price record still gets its summary line, with no price
                    // id, because its sales lines are already deleted.
                    InsertCommand1.Parameters.Add("@SPJG_id", OleDbType.Integer, 4, "SPJG_id").Value = spjg_id == 0 ? (object)DBNull.Value : spjg_id;
                    if (Convert.ToDouble(spzl_table.Rows[shtablerow]["sl"]) != 0)
                    {

                        // Unit price is total over quantity, to 4 places. For example, yye 30 over
                        // sl 4 gives 7.5. A zero quantity stores price 0 to avoid dividing by
                        // zero.
                        yye = Math.Round(Convert.ToDouble(spzl_table.Rows[shtablerow]["yye"])/Convert.ToDouble(spzl_table.Rows[shtablerow]["sl"]),4);
                        InsertCommand1.Parameters.Add("@SPXSJ", OleDbType.Double, 8, "SPXSJ").Value = yye;

                    }
                    else
                    {
                        InsertCommand1.Parameters.Add("@SPXSJ", OleDbType.Double, 8, "SPXSJ").Value = 0;
                    }



                    sl = Convert.ToDouble(spzl_table.Rows[shtablerow]["sl"]);
                    InsertCommand1.Parameters.Add("@SPSL",OleDbType.Double, 8, "SPSL").Value = sl;
                    InsertCommand1.Parameters.Add("@CKYY", OleDbType.Integer, 4, "CKYY").Value = 1;
                    InsertCommand1.Parameters.Add("@CKDateTime", OleDbType.DBTimeStamp,4, "CKDateTime").Value = endtime;
                    // The note is the range, the "销售汇总" text and the row index, so each summary
                    // line in one run has distinct text.
                    InsertCommand1.Parameters.Add("@SM", OleDbType.VarWChar, 500, "SM").Value = starttime+"-"+endtime+"销售汇总"+row;
                    InsertCommand1.Parameters.Add("@SZP", OleDbType.Boolean, 1, "SZP").Value = false;
                    InsertCommand1.Parameters.Add("@SPQTXS_id", OleDbType.Integer, 4, "SPQTXS_id").Value = 1;
                    InsertCommand1.Parameters.Add("@GHS_id", OleDbType.Integer, 4, "GHS_id").Value = DBNull.Value;
                    InsertCommand1.Parameters.Add("@YGH_id", OleDbType.Integer, 4, "YGH_id").Value = ygh;

                    InsertCommand1.Parameters.Add("@JHJ", OleDbType.Double, 8, "JHJ").Value = DBNull.Value;

                    InsertCommand1.Parameters.Add("@KF_id", OleDbType.Integer, 4, "KF_id").Value = kfid;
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
                int spck_id = 0;
                string sqlstr = string.Format("select max(id) as [id] FROM SPCK_Table");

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
                        spck_id = Convert.ToInt32(myReader_DBMCGX["id"]);
                    }
                    myReader_DBMCGX.Close();
                    return spck_id;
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
        /// <summary>
        /// Links a summary line to its batch. Failures are shown in a message box and do not stop
        /// the loop.
        /// </summary>
        private void InsterCKLY(int spck_id,int spzl_id,double sl,int rk_id )
        {

            try
            {
                string txtsql1 = "INSERT INTO CKLY_Table (CK_id, CKSL,SPZL_id,RK_id) VALUES (?,?,?,?)";
                OleDbCommand InsertCommand1 = new OleDbCommand(txtsql1, con);
                try
                {
                    InsertCommand1.Parameters.Add("@CK_id", OleDbType.Integer, 4, "CK_id").Value = spck_id;
                    // sl is already the negated sum, so negating again restores the original
                    // total. For example, CKSL values 2 and 3 give sl -5, and 5 is stored.
                    InsertCommand1.Parameters.Add("@CKSL", OleDbType.Double, 8, "CKSL").Value = -sl;

                    InsertCommand1.Parameters.Add("@SPZL_id", OleDbType.Integer, 4, "SPZL_id").Value = spzl_id;
                    InsertCommand1.Parameters.Add("@RK_id", OleDbType.Integer, 4, "RK_id").Value = rk_id;

                    if (InsertCommand1.ExecuteNonQuery() == 0)
                        return;
                }
                finally
                {
                    if (InsertCommand1 != null)
                    {
                        ((IDisposable)InsertCommand1).Dispose();
                    }
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "提示！");
            }
        }
        /// <summary>
        /// Totals must be read into spzl_table before DelQTLSTB, because that step deletes the
        /// detail rows they come from. With nothing sold in the range, nothing is changed.
        /// </summary>
        public void AddCKTB(int ygh,string startdate,string enddate)
        {
            GetRKKC_Table(startdate,enddate);
            if (spzl_table.Rows.Count == 0)
                return;

            HandleQTKF(startdate, enddate, ygh);
            try
            {
                DelQTLSTB(startdate,enddate);
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "提示！");
                return;
            }

            for (int i = 0; i < spzl_table.Rows.Count; i++)
            {
                // Every summary line is booked to KF_id 1 and dated at enddate.
                int spck_id = InsterSPCK(i,1,ygh, startdate,enddate);
                // A failed summary line gets no batch link either.
                if (spck_id == 0)
                    continue;
                int spzl_id = Convert.ToInt32(spzl_table.Rows[i]["SPZL_id"]);
                double sl =Convert.ToDouble(spzl_table.Rows[i]["sl"]);
                int rk_id = Convert.ToInt32(spzl_table.Rows[i]["RK_id"]);
                InsterCKLY(spck_id, spzl_id, sl, rk_id);
            }
        }
        /// <summary>
        /// Sums top-ups (czyy 2) per member in the range, leaving out rows with spqtxs_id 1 so
        /// earlier summaries are not added again. Writes one summary row per member dated enddate.
        /// Errors are swallowed silently.
        /// </summary>
        private void HandleQTKF(string startdate,string enddate,int ygh)
        {
            try
            {
                
                DataTable newtable = new DataTable();
                string selectsqlstr = null;

                selectsqlstr = "select sum(czje) as [nczje],hy_id from QTKF_Table where QTKF_Table.CLTime between ? and ? and QTKF_Table.czyy=2 and QTKF_Table.spqtxs_id<>1 group by hy_id";

                OleDbDataAdapter myAdapter = new OleDbDataAdapter(selectsqlstr, con);
                myAdapter.SelectCommand.Parameters.Add("@startdate", OleDbType.DBTimeStamp).Value = startdate;
                myAdapter.SelectCommand.Parameters.Add("@enddate", OleDbType.DBTimeStamp).Value = enddate + " 23:59:59";
                myAdapter.Fill(newtable);
                if (newtable.Rows.Count == 0)
                    return;
                else
                {
                    for (int i = 0; i < newtable.Rows.Count; i++)
                    {
                        int hyid= Convert.ToInt32(newtable.Rows[i]["hy_id"]);
                        double czje=Convert.ToDouble(newtable.Rows[i]["nczje"]);
                        InsterCZJE(hyid, 1, ygh, 2, czje, enddate);
                         
                         
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// CLTime is a date string bound as a timestamp. Errors are shown in a message box and give
        /// false.
        /// </summary>
        private bool InsterCZJE(int hy_id, int spqtxs_id, int ygh_id, int czyy, double czje, string CLTime)
        {
            try
            {
                OleDbCommand cmdSave = new OleDbCommand("INSERT INTO QTKF_Table (spqtxs_id, CLTime,ygh_id,hy_id,czje,czyy) VALUES (?, ?,?,?,?,?)", con);

                try
                {
                    cmdSave.Parameters.Add("@spqtxs_id", OleDbType.Integer, 4, "spqtxs_id").Value = spqtxs_id;
                    cmdSave.Parameters.Add("@CLTime", OleDbType.DBTimeStamp, 4, "CLTime").Value = CLTime;
                    cmdSave.Parameters.Add("@ygh_id", OleDbType.Integer, 4, "ygh_id").Value = ygh_id;
                    cmdSave.Parameters.Add("@hy_id", OleDbType.Integer, 4, "hy_id").Value = hy_id;
                    cmdSave.Parameters.Add("@czje", OleDbType.Double, 8, "czje").Value = czje;
                    cmdSave.Parameters.Add("@czyy", OleDbType.Integer, 4, "czyy").Value = czyy;
                    if (cmdSave.ExecuteNonQuery() == 0)
                        return false;
                    else
                        return true;

                }
                finally
                {
                    if (cmdSave != null)
                    {
                        ((IDisposable)cmdSave).Dispose();
                    }
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "提示！");
                return false;
            }
        }
    }
}
