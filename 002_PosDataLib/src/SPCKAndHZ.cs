using System;
using System.Data;
using System.Data.OleDb;

namespace PosDataLib
{
    public class SPCKAndHZ
    {
        public OleDbConnection con;
        /// <summary>
        /// Private so that every instance is built with a connection.
        /// </summary>
        private SPCKAndHZ()
            : this(null)
        {
        }//禁止
        public SPCKAndHZ(OleDbConnection currentcon)
        {
            con = currentcon;
        }
        /// <summary>
        /// Sales total is SPXSJ * SPSL over CKYY=1 movements with no SM text. The cashier is
        /// matched through SPQTXS_Table.ygh. Only movements whose SPQTXS_id also appears in
        /// QTXJ_Table are counted.
        /// </summary>
        public double GetSPCKHJ(int ygh, string starttime, string endtime)
        {
            try
            {
                DataTable dt = new DataTable();
                string strCmd = string.Format(@"SELECT sum(SPCK_Table.SPXSJ*SPCK_Table.SPSL) as [ckhj] FROM SPCK_Table  inner join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id   where SPCK_Table.CKYY=1 and (SPCK_Table.SM IS NULL)   and SPCK_Table.CKDateTime between ? and ? and SPQTXS_Table.ygh={0} and (SPCK_Table.SPQTXS_id IN (select QTXJ_Table.spqtxs_id from QTXJ_Table where QTXJ_Table.spqtxs_id=SPCK_Table.SPQTXS_id ))",
                    ygh.ToString());
                OleDbDataAdapter da = new OleDbDataAdapter(strCmd, con);
                // Parameters bind by position: the first ? is starttime and the second is endtime.
                da.SelectCommand.Parameters.Add("@starttime", OleDbType.DBTimeStamp).Value = starttime;
                da.SelectCommand.Parameters.Add("@endtime", OleDbType.DBTimeStamp).Value = endtime;
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    return Convert.ToDouble(dt.Rows[0]["ckhj"]);
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception )
            {
                return 0;
            }
        }//出库金额（销售金额）
        
        /// <summary>
        /// Same join and cash-entry condition as GetSPCKHJ, but it counts only positive SPSL and
        /// does not filter on SM.
        /// </summary>
        public double GetTHHJ(int ygh, string starttime, string endtime)
        {
            try
            {
                DataTable dt = new DataTable();
                string strCmd = string.Format(@"SELECT sum(SPCK_Table.SPXSJ*SPCK_Table.SPSL) as [thhj] FROM SPCK_Table  inner join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id  where SPCK_Table.CKYY=1 and (SPCK_Table.SPSL>0)  and SPCK_Table.CKDateTime between ? and ? and SPQTXS_Table.ygh={0} and (SPCK_Table.SPQTXS_id IN (select QTXJ_Table.spqtxs_id from QTXJ_Table where QTXJ_Table.spqtxs_id=SPCK_Table.SPQTXS_id )) ",
                    ygh.ToString());
                OleDbDataAdapter da = new OleDbDataAdapter(strCmd, con);
                da.SelectCommand.Parameters.Add("@starttime", OleDbType.DBTimeStamp).Value = starttime;
                da.SelectCommand.Parameters.Add("@endtime", OleDbType.DBTimeStamp).Value = endtime;
                da.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    return Convert.ToDouble(dt.Rows[0]["thhj"]);
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception )
            {
                return 0;
            }
        }//退货金额
        /// <summary>
        /// Counts rows written by SPZLAndSPJG.InsterSPCK: SPQTXS_id 1, positive SPSL, with the
        /// cashier taken from SPCK_Table.YGH_id.
        /// </summary>
        public double GetZJTHHJ(int ygh, string starttime, string endtime)
        {
            try
            {
                DataTable dt = new DataTable();

                string strCmd = string.Format(@"SELECT sum([SPXSJ]*[SPSL]) as [thhj] FROM [SPCK_Table]  where (SPCK_Table.CKDateTime between ? and ?) and  SPQTXS_id=1 and YGH_id={0} and SPCK_Table.CKYY=1 and (SPCK_Table.SPSL>0)   ",
                     ygh.ToString());
                OleDbDataAdapter da = new OleDbDataAdapter(strCmd, con);
                da.SelectCommand.Parameters.Add("@starttime", OleDbType.DBTimeStamp).Value = starttime;
                da.SelectCommand.Parameters.Add("@endtime", OleDbType.DBTimeStamp).Value = endtime;
                da.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    return Convert.ToDouble(dt.Rows[0]["thhj"]);
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception )
            {
                return 0;
            }
        }//退货金额2

        /// <summary>
        /// Only positive cash entries count, so negative return entries never reduce this figure.
        /// </summary>
        public double GetXJ(int ygh, string starttime, string endtime)
        {
            double xjje = 0;
            try
            {
                string strCmd = string.Format(@"select sum(xjje) as [je] from QTXJ_Table where xjje>0 and QTXJ_Table.CLTime between ? and ? and QTXJ_Table.ygh_id={0}",
                    ygh.ToString());
                using (OleDbCommand cmd = new OleDbCommand(strCmd, con))
                {
                    cmd.Parameters.Add("@starttime", OleDbType.DBTimeStamp).Value = starttime;
                    cmd.Parameters.Add("@endtime", OleDbType.DBTimeStamp).Value = endtime;
                    OleDbDataReader dr = cmd.ExecuteReader();
                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }
                    while (dr.Read())
                    {
                        xjje = dr["je"] == DBNull.Value ? 0 : Convert.ToDouble(dr["je"]);
                    }
                    dr.Close();
                    return xjje;
                }

            }
            catch (Exception )
            {
                return 0;
            }
        }//现金

