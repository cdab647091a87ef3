/*
 * Records a points-redemption sale and reads it back through an OleDb connection that the caller
 * assigns to `con`. The command-based methods need `con` already open, because `ExecuteReader`
 * does not open it, while `GetLSMXTB` fills through a data adapter. `QTLStoSPQTXSAndCKTable` does
 * the write in three steps: it finds or creates a sales-header row keyed by the serial string,
 * inserts a stock-out row with a negated quantity and `CKYY` 1, and then passes that row's id to
 * `CKLYTBClass.AddCKLY`. `GetSPZL` resolves a scanned code to product and price ids, `DDid`
 * produces a per-day running serial through `RegisterClass`, and `GetLSMXTB` lists the stock-out
 * rows under one header.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

namespace SuperDataLib
{
    public class JFDHClass
    {
        public OleDbConnection con;
        /// <summary>
        /// One table instance is reused by every call, so a table returned earlier is cleared and
        /// refilled by the next call.
        /// </summary>
        private DataTable LSMXtable = new DataTable();
        public DataTable GetLSMXTB(int spqtxs_id)
        {
            LSMXtable.Clear();
            try
            {
                // Stock-out rows store negative quantities, because InsterSPCK writes -sl, so both
                // columns are negated for display. For example, a stored SPSL of -2 at SPXSJ 5.0
                // shows SPSL 2 and XJ 10. The CKYY=1 filter matches the value InsterSPCK writes.
                string sqlStr = string.Format("select SPCK_Table.id, SPZL_Table.spmc,SPZL_Table.spdw, (-SPCK_Table.SPSL) as [SPSL],SPZL_Table.spbm,SPJG_Table.SPLSJ,SPCK_Table.SPXSJ ,SPCK_Table.SPSL*SPCK_Table.SPXSJ*(-1) as [XJ],SPCK_Table.SM FROM (SPCK_Table  inner join SPZL_Table on SPZL_Table.id=SPCK_Table.SPZL_id)   inner join SPJG_Table on SPCK_Table.SPJG_id= SPJG_Table.id where SPCK_Table.SPQTXS_id={0}and SPCK_Table.CKYY={1}", spqtxs_id, 1);
                OleDbDataAdapter adapter = new OleDbDataAdapter(sqlStr, con);
                adapter.Fill(LSMXtable);
                return LSMXtable;
            }
            catch (Exception)
            {
               // Any failure gives null rather than an empty table.
               return null;
            }
        }
        /// <summary>
        /// Returns 0 when the stored serial for ind is 0 or its date cannot be read. Otherwise the
        /// stored date and today are compared as short-date strings. On the same day the serial
        /// goes up by one (7 becomes 8). On a different day it restarts at 1 and today's date is
        /// saved. The new value is written back before it is returned.
        /// </summary>
        public int DDid(int ind)
        {
            RegisterClass obj = new RegisterClass();
            obj.con = this.con;
            int lsdh = obj.Getlsdh(ind);
            if (lsdh == 0) return 0;
            int newLsdh = 0;
            string yyyymmdd = DateTime.Now.ToShortDateString();
            string str = null;
            if (!obj.Getdatatime(ind, ref str)) return 0;
            str = Convert.ToDateTime(str).ToShortDateString();
            int mydate = str.CompareTo(yyyymmdd);
            if (mydate == 0)
            {
                newLsdh = lsdh + 1;
            }
            else
            {
                newLsdh = 1;
                obj.Setdatatime(ind, yyyymmdd);
            }
            obj.SetLSDH(ind, newLsdh);
            return newLsdh;

        }
        /// <summary>
        /// Leading zeros are stripped, so "00123" is searched as "123". It is matched exactly
        /// against sptm or spbm and as a substring of spmc. Returns 0 when nothing matches and -1
        /// after showing the error message. If several rows match, the loop overwrites the ref
        /// outputs each time, so the last row read supplies both them and the returned id.
        /// </summary>
        public int GetSPZL(string sptm, ref string bm, ref string mc, ref double sj,ref int spjgid)
        {
            sptm = sptm.TrimStart(new char[] { '0' });
            int id = 0;
            string sqlStr = "SELECT * FROM SPZLAndSPJG where sptm=? or spbm=? or spmc like ?";
            try
            {
                using (OleDbCommand cmd = new OleDbCommand(sqlStr, this.con))
                {
                    // OleDb binds ? placeholders by position, so these Add calls must stay in the
                    // same order as the placeholders in the SQL text.
                    cmd.Parameters.Add("@sptm", OleDbType.VarWChar).Value = sptm;
                    cmd.Parameters.Add("@spbm", OleDbType.VarWChar).Value = sptm;
                    cmd.Parameters.Add("@spmc", OleDbType.VarWChar).Value = "%" + sptm + "%";
                    using (OleDbDataReader reader = cmd.ExecuteReader())
                    {
                        if (!reader.HasRows)
                        {
                            return 0;
                        }
                        while (reader.Read())
                        {
                        
                            id = Convert.ToInt32(reader["id"]);
                            mc = reader["spmc"].ToString();
                            bm = reader["spbm"].ToString();
                            sj = Convert.ToDouble(reader["SPLSJ"]);
                            spjgid = Convert.ToInt32(reader["dqjg_id"]);
  
                        }
                        return id;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "提示！");
                return -1;
            }
        }
        /// <summary>
        /// Reuses the header row whose QTLSH equals lsh, returning the id of the last matching row
        /// read. Only when none exists does it insert a new header and read it back with max(id)
        /// for that serial. Returns 0 if the insert affects no rows or anything throws.
        /// </summary>
        private int AddSPQTXS(string lsh, int ygh, int hy_id, double ss,int kf_id)
        {
            int id = 0;
            string mcStr = "select * from SPQTXS_Table where QTLSH = ?";
            try
            {
                using (OleDbCommand testCmd = new OleDbCommand(mcStr, this.con))
                {
                    testCmd.Parameters.Add("@QTLSH", OleDbType.VarWChar, 50).Value = lsh ?? string.Empty;
                    OleDbDataReader reader = testCmd.ExecuteReader();
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            id = Convert.ToInt32(reader["id"]);
                        }
                    }
                    reader.Close();
                    // Stopping here keeps repeated calls with the same serial from creating
                    // duplicate headers.
                    if (id != 0) return id;
                }
                using (OleDbCommand myComd = new OleDbCommand("INSERT INTO SPQTXS_Table (QTLSH, ygh,HY,SS,KF_id) VALUES (?, ?,?,?,?)", this.con))  //通过insert SQL语句插入一条销售记录  
                {
                    myComd.Parameters.Add("@QTLSH", OleDbType.VarWChar, 50, "QTLSH").Value = lsh;
                    myComd.Parameters.Add("@ygh", OleDbType.Integer, 4, "ygh").Value = ygh;
                    myComd.Parameters.Add("@HY", OleDbType.Integer, 4, "HY").Value = hy_id;
                    myComd.Parameters.Add("@SS", OleDbType.Double, 8, "SS").Value = ss;
                    myComd.Parameters.Add("@KF_id", OleDbType.Integer, 4, "KF_id").Value = kf_id;
                    if (myComd.ExecuteNonQuery() == 0) 
                        return 0;
                }
                int THid = 0;

                mcStr = "select max(id) as [id] FROM SPQTXS_Table where QTLSH = ?";
                using (OleDbCommand thsCmd = new OleDbCommand(mcStr, this.con))
                {
                    thsCmd.Parameters.Add("@QTLSH", OleDbType.VarWChar, 50).Value = lsh ?? string.Empty;
                    OleDbDataReader thsdr = thsCmd.ExecuteReader();
                    if (!thsdr.HasRows)
                    {
                        thsdr.Close();
                        return 0;
                    }
                    while (thsdr.Read())
                    {
                        THid = Convert.ToInt32(thsdr["id"]);
                    }
                    thsdr.Close();
                    return THid;
                }

            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Writes one stock-out row for a redemption. The quantity is stored negated, CKYY is 1,
        /// the remark is fixed text, KF_id is 1, and supplier and purchase price are DBNull. The
        /// new row's id is then read back as max(id) over the whole table, and 0 is returned on any
        /// failure.
        /// </summary>
        private int InsterSPCK(int lsh_id, int spzl_id, int spjg_id, int yg_id, double sl, double xsj)
        {
            try
            {
                string mcStr2 = "INSERT INTO SPCK_Table (SPZL_id,SPJG_id,SPXSJ,SPSL,CKYY,CKDateTime,SM,SZP,SPQTXS_id,GHS_id,YGH_id,JHJ,KF_id) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";
                using (OleDbCommand myComd2 = new OleDbCommand(mcStr2, this.con))  //通过insert SQL语句插入一条销售记录  
                {
                    myComd2.Parameters.Add("@SPZL_id", OleDbType.Integer, 4, "SPZL_id").Value = spzl_id;
                    myComd2.Parameters.Add("@SPJG_id", OleDbType.Integer, 4, "SPJG_id").Value = spjg_id;
                    myComd2.Parameters.Add("@SPXSJ", OleDbType.Double, 8, "SPXSJ").Value = xsj;
                    myComd2.Parameters.Add("@SPSL", OleDbType.Double, 8, "SPSL").Value = -sl;
                    myComd2.Parameters.Add("@CKYY", OleDbType.Integer, 4, "CKYY").Value = 1;
                    // The timestamp is passed as a formatted string, and the provider converts it
                    // for the DBTimeStamp parameter.
                    myComd2.Parameters.Add("@CKDateTime", OleDbType.DBTimeStamp, 4, "CKDateTime").Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    myComd2.Parameters.Add("@SM", OleDbType.VarWChar, 50, "SM").Value = "兑换积分";
                    myComd2.Parameters.Add("@SZP", OleDbType.Boolean, 1, "SZP").Value = 0;
                    myComd2.Parameters.Add("@SPQTXS_id", OleDbType.Integer, 4, "SPQTXS_id").Value = lsh_id;
                    myComd2.Parameters.Add("@GHS_id", OleDbType.Integer, 4, "GHS_id").Value = Convert.DBNull;
                    myComd2.Parameters.Add("@YGH_id", OleDbType.Integer, 4, "YGH_id").Value = yg_id;
                    myComd2.Parameters.Add("@JHJ", OleDbType.Double, 8, "JHJ").Value = Convert.DBNull;
                    myComd2.Parameters.Add("@KF_id", OleDbType.Integer, 4, "KF_id").Value = 1;
                    if (myComd2.ExecuteNonQuery() == 0) 
                        return 0;
                }
                int ckid = 0;
                mcStr2 = string.Format("select max(id) as [id] FROM SPCK_Table");
                using (OleDbCommand thsCmd = new OleDbCommand(mcStr2, this.con))
                {
                    OleDbDataReader thsdr = thsCmd.ExecuteReader();
                    if (!thsdr.HasRows)
                    {
                        thsdr.Close();
                        return 0;
                    }
                    while (thsdr.Read())
                    {
                        ckid = Convert.ToInt32(thsdr["id"]);
                    }
                    thsdr.Close();
                    return ckid;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Creates the header with SS 0 and KF_id 1, then one stock-out row linked to it. Returns 0
        /// if either step yields 0. The header id is returned once AddCKLY has been called with the
        /// new stock-out id and the positive quantity.
        /// </summary>
        public int QTLStoSPQTXSAndCKTable(string lsh, int ygh, int hy_id, double sl, int spzl_id, int spjg_id, double xsj)
        {
   
            int spqtxsid = AddSPQTXS(lsh, ygh, hy_id, 0,1);
            if (spqtxsid == 0)
            {
                return 0;
            }
            int spckid = InsterSPCK(spqtxsid, spzl_id, spjg_id, ygh, sl, xsj);
            if (spckid == 0) return 0;

            CKLYTBClass obj = new CKLYTBClass();
            obj.con = this.con;
            obj.AddCKLY(spckid, spzl_id, sl);
            return spqtxsid;
        }
    }
}
