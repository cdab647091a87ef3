using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;


namespace SuperDataLib
{
    /// <summary>
    /// Member table access over a caller-supplied Jet connection. The caller sets and opens con
    /// before any call; only CreateExecl opens a connection of its own. hy_table keeps the last
    /// list loaded by GetCurrentTB, and GetSelHYid and CreateExecl both read from it.
    /// </summary>
    public class HYTable
    {
        public OleDbConnection con = null;
        private System.Data.DataTable hy_table = new DataTable();

        /// <summary>
        /// Looks a member up by card number or phone with the same input, returns the row id and
        /// fills the ref values. Returns 0 when nothing matches or any step throws. If several rows
        /// match, the last one read wins. A null field makes Convert throw, so the method can
        /// return 0 after some ref values were already overwritten.
        /// </summary>
        public int GetHYTable(string hyhOrphone, ref string hykh, ref int ygh, ref string phone, ref int ydhjf, ref int zjf, ref bool zt)
        {
            try
            {
                OleDbDataReader dr;
                int line;
                line = 0;
                // OleDb binds ? markers by position, not by name, so the two AddWithValue calls
                // below must stay in this order.
                string sqlstr = "select * from HY_Table where HYKH=? or Phone=?";
                using (OleDbCommand command = new OleDbCommand(sqlstr, con))
                {
                    command.Parameters.AddWithValue("@HYKH", hyhOrphone);
                    command.Parameters.AddWithValue("@Phone", hyhOrphone);
                    dr = command.ExecuteReader();

                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }

                    while (dr.Read())
                    {
                        hykh = Convert.ToString(dr["HYKH"]);
                        ygh = Convert.ToInt32(dr["ygh"]);
                        phone = Convert.ToString(dr["Phone"]);
                        ydhjf = Convert.ToInt32(dr["YDHJF"]);
                        zjf = Convert.ToInt32(dr["ZJF"]);
                        zt = Convert.ToBoolean(dr["ZT"]);
                        line = Convert.ToInt32(dr["id"]);
                    }
                    dr.Close();
                    return line;
                }
            }
            catch(Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 设置会员总积分
        /// </summary>
        /// <param name="id"></param>
        /// <param name="zjf"></param>
        /// <returns></returns>
        public bool SetZJF(int id,double zjf)
        {
            try
            {
                OleDbCommand Com = new OleDbCommand("update HY_Table set ZJF=? where id=@id ", con);
                Com.Parameters.Add("@ZJF", OleDbType.Double, 8, "ZJF").Value = zjf;
                Com.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = id;
                Com.ExecuteNonQuery();
                return true;
            }
            catch (System.Exception Err)
            {
                return false;
            }
        }
         /// <summary>
        /// 设置会员已兑换积分
        /// </summary>
        /// <param name="id"></param>
        /// <param name="zjf"></param>
        /// <returns></returns>
        public bool SetYDHJF(int id, double zjf)
        {
            try
            {
                OleDbCommand Com = new OleDbCommand("update HY_Table set YDHJF=? where id=? ", con);
                Com.Parameters.Add("@YDHJF", OleDbType.Double, 8, "YDHJF").Value = zjf;
                Com.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = id;
                Com.ExecuteNonQuery();
                return true;
            }
            catch (System.Exception Err)
            {
                return false;
            }
        }
        /// <summary>
        /// 传入会员ID
        /// </summary>
        /// <param name="id"></param>
        /// <param name="hykh"></param>
        /// <param name="ygh"></param>
        /// <param name="phone"></param>
        /// <param name="ydhjf"></param>
        /// <param name="zjf"></param>
        /// <param name="zt"></param>
        /// <returns></returns>
        public int GetHYStruct(int id, ref string hykh, ref int ygh, ref string phone, ref int ydhjf, ref int zjf, ref bool zt)
        {
            if(id==0)
                return 0;
            OleDbDataReader dr;
            try
            {

                string sqlstr = string.Format("select * from HY_Table where id={0}", id.ToString());
                using (OleDbCommand command = new OleDbCommand(sqlstr, con))
                {
                    dr = command.ExecuteReader();

                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }

                    while (dr.Read())
                    {
                        hykh = Convert.ToString(dr["HYKH"]);
                        ygh = Convert.ToInt32(dr["ygh"]);
                        phone = Convert.ToString(dr["Phone"]);
                        ydhjf = Convert.ToInt32(dr["YDHJF"]);
                        zjf = Convert.ToInt32(dr["ZJF"]);
                        zt = Convert.ToBoolean(dr["ZT"]);
                        id = Convert.ToInt32(dr["id"]);
                    }
                    dr.Close();

                }
                return id;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 根据ID取得会员卡号
        /// </summary>
        /// <param name="id"></param>
        /// <param name="hykh"></param>
        /// <returns></returns>
        public bool GetHYKH(int id, ref string hykh)
        {
            OleDbDataReader dr;
            if (id == 0)
                return false;
            try
            {
                string sqlstr = string.Format("select * from HY_Table where id={0}",id.ToString());
                using (OleDbCommand command = new OleDbCommand(sqlstr, con))
                {
                    dr = command.ExecuteReader();

                    if (!dr.HasRows)
                    {
                        dr.Close();
                        hykh = null;
                        return false;
                    }

                    while (dr.Read())
                    {
                        hykh = Convert.ToString(dr["HYKH"]);
                    }
                    dr.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                hykh = null;
                return false;
            }
        }
        /// <summary>
        /// 根据会员ID取得员工号
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int Getygh(int id)
        {
            int ygh;
            OleDbDataReader dr;
            if (id == 0)
                return 0;
            ygh = 0;
            try
            {
                string sqlstr = string.Format("select * from HY_Table where id={0}", id.ToString());
                using (OleDbCommand command = new OleDbCommand(sqlstr, con))
                {
                    dr = command.ExecuteReader();

                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }

                    while (dr.Read())
                    {
                        ygh = Convert.ToInt32(dr["ygh"]);
                    }
                    dr.Close();
                    return ygh;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// 根据会员ID取得电话
        /// </summary>
        /// <param name="id"></param>
        /// <param name="phone"></param>
        /// <returns></returns>
        public bool GetHYPhone(int id, ref string phone)
        {
            OleDbDataReader dr;
            if (id == 0)
                return false;
            try
            {
                string sqlstr = string.Format("select * from HY_Table where id={0}", id.ToString());
                using (OleDbCommand command = new OleDbCommand(sqlstr, con))
                {
                    dr = command.ExecuteReader();

                    if (!dr.HasRows)
                    {
                        dr.Close();
                        phone = null;
                        return false;
                    }

                    while (dr.Read())
                    {
                        phone = Convert.ToString(dr["Phone"]);
                    }
                    dr.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                phone = null;
                return false;
            }
        }
        /// <summary>
        /// 根据会员ID取得办卡时间
        /// </summary>
        /// <param name="id"></param>
        /// <param name="time"></param>
        /// <returns></returns>
        public bool GetHYStartTime(int id, ref string time)
        {
            OleDbDataReader dr;
            if (id == 0)
                return false;
            try
            {
                string sqlstr = string.Format("select * from HY_Table where id={0}", id.ToString());
                using (OleDbCommand command = new OleDbCommand(sqlstr, con))
                {
                    dr = command.ExecuteReader();

                    if (!dr.HasRows)
                    {
                        dr.Close();
                        time = null;
                        return false;
                    }

                    while (dr.Read())
                    {
                        time = Convert.ToDateTime(dr["StartTime"]).ToShortDateString();
                    }
                    dr.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                time = null;
                return false;
            }
        }
        /// <summary>
        /// 根据会员ID取得会员名称
        /// </summary>
        /// <param name="id"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        public bool GetHYName(int id, ref string name)
        {
            OleDbDataReader dr;
            if (id == 0)
                return false;
            try
            {
                string sqlstr = string.Format("select * from HY_Table where id={0}", id.ToString());
                using (OleDbCommand command = new OleDbCommand(sqlstr, con))
                {
                    dr = command.ExecuteReader();

                    if (!dr.HasRows)
                    {
                        dr.Close();
                        name = null;
                        return false;
                    }

                    while (dr.Read())
                    {
                        name = Convert.ToString(dr["name"]);
                    }
                    dr.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                name = null;
                return false;
            }
        }
        /// <summary>
        /// 根据会员ID取得生日
        /// </summary>
        /// <param name="id"></param>
        /// <param name="sr"></param>
        /// <returns></returns>
        public bool GetHYSR(int id, ref string sr)
        {
            OleDbDataReader dr;
            if (id == 0)
                return false;
            try
            {
                string sqlstr = string.Format("select * from HY_Table where id={0}", id.ToString());
                using (OleDbCommand command = new OleDbCommand(sqlstr, con))
                {
                    dr = command.ExecuteReader();

                    if (!dr.HasRows)
                    {
                        dr.Close();
                        sr = null;
                        return false;
                    }

                    while (dr.Read())
                    {
                        sr = Convert.ToString(dr["SR"]);
                    }
                    dr.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                sr = null;
                return false;
            }
        }
        /// <summary>
        /// 根据会员ID取得会员地址
        /// </summary>
        /// <param name="id"></param>
        /// <param name="dz"></param>
        /// <returns></returns>
        public bool GetHYDZ(int id, ref string dz)
        {
            OleDbDataReader dr;
            if (id == 0)
                return false;
            try
            {
                string sqlstr = string.Format("select * from HY_Table where id={0}", id.ToString());
                using (OleDbCommand command = new OleDbCommand(sqlstr, con))
                {
                    dr = command.ExecuteReader();

                    if (!dr.HasRows)
                    {
                        dr.Close();
                        dz = null;
                        return false;
                    }

                    while (dr.Read())
                    {
                        dz = Convert.ToString(dr["address"]);
                    }
                    dr.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                dz = null;
                return false;
            }
        }
        /// <summary>
        /// 根据会员ID取得会员说明
        /// </summary>
        /// <param name="id"></param>
        /// <param name="sm"></param>
        /// <returns></returns>
        public bool GetHYSM(int id, ref string sm)
        {
            OleDbDataReader dr;
            if (id == 0)
                return false;
            try
            {
                string sqlstr = string.Format("select * from HY_Table where id={0}", id.ToString());
                using (OleDbCommand command = new OleDbCommand(sqlstr, con))
                {
                    dr = command.ExecuteReader();

                    if (!dr.HasRows)
                    {
                        dr.Close();
                        sm = null;
                        return false;
                    }

                    while (dr.Read())
                    {
                        sm = Convert.ToString(dr["SM"]);
                    }
                    dr.Close();
                    return true;
                }
            }
            catch (Exception ex)
            {
                sm = null;
                return false;
            }
        }
        /// <summary>
        /// Redeemed points for a member. Returns 0 for id 0, for a missing row and on error.
        /// </summary>
        public int GetHYYDHJF(int id)
        {
            int jf;
            OleDbDataReader dr;
            if (id == 0)
                return 0;
            jf = 0;
            try
            {
                string sqlstr = string.Format("select * from HY_Table where id={0}", id.ToString());
                using (OleDbCommand command = new OleDbCommand(sqlstr, con))
                {
                    dr = command.ExecuteReader();

                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }

                    while (dr.Read())
                    {
                        jf = Convert.ToInt32(dr["YDHJF"]);
                    }
                    dr.Close();
                    return jf;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Total points for a member. Returns 0 for id 0, for a missing row and on error.
        /// </summary>
        public int GetHYZJF(int id)
        {
            int jf;
            OleDbDataReader dr;
            if (id == 0)
                return 0;
            jf = 0;
            try
            {
                string sqlstr = string.Format("select * from HY_Table where id={0}", id.ToString());
                using (OleDbCommand command = new OleDbCommand(sqlstr, con))
                {
                    dr = command.ExecuteReader();

                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }

                    while (dr.Read())
                    {
                        jf = Convert.ToInt32(dr["ZJF"]);
                    }
                    dr.Close();
                    return jf;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Member status flag. Returns false for id 0, for a missing row and on error, so false
        /// does not prove the member exists.
        /// </summary>
        public bool GetHYZT(int id)
        {
            OleDbDataReader dr;
            bool zt;
            if (id == 0)
                return false;
            zt = false;
            try
            {
                string sqlstr = string.Format("select * from HY_Table where id={0}", id.ToString());
                using (OleDbCommand command = new OleDbCommand(sqlstr, con))
                {
                    dr = command.ExecuteReader();

                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return false;
                    }

                    while (dr.Read())
                    {
                        zt = Convert.ToBoolean(dr["zt"]);
                    }
                    dr.Close();
                    return zt;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// CZ flag for a member. Returns false in all failure cases, the same as GetHYZT.
        /// </summary>
        public bool GetHYCZ(int id)
        {
            OleDbDataReader dr;
            bool cz;
            if (id == 0)
                return false;
            cz = false;
            try
            {
                string sqlstr = string.Format("select * from HY_Table where id={0}", id.ToString());
                using (OleDbCommand command = new OleDbCommand(sqlstr, con))
                {
                    dr = command.ExecuteReader();

                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return false;
                    }

                    while (dr.Read())
                    {
                        cz = Convert.ToBoolean(dr["CZ"]);
                    }
                    dr.Close();
                    return cz;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// 返回会员优惠等级
        /// </summary>
        /// <param name="jf"></param>
        /// <returns></returns>
        public int GetHYDG(int jf)
        {
            int line;
            int hy1, hy2, hy3, hy4;
            double Jz, JzDown, LsDown, XsDown, dgl, yhsj;
            SetTable setTable;
            bool bSet;
            if (jf <= 0)
                return 0;
            line = 0;
            hy1 = 0;
            hy2 = 0;
            hy3 = 0;
            hy4 = 0;
            Jz = 0;
            JzDown = 0;
            LsDown = 0;
            XsDown = 0;
            dgl = 0;
            yhsj = 0;
            setTable = new SetTable();
            setTable.con = con;
            if (setTable.GetHYSetTable(ref hy1, ref hy2, ref hy3, ref hy4, ref Jz, ref JzDown, ref LsDown, ref XsDown, ref dgl))
            {
                bSet = false;
                if (jf >= hy4)
                {
                    bSet = true;
                    line = 4;
                    yhsj = dgl;
                }
                if ((jf >= hy3)&&(bSet==false))
                {
                    bSet = true;
                    line = 3;
                    yhsj = XsDown;
                }
                if ((jf >= hy2) && (bSet == false))
                {
                    bSet = true;
                    line = 2;
                    yhsj = dgl;
                }
                if (bSet==false)
                {
                    bSet = true;
                    line = 1;
                    yhsj = JzDown;
                }
                return line;
            }
            else
                return 0;
 
        }
        /// <summary>
        /// Returns the id for a card number or phone, with the same input bound to both markers in
        /// order. Returns 0 when nothing matches or on error. If several rows match, the id of the
        /// last row read is returned.
        /// </summary>
        public int GetHYid(string hykh)
        {
            OleDbDataReader dr;
            try
            {
                int line = 0;
                string sqlstr = "select id from HY_Table where HYKH=? or Phone=?";
                using (OleDbCommand command = new OleDbCommand(sqlstr, con))
                {
                    command.Parameters.AddWithValue("@HYKH", hykh);
                    command.Parameters.AddWithValue("@Phone", hykh);
                    dr = command.ExecuteReader();

                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }

                    while (dr.Read())
                    {
                        line = Convert.ToInt32(dr["id"]);
                    }
                    dr.Close();
                    return line;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        
        /// <summary>
        /// Adds a member with status on, both point counters at 0 and today's date as StartTime.
        /// Returns 1 when a row was inserted and 0 otherwise, including on any exception. The
        /// twelve parameters must follow the column order in the INSERT, because binding is
        /// positional.
        /// </summary>
        public int InsertHY(string hykh, string name, string addree, int ygh, string phone, string sr,
                            string sm, bool cz)
        {
            try
            {
                using (OleDbCommand command = new OleDbCommand("INSERT INTO HY_Table (HYKH,ygh,StartTime,ZT,Phone,address,name,ZJF,YDHJF,SM,SR,CZ) VALUES (?,?,?,?,?,?,?,?,?,?,?,?)", con))
                {
                    command.Parameters.Add("@HYKH", OleDbType.VarWChar, 50, "HYKH").Value = hykh;
                    command.Parameters.Add("@ygh", OleDbType.Integer, 4, "ygh").Value = ygh;
                    // Today's date is passed as a short date string with no time part, so the
                    // stored start time is midnight.
                    command.Parameters.Add("@StartTime", OleDbType.DBTimeStamp, 4, "StartTime").Value = System.DateTime.Now.ToShortDateString();
                    command.Parameters.Add("@ZT", OleDbType.Boolean, 1, "ZT").Value = 1;
                    command.Parameters.Add("@Phone", OleDbType.VarWChar, 50, "Phone").Value = phone;
                    command.Parameters.Add("@address", OleDbType.VarWChar, 50, "address").Value = addree;
                    command.Parameters.Add("@name", OleDbType.VarWChar, 50, "name").Value = name;
                    command.Parameters.Add("@ZJF", OleDbType.Integer, 4, "ZJF").Value = 0;
                    command.Parameters.Add("@YDHJF", OleDbType.Integer, 4, "YDHJF").Value = 0;
                    command.Parameters.Add("@SM", OleDbType.VarWChar, 50, "SM").Value = sm;
                    command.Parameters.Add("@SR", OleDbType.VarWChar, 50, "SR").Value = sr;
                    command.Parameters.Add("@CZ", OleDbType.Boolean, 1, "CZ").Value = cz;
                    if (command.ExecuteNonQuery() == 0)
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
        /// /取得会员显示表 fkff 0全部，1充值余额大于0 2充值余额小于0
        /// </summary>
        /// <returns></returns>
        public DataTable GetCurrentTB(string startdate,string hykh,int fkff)
        {
            // The cache is cleared before the query runs. After a failure, hy_table stays empty
            // and later GetSelHYid or CreateExecl calls see no rows.
            hy_table.Clear();
            try
            {
                string sqlstr=null;
                if ((hykh==null)||(hykh.Trim().Length==0))
                {
                    // Any fkff other than 0, 1 or 2 leaves sqlstr null, so the adapter throws and
                    // the method returns null.
                    if (fkff == 0)
                    {
                        // kyjf is the available points, ZJF minus YDHJF: 500 total and 200
                        // redeemed gives 300. xfje is the negated sum of quantity times price over
                        // this member's sales. kycz is the sum of this member's prepaid records
                        // and is null when the member has none.
                        sqlstr = "SELECT  [id],[HYKH],[StartTime],[ZT],[Phone],[address] ,[name],[ZJF],[YDHJF],ZJF-YDHJF as [kyjf],[SM],CZ ,[SR],(SELECT  -SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ) FROM [SPQTXS_Table] inner join SPCK_Table on SPCK_Table.SPQTXS_id=SPQTXS_Table.id where SPQTXS_Table.HY=HY_Table.id) as [xfje] ,(select sum(QTKF_Table.czje) from QTKF_Table where QTKF_Table.hy_id=HY_Table.id) as [kycz] FROM [HY_Table] where StartTime>=?";
                    }
                    if (fkff == 1)
                    {
                        // The filter applies to the member's summed balance. Members with no
                        // prepaid records have a null sum, so they fail both > 0 and < 0 and only
                        // appear with fkff 0.
                        sqlstr = "SELECT  [id],[HYKH],[StartTime],[ZT],[Phone],[address] ,[name],[ZJF],[YDHJF],ZJF-YDHJF as [kyjf],[SM],CZ ,[SR],(SELECT  -SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ) FROM [SPQTXS_Table] inner join SPCK_Table on SPCK_Table.SPQTXS_id=SPQTXS_Table.id where SPQTXS_Table.HY=HY_Table.id) as [xfje] ,(select sum(QTKF_Table.czje) from QTKF_Table where QTKF_Table.hy_id=HY_Table.id) as [kycz] FROM [HY_Table] where StartTime>=? and (select sum(QTKF_Table.czje) from QTKF_Table where QTKF_Table.hy_id=HY_Table.id)>0";
                    }
                    if (fkff == 2)
                    {
                        sqlstr = "SELECT  [id],[HYKH],[StartTime],[ZT],[Phone],[address] ,[name],[ZJF],[YDHJF],ZJF-YDHJF as [kyjf],[SM],CZ ,[SR],(SELECT  -SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ) FROM [SPQTXS_Table] inner join SPCK_Table on SPCK_Table.SPQTXS_id=SPQTXS_Table.id where SPQTXS_Table.HY=HY_Table.id) as [xfje] ,(select sum(QTKF_Table.czje) from QTKF_Table where QTKF_Table.hy_id=HY_Table.id) as [kycz] FROM [HY_Table] where StartTime>=? and (select sum(QTKF_Table.czje) from QTKF_Table where QTKF_Table.hy_id=HY_Table.id)<0";
                    }
                }
                else
                {
                    sqlstr = "SELECT  [id],[HYKH],[StartTime],[ZT],[Phone],[address] ,[name],[ZJF],[YDHJF],ZJF-YDHJF as [kyjf],[SM],CZ ,[SR],(SELECT  -SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ) FROM [SPQTXS_Table] inner join SPCK_Table on SPCK_Table.SPQTXS_id=SPQTXS_Table.id where SPQTXS_Table.HY=HY_Table.id) as [xfje] ,(select sum(QTKF_Table.czje) from QTKF_Table where QTKF_Table.hy_id=HY_Table.id) as [kycz] FROM [HY_Table] where HYKH =? or  Phone=?";
                }
                OleDbDataAdapter command = new OleDbDataAdapter(sqlstr, con);
                {
                    // The parameters added here must match the markers of the query chosen above:
                    // two for the search form and one date for the list form.
                    if ((hykh != null) && (hykh.Trim().Length != 0))
                    {
                        command.SelectCommand.Parameters.AddWithValue("@HYKH", hykh);
                        command.SelectCommand.Parameters.AddWithValue("@Phone", hykh);
                    }
                    else
                    {
                        command.SelectCommand.Parameters.AddWithValue("@StartTime", startdate);
                    }
                    command.Fill(hy_table);
                    return hy_table;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        /// <summary>
        /// Maps a row index in the last loaded list to the member id. Returns 0 when the index is
        /// past the end or the row is deleted or detached. Only the upper bound is checked.
        /// </summary>
        public int GetSelHYid(int selrow)
        {
            if (hy_table.Rows.Count <= selrow)
            {
                return 0;
            }

            if (hy_table.Rows[selrow].RowState == DataRowState.Deleted || hy_table.Rows[selrow].RowState == DataRowState.Detached)
                return 0;

            return Convert.ToInt32(hy_table.Rows[selrow]["id"]);
        }
        /// <summary>
        /// Rewrites every editable field of a member. The card number, ygh and StartTime are left
        /// as they are. Returns the number of rows changed, so 0 means either no such id or an
        /// exception. Parameters must stay in the SET order, with id last.
        /// </summary>
        public int Updata(int id, string name, string addree, string phone, string sr, string sm,int ydhjf,int zjf,bool zt, bool cz)
        {
            try
            {
                using (OleDbCommand Com = new OleDbCommand("update HY_Table set ZT=?,Phone=?,address=?,name=?,ZJF=?,YDHJF=?,SM=?,SR=?,CZ=? where id=? ", con))
                {
                    Com.Parameters.Add("@ZT", OleDbType.Boolean, 1, "ZT").Value = zt;
                    Com.Parameters.Add("@Phone", OleDbType.VarWChar, 50, "Phone").Value = phone;
                    Com.Parameters.Add("@address", OleDbType.VarWChar, 50, "address").Value = addree;
                    Com.Parameters.Add("@name", OleDbType.VarWChar, 50, "name").Value = name;
                    Com.Parameters.Add("@ZJF", OleDbType.Integer, 4, "ZJF").Value = zjf;
                    Com.Parameters.Add("@YDHJF", OleDbType.Integer, 4, "YDHJF").Value = ydhjf;
                    Com.Parameters.Add("@SM", OleDbType.VarWChar, 50, "SM").Value = sm;
                    Com.Parameters.Add("@SR", OleDbType.VarWChar, 50, "SR").Value = sr;
                    Com.Parameters.Add("@CZ", OleDbType.Boolean, 1, "CZ").Value = cz;
                    Com.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = id;
                    int line = Com.ExecuteNonQuery();
                    return line;
                }
            }
            catch (System.Exception Err)
            {
                return 0;
            }

        }
        /// <summary>
        /// Returns the number of rows deleted. It returns 0 both when the id does not exist and
        /// when the delete throws.
        /// </summary>
        public int DelHY(int id)
        {
            try
            {
                string sqlstr = string.Format("delete from HY_Table where id={0}", id.ToString());
                OleDbCommand command = new OleDbCommand(sqlstr, con);
                int dr = command.ExecuteNonQuery();
                return dr;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// //计算充值余额 fkff 0全部，1充值余额大于0 2充值余额小于0
        /// </summary>
        /// <returns></returns>
        public double GetCZJE(string startdate,string hykh,int fkff)
        {
            OleDbDataReader dr;
            double je=0;
            try
            {
                string sqlstr=null;
                if ((hykh == null) || (hykh.Trim().Length == 0))
                {
                    if (fkff == 0)
                    {
                        sqlstr = "SELECT  sum(QTKF_Table.czje)  as [je]  FROM [HY_Table] inner join QTKF_Table on QTKF_Table.hy_id=HY_Table.id where StartTime>=?";
                    }
                    if (fkff == 1)
                    {
                        sqlstr = "SELECT  sum(QTKF_Table.czje)  as [je]  FROM [HY_Table] inner join QTKF_Table on QTKF_Table.hy_id=HY_Table.id where StartTime>=? and (select sum(q.czje) from QTKF_Table as q where q.hy_id=HY_Table.id)>0";
                    }
                    // As in GetCurrentTB, an fkff outside 0..2 leaves sqlstr null, and the
                    // resulting exception returns 0.
                    if (fkff == 2)
                    {
                        sqlstr = "SELECT  sum(QTKF_Table.czje)  as [je]  FROM [HY_Table] inner join QTKF_Table on QTKF_Table.hy_id=HY_Table.id where StartTime>=? and (select sum(q.czje) from QTKF_Table as q where q.hy_id=HY_Table.id)<0";
                    }
                }
                else
                {
                    sqlstr = "SELECT  sum(QTKF_Table.czje)  as [je]  FROM [HY_Table] inner join QTKF_Table on QTKF_Table.hy_id=HY_Table.id where HYKH =? or  Phone=?";
                }
                using (OleDbCommand command = new OleDbCommand(sqlstr, con))
                {
                    if ((hykh != null) && (hykh.Trim().Length != 0))
                    {
                        command.Parameters.AddWithValue("@HYKH", hykh);
                        command.Parameters.AddWithValue("@Phone", hykh);
                    }
                    else
                    {
                        command.Parameters.AddWithValue("@StartTime", startdate);
                    }
                    dr = command.ExecuteReader();

                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }

                    while (dr.Read())
                    {
                        // SUM over no joined rows gives one row with a null value, not an empty
                        // result, so the null check is what turns that case into 0.
                        if (dr["je"] != System.DBNull.Value)
                        {
                            je = Convert.ToDouble(dr["je"]);
                        }
                        else
                        {
                            je = 0;
                        }
                    }
                    dr.Close();
                    return je;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
            
        }
        /// <summary>
        /// 创建一个execl文档，返回是否创建成功。
        /// </summary>
        /// <param name="ExeclFileName">传入execl文档的物理地址。</param>
        /// <returns></returns>
        public bool CreateExecl(String ExeclFileName)
        {
            System.Data.DataTable dt = hy_table;
            long Rows = dt.Rows.Count;
            OleDbParameter[] Columns = new OleDbParameter[dt.Columns.Count];
            // Jet's Excel provider creates the file if it does not exist. CREATE TABLE throws when
            // the file already has a Sheet1, so re-exporting to the same file returns false.
            string OleDBCon = "Provider=Microsoft.Jet.Oledb.4.0;Data Source=" + ExeclFileName + "; Extended Properties='Excel 8.0'";
            OleDbConnection conn = new OleDbConnection(OleDBCon);
            OleDbCommand Com = new OleDbCommand();
            Com.Connection = conn;
            try
            {
                conn.Open();
                Com.CommandText = "CREATE   TABLE   [Sheet1] (序号   Integer,卡号   varchar(20),姓名 varchar(20),电话 varchar(20),地址 varchar(20),消费金额 varchar(20),总积分 varchar(20),可用积分 varchar(20),充值余额 varchar(20),办卡时间 varchar(20))";
                Com.ExecuteNonQuery();
                // The ten parameters are bound by position and must follow the column list in this
                // INSERT.
                Com.CommandText = "INSERT   INTO   [Sheet1] (序号,卡号,姓名,电话,地址,消费金额,总积分,可用积分,充值余额,办卡时间) VALUES (?,?,?,?,?,?,?,?,?,?)";
                Columns[0] = new OleDbParameter("@序号", OleDbType.Integer);
                Com.Parameters.Add(Columns[0]);
                Columns[1] = new OleDbParameter("@卡号", OleDbType.VarChar);
                Com.Parameters.Add(Columns[1]);
                Columns[2] = new OleDbParameter("@姓名", OleDbType.VarChar);
                Com.Parameters.Add(Columns[2]);
                Columns[3] = new OleDbParameter("@电话", OleDbType.VarChar);
                Com.Parameters.Add(Columns[3]);
                Columns[4] = new OleDbParameter("@地址", OleDbType.VarChar);
                Com.Parameters.Add(Columns[4]);
                Columns[5] = new OleDbParameter("@消费金额", OleDbType.VarChar);
                Com.Parameters.Add(Columns[5]);
                Columns[6] = new OleDbParameter("@总积分", OleDbType.VarChar);
                Com.Parameters.Add(Columns[6]);
                Columns[7] = new OleDbParameter("@可用积分", OleDbType.VarChar);
                Com.Parameters.Add(Columns[7]);
                Columns[8] = new OleDbParameter("@充值余额", OleDbType.VarChar);
                Com.Parameters.Add(Columns[8]);
                Columns[9] = new OleDbParameter("@办卡时间", OleDbType.VarChar);
                Com.Parameters.Add(Columns[9]);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The first column is a running number starting at 1, not the member id. Every
                    // other value is written as text, and null balances or spending become empty
                    // strings.
                    Columns[0].Value = i + 1;
                    Columns[1].Value = Convert.ToString(dt.Rows[i]["HYKH"]);
                    Columns[2].Value = Convert.ToString(dt.Rows[i]["name"]);
                    Columns[3].Value = Convert.ToString(dt.Rows[i]["Phone"]);
                    Columns[4].Value = Convert.ToString(dt.Rows[i]["address"]);
                    Columns[5].Value = Convert.ToString(dt.Rows[i]["xfje"]);
                    Columns[6].Value = Convert.ToString(dt.Rows[i]["ZJF"]);
                    Columns[7].Value = Convert.ToString(dt.Rows[i]["kyjf"]);
                    Columns[8].Value = Convert.ToString(dt.Rows[i]["kycz"]);
                    Columns[9].Value = Convert.ToString(dt.Rows[i]["StartTime"]);

                    Com.ExecuteNonQuery();
                }
                // The connection is closed on both paths. Rows written before an exception stay in
                // the file.
                conn.Close();
                return true;
            }
            catch (Exception ex)
            {
                conn.Close();
                return false;
            }
        }
        /// <summary>
        /// 会员积分清零
        /// </summary>
        /// <returns></returns>
        public void HYJFQL()
        {
            try
            {
                DataTable hyjfql = new DataTable();
                string sqlstr;
                sqlstr = string.Format("SELECT [id],[ZJF],[YDHJF] FROM [HY_Table] ");
                OleDbDataAdapter command = new OleDbDataAdapter(sqlstr, con);
                {
                    command.Fill(hyjfql);
                    for (int i = 0; i < hyjfql.Rows.Count; i++)
                    {
                        // Only rows changed here are marked modified. The adapter's Update sends
                        // just those rows, so rows where YDHJF already equals ZJF may still be
                        // sent, but nothing is inserted or deleted.
                        hyjfql.Rows[i]["YDHJF"] = hyjfql.Rows[i]["ZJF"];
                    }
                }
                sqlstr = string.Format("UPDATE [HY_Table] SET ZJF=?,YDHJF=? WHERE id=? ");
                OleDbCommand command1 = new OleDbCommand(sqlstr, con);
                // The parameters take their values from the DataTable columns named in
                // SourceColumn for each row. Their order must match the SET and WHERE markers.
                command1.Parameters.Add("@ZJF", OleDbType.Integer, 4, "ZJF");
                command1.Parameters.Add("@YDHJF", OleDbType.Integer, 4, "YDHJF");
                command1.Parameters.Add("@id", OleDbType.Integer, 4, "id");
                command.UpdateCommand = command1;
                command.Update(hyjfql);

            }
            catch (Exception ex)
            {
                // A failed reset is passed on to the caller.
                throw;
            }
        }
 
  
    }
}
