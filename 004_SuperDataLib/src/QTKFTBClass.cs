/*
 * Keeps a member's money ledger in QTKF_Table, where each row has an amount czje and a kind czyy:
 * kind 1 rows are credits whose remainder GetTempCZTB computes, kind 2 rows are deductions, and
 * kind 3 rows are debts. GetZYE sums every kind except 3, and GetQKE sums kind 3 alone. InsterXF
 * charges a purchase by reading per-credit remainders and writing kind 2 rows through InsterCZJE,
 * or it writes one kind 3 row when credit is allowed and the balance falls short. UpdataQKCZ later
 * relabels debts as kind 2 while the balance covers them. The caller must set con first.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;


namespace SuperDataLib
{
    public class QTKFTBClass
    {
        public OleDbConnection con = null;
        private DataTable CZ_table = new DataTable();

        /// <summary>
        /// Returns null without querying when hyid is 0. Otherwise it refills the shared CZ_table
        /// with the member's kind 1 rows; InsterXF also overwrites that table through GetTempCZTB.
        /// </summary>
        public DataTable GetCurrentTB(int hyid)
        {
            if (hyid == 0)
                return null;
            CZ_table.Clear();
            try
            {
              
                string sql = string.Format("select a.id,a.CLTime,a.czje  from QTKF_Table  a where a.czyy=1 and a.hy_id={0}",hyid.ToString());
                OleDbDataAdapter dataadapter = new OleDbDataAdapter(sql, con);
                dataadapter.Fill(CZ_table);
                return CZ_table;
            }
            catch (Exception )
            { return null; }


        }

        /// <summary>
        /// Sums czje over all of the member's rows except kind 3. SUM over no matching rows yields
        /// one row holding NULL, so the DBNull check keeps the result at 0. Exceptions also give 0.
        /// </summary>
        public  double GetZYE(int hyid)
        {
            double sumye =0;
            string sql = string.Format("select sum(czje) as [zye] FROM QTKF_Table where QTKF_Table.hy_id={0} and QTKF_Table.czyy<>3", hyid.ToString());
            OleDbCommand DBcommand = new OleDbCommand(sql);


            try
            {
                DBcommand.Connection = con;
                
                DBcommand.CommandType = System.Data.CommandType.Text;
               
                OleDbDataReader myReader = DBcommand.ExecuteReader();
                if (myReader.HasRows == false)
                { 
                   return 0;
                }
                if(myReader.Read()==true && !(myReader["zye"] is DBNull))
                {
                   sumye = Convert.ToDouble(myReader["zye"]);
                }
                myReader.Close();
                return sumye;
            }
            catch (Exception ) { return 0; }
        }

        /// <summary>
        /// Sums czje over only the member's kind 3 rows; it is the counterpart of GetZYE.
        /// </summary>
        public double GetQKE(int hyid)
        {
            double sumye = 0;
            // Same NULL handling as GetZYE: a member with no czyy=3 rows gets 0.
            string sql = string.Format("select sum(czje) as [zye] FROM QTKF_Table where QTKF_Table.hy_id={0} and QTKF_Table.czyy=3", hyid.ToString());
            OleDbCommand DBcommand = new OleDbCommand(sql);


            try
            {
                DBcommand.Connection = con;
                
                DBcommand.CommandType = System.Data.CommandType.Text;
               
                OleDbDataReader myReader = DBcommand.ExecuteReader();
                if (myReader.HasRows == false)
                {
                    myReader.Close();
                    return 0;
                }
                if (myReader.Read() == true && !(myReader["zye"] is DBNull))
                {
                    sumye = Convert.ToDouble(myReader["zye"]);
                }
                myReader.Close();
                return sumye;
            }
            catch (Exception) { return 0; }
        }



        /// <summary>
        /// Sums every czyy kind together. No rows gives NULL, which returns 0.
        /// </summary>
        public double GetCZJE(int hy_id)
        {
            double sumje = 0;
            try
            {

                string sql = string.Format("select sum(czje) as [je] from QTKF_Table where hy_id={0}",hy_id.ToString());
                using (OleDbCommand dt_com = new OleDbCommand(sql, con))
                {
                    OleDbDataReader myReader = dt_com.ExecuteReader();
                    if (myReader.HasRows == false)
                    {
                        myReader.Close();
                        return 0;
                    }
                    // An aggregate without GROUP BY returns a single row, so this loop runs once
                    // and keeps that row's value.
                    while (myReader.Read())
                    {
                        if (!(myReader["je"] is DBNull)) sumje = Convert.ToDouble(myReader["je"]);

                    }
                    myReader.Close();
                    return sumje;
                }
            }
            catch (Exception )
            {
                return 0;
            }


        }
       
        /// <summary>
        /// Writes one ledger row stamped with the current local time, passed as text to the
        /// timestamp parameter. The six values bind by position in the order of the column list. On
        /// an error it shows the exception text in a message box and returns false.
        /// </summary>
        public Boolean InsterCZJE(int hy_id, int spqtxs_id, int ygh_id, int czyy,double czje)
        {
            try
            {

                using (OleDbCommand com = new OleDbCommand("INSERT INTO QTKF_Table (spqtxs_id, CLTime,ygh_id,hy_id,czje,czyy) VALUES (?, ?,?,?,?,?)", con))
                {
                    com.Parameters.Add("@spqtxs_id", OleDbType.Integer, 4, "spqtxs_id").Value = spqtxs_id;
                    com.Parameters.Add("@CLTime", OleDbType.DBTimeStamp, 4, "CLTime").Value =DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    com.Parameters.Add("@ygh_id", OleDbType.Integer, 4, "ygh_id").Value = ygh_id;
                    com.Parameters.Add("@hy_id", OleDbType.Integer, 4, "hy_id").Value = hy_id;
                    com.Parameters.Add("@czje", OleDbType.Double, 8, "czje").Value = czje;
                    com.Parameters.Add("@czyy", OleDbType.Integer, 4, "czyy").Value = czyy;
                    if (com.ExecuteNonQuery() == 0) return false;
                }
                return true;


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,"提示！");
                return false;
            }
        }

        /// <summary>
        /// Charges czje to a member. Example: with kind 1 remainders of 30 and 50 and a czje of 60,
        /// the first row covers 30 and leaves 30, the second row covers that, and two kind 2 rows
        /// of 30 are written. With no kind 1 rows, or when GetZYE is below czje, a kqf of true
        /// writes the whole amount as one kind 3 row. A kqf of false shows a message and returns
        /// false.
        /// </summary>
        public Boolean InsterXF(int hy_id, int spqtxs_id, int ygh_id, int czyy,double czje,Boolean kqf)
        {
            
          

            // Refills the shared CZ_table with remainders in its ye column, replacing whatever
            // GetCurrentTB left there.
            GetTempCZTB(hy_id, ref CZ_table);
            double sumz = GetZYE(hy_id);
            if ((CZ_table.Rows.Count == 0 || sumz < czje) && kqf)
            {
                return InsterCZJE(hy_id, spqtxs_id, ygh_id, 3, czje);
            }
            if (CZ_table.Rows.Count == 0 || sumz < czje)
            {
               if (kqf ==false)
               {
                   MessageBox.Show("充值余额不足!", "提示");
                   return false;
               }
            }

            double cjzje = czje;
            int i = 0;
            // Walks the remainders in fetched order until the amount is used up or the rows run
            // out.
            while (cjzje > 0 && (i < CZ_table.Rows.Count))
            {
                double sumye = Convert.ToDouble(CZ_table.Rows[i]["ye"]);
                int cjid = Convert.ToInt32(CZ_table.Rows[i]["id"]);
                if (sumye >= cjzje)
                {
                    InsterCZJE(hy_id, spqtxs_id, ygh_id, 2, cjzje); cjzje = 0;
                }
                else
                {
                    double ceffy = cjzje - sumye;
                    InsterCZJE(hy_id, spqtxs_id, ygh_id, 2, sumye);
                    cjzje = ceffy;
                    
                }
                ++i;
            }
            
           

           

            return true;
        }

        /// <summary>
        /// Relabels one ledger row as kind 2 and returns the number of rows changed. An id of 0 is
        /// skipped, and errors give 0.
        /// </summary>
        private int SetQKCZLYid(int qkid)
        {
            if (qkid == 0) return 0;
            try
            {
                using (OleDbCommand savecom = new OleDbCommand("update QTKF_Table set czyy=? where id=? ", con))
                {
                    savecom.Parameters.Add("@czyy", OleDbType.Integer, 4, "czyy").Value = 2;
                    savecom.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = qkid;
                    int nums = savecom.ExecuteNonQuery();
                    return nums;
                }
            }
            catch (Exception)
            { return 0; }


        }

        /// <summary>
        /// Settles czyy 3 rows (debts, stored negative) in fetched order while the balance covers
        /// each, relabelling each settled row as czyy 2. It stops at the first one it cannot cover.
        /// Example: balance 50 and debts -30, -40, -10 settles -30, leaves 20, then stops at -40, so
        /// -10 stays open. Returns true even when stopped early.
        /// </summary>
        public Boolean UpdataQKCZ(int hy_id)
        {
            // The balance is read once, before the debts are fetched, and is then lowered in
            // memory after each settlement rather than read again.
            double sumye = GetZYE(hy_id);
            DataTable tqkz_table = new DataTable();
            int tqkznums = 0;
            try
            {

                string sql = string.Format("select * from QTKF_Table where QTKF_Table.czyy=3 and QTKF_Table.hy_id={0}", hy_id.ToString());
               
                OleDbDataAdapter dataadapter = new OleDbDataAdapter(sql, con);
                tqkznums = dataadapter.Fill(tqkz_table);
                if (tqkznums == 0) return true;
                
            }
            catch (Exception )
            {
                return false;
            }
            int i = 0;
            Boolean updataok = true;
            while ((i<tqkz_table.Rows.Count)&&(updataok))
            {
                    double czje = Convert.ToDouble(tqkz_table.Rows[i]["czje"]);
                    int id = Convert.ToInt32(tqkz_table.Rows[i]["id"]);
                    // Debts are negative, so -czje is the positive amount needed to settle one,
                    // and adding czje lowers the balance by that amount.
                    if (sumye>=-czje)
                   {
                        SetQKCZLYid(id);
                        sumye = sumye + czje;
                    }
                   else
                    {
                        updataok = false;
                    }
                  
                    ++i;
            }

            return true;
            
        }
        /// <summary>
        /// Fills the caller's table with the member's kind 1 rows plus a ye column: czje plus the
        /// sum of the kind 2 rows whose czid points at that row. With no linked rows the sum is
        /// NULL, so iif falls back to czje alone. Example: 100 with linked rows summing to -50
        /// gives 50, and with none it gives 100.
        /// </summary>
        public Boolean GetTempCZTB(int hyid, ref DataTable TempCZ_table)
        {
            if (hyid == 0)
                return false;
            TempCZ_table.Clear();
            try
            {
               
                string sql = string.Format("select a.id,a.CLTime ,iif(ISNULL(a.czje+(select sum(b.czje) from QTKF_Table  b where b.czyy=2 and b.czid=a.id)),a.czje,(a.czje+(select sum(b.czje) from QTKF_Table  b where b.czyy=2 and b.czid=a.id))) as [ye]  from QTKF_Table  a where a.czyy=1 and a.hy_id={0}",hyid.ToString());
                OleDbDataAdapter dataadapter = new OleDbDataAdapter(sql, con);
                dataadapter.Fill(TempCZ_table);
                return true;
            }
            catch (Exception)
            { return false; }
        }
    }
}