        /// <summary>
        /// Only the cashier's negative cash entries count, so the result is 0 or below. A return
        /// booked at -9.9999 adds exactly that.
        /// </summary>
        public double GetTHXJ(int ygh, string starttime, string endtime)
        {
            double xjje = 0;
            try
            {
                string strCmd = string.Format(@"select sum(xjje) as [je] from QTXJ_Table where xjje<0 and QTXJ_Table.CLTime between ? and ? and QTXJ_Table.ygh_id={0}",
                    ygh.ToString());
                using (OleDbCommand cmd = new OleDbCommand(strCmd, con))
                {
                    cmd.Parameters.Add("@starttime", OleDbType.DBTimeStamp).Value = starttime;
                    cmd.Parameters.Add("@endtime", OleDbType.DBTimeStamp).Value = endtime;
                    OleDbDataReader dr = cmd.ExecuteReader();
                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }
                    while (dr.Read())
                    {
                        xjje = dr["je"] == DBNull.Value ? 0 : Convert.ToDouble(dr["je"]);
                    }
                    dr.Close();
                    return xjje;
                }

            }
            catch (Exception )
            {
                return 0;
            }
        }//现金退货金额

        /// <summary>
        /// Bank card total of ylje over the period, with every sign included.
        /// </summary>
        public double GetYL(int ygh, string starttime, string endtime)
        {
            double ylje = 0;
            try
            {
                string strCmd = string.Format(@"select sum(ylje) as [je] from QYYL_Table where  QYYL_Table.CLTime between ? and ? and QYYL_Table.ygh_id={0}",
                    ygh.ToString());
                using (OleDbCommand cmd = new OleDbCommand(strCmd, con))
                {
                    cmd.Parameters.Add("@starttime", OleDbType.DBTimeStamp).Value = starttime;
                    cmd.Parameters.Add("@endtime", OleDbType.DBTimeStamp).Value = endtime;
                    OleDbDataReader dr = cmd.ExecuteReader();
                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }
                    while (dr.Read())
                    {
                        ylje = dr["je"] == DBNull.Value ? 0 : Convert.ToDouble(dr["je"]);
                    }
                    dr.Close();
                    return ylje;
                }
            }
            catch (Exception )
            {
                return 0;
            }
        }//银联

        /// <summary>
        /// Customer-account charges are negative czje rows with czyy 2, so the result is 0 or
        /// below.
        /// </summary>
        public double GetKF(int ygh, string starttime, string endtime)
        {
            double kfje = 0;
            try
            {
                string strCmd = string.Format(@"select sum(czje) as [je] from QTKF_Table where czje<0 and czyy=2 and QTKF_Table.CLTime between ? and ? and QTKF_Table.ygh_id={0}",
                    ygh.ToString());
                using (OleDbCommand cmd = new OleDbCommand(strCmd, con))
                {
                    cmd.Parameters.Add("@starttime", OleDbType.DBTimeStamp).Value = starttime;
                    cmd.Parameters.Add("@endtime", OleDbType.DBTimeStamp).Value = endtime;
                    OleDbDataReader dr = cmd.ExecuteReader();
                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }
                    while (dr.Read())
                    {
                        kfje = dr["je"] == DBNull.Value ? 0 : Convert.ToDouble(dr["je"]);
                    }
                    dr.Close();
                    return kfje;
                }

            }
            catch (Exception )
            {
                return 0;
            }
        }//客付

        /// <summary>
        /// Positive czje rows with czyy 2 or 3.
        /// </summary>
        public double GetKFTH(int ygh, string starttime, string endtime)
        {
            double kftg = 0;
            try
            {
                string strCmd = string.Format(@"select sum(czje) as [je] from QTKF_Table where czje>0 and (czyy=2 or czyy=3)  and QTKF_Table.CLTime between ? and ? and QTKF_Table.ygh_id={0}",
                    ygh.ToString());
                using (OleDbCommand cmd = new OleDbCommand(strCmd, con))
                {
                    cmd.Parameters.Add("@starttime", OleDbType.DBTimeStamp).Value = starttime;
                    cmd.Parameters.Add("@endtime", OleDbType.DBTimeStamp).Value = endtime;
                    OleDbDataReader dr = cmd.ExecuteReader();
                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }
                    while (dr.Read())
                    {
                        kftg = dr["je"] == DBNull.Value ? 0 : Convert.ToDouble(dr["je"]);
                    }
                    dr.Close();
                    return kftg;
                }

            }
            catch (Exception )
            {
                return 0;
            }
        }//客付退还

        /// <summary>
        /// Negative czje rows with czyy 3, so the result is 0 or below.
        /// </summary>
        public double GetKFQK(int ygh, string starttime, string endtime)
        {
            double kfje = 0;
            try
            {
                string strCmd = string.Format(@"select sum(czje) as [je] from QTKF_Table where czje<0 and czyy=3 and QTKF_Table.CLTime between ? and ? and QTKF_Table.ygh_id={0}",
                    ygh.ToString());
                using (OleDbCommand cmd = new OleDbCommand(strCmd, con))
                {
                    cmd.Parameters.Add("@starttime", OleDbType.DBTimeStamp).Value = starttime;
                    cmd.Parameters.Add("@endtime", OleDbType.DBTimeStamp).Value = endtime;
                    OleDbDataReader dr = cmd.ExecuteReader();
                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }
                    while (dr.Read())
                    {
                        kfje = dr["je"] == DBNull.Value ? 0 : Convert.ToDouble(dr["je"]);
                    }
                    dr.Close();
                    return kfje;
                }

            }
            catch (Exception )
            {
                return 0;
            }
        }//客付取款

    }
}
