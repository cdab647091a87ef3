using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;


namespace SuperDataLib
{
    public partial class XSClass
    {
        /// <summary>
        /// Every query in this class runs on this connection, so it must be assigned and opened by
        /// the caller first. A closed or null connection makes each query method fall into its
        /// catch and return null or 0.
        /// </summary>
        public OleDbConnection con;

        #region 流水单SQL
        //来水单汇总查询
        public DataTable GetLSDTB(string starttime, string endtime, string ygh,string lsd,int fkff)
        {
            if (starttime == null || endtime == null || starttime.Trim().Length == 0 || endtime.Trim().Length == 0)
            {
                return null;
            }
            // The dates go straight between Jet '#' date delimiters and ygh is inserted unquoted.
            // Rejecting '#' and non-integer ygh here keeps both from changing the shape of the
            // query.
            if (!IsSqlSafe(starttime, endtime, ygh)) { return null; }
            // Cleared before the query runs, so a failed query leaves an empty table behind rather
            // than the previous result.
            LSDtable.Clear();
            try
            {
                // The receipt number is placed inside single quotes, so its quotes are doubled
                // first. GetXSStr returns null outside the licensed window or for an fkff it does
                // not handle.
                string sql = GetXSStr(starttime, endtime, ygh, SqlText(lsd), fkff);
                if (sql == null) { return null; }
                OleDbDataAdapter cmd = new OleDbDataAdapter(sql, con);
                cmd.Fill(LSDtable);
                return LSDtable;
            }
            catch (Exception e)
            {
                return null;
            }

        }

        //获取行列水单的ID
        public int GetRowLSDid(int selrow)
        {          
            // Only the upper bound is checked. A row index past the end of the last receipt list
            // gives 0 instead of throwing.
            if (selrow >= LSDtable.Rows.Count) { return 0; }
            return Convert.ToInt32(LSDtable.Rows[selrow]["id"]);

        }

        #endregion

        #region 流水单明细SQL
        //来水单汇总查询-流水单明细
        public DataTable GetLSMXTB(int spqtxs_id)
        {

            // The returned table is the shared LSMXtable field and is overwritten on every call.
            LSMXtable.Clear();
            try
            {
                // SPSL is negative for sold items, so the quantity and line total are negated to
                // show as positive. A line with SPSL -2 and SPXSJ 5 shows quantity 2 and XJ 10.
                // Only lines with CKYY=1 are listed.
                string sql = string.Format("select SPCK_Table.id, SPZL_Table.spmc, (-SPCK_Table.SPSL) as spslac ,SPZL_Table.spdw,SPJG_Table.SPLSJ,SPCK_Table.SPXSJ ,SPCK_Table.SPSL*SPCK_Table.SPXSJ*(-1) as [XJ],SPCK_Table.SM FROM (SPCK_Table  inner join SPZL_Table on SPZL_Table.id=SPCK_Table.SPZL_id )  inner join SPJG_Table on SPCK_Table.SPJG_id= SPJG_Table.id where SPCK_Table.SPQTXS_id={0}and SPCK_Table.CKYY=1", spqtxs_id);
                OleDbDataAdapter cmd = new OleDbDataAdapter(sql, con);
                cmd.Fill(LSMXtable);

                return LSMXtable;
            }
            catch (Exception e)
            {
                return null;
            }

        }

        //来水单汇总查询-流水单退货明细
        public DataTable GetLSTHHTB(int spqtxs_id)
        {

            // The returned table is the shared LSTHHtable field and is overwritten on every call.
            LSTHHtable.Clear();
            try
            {
                // Only lines with positive SPSL are listed, and their quantity and total keep
                // their stored sign. Unlike the item list above, there is no CKYY filter here.
                string sql = string.Format("select SPCK_Table.id as [spck_id], SPZL_Table.spmc , (SPCK_Table.SPSL) as [LSSL],SPZL_Table.spdw as [LSDW],SPZL_Table.id as [SPZL_id],CKDateTime ,SPCK_Table.SPJG_id,SPJG_Table.SPLSJ ,SPCK_Table.SPXSJ  ,(SPCK_Table.SPSL*SPCK_Table.SPXSJ) as [XJ] ,SPCK_Table.SM   FROM (SPCK_Table inner join SPZL_Table on SPZL_Table.id=SPCK_Table.SPZL_id )  inner join SPJG_Table on SPCK_Table.SPJG_id= SPJG_Table.id where SPCK_Table.SPQTXS_id={0} and SPCK_Table.SPSL>0", spqtxs_id.ToString());
                OleDbDataAdapter cmd = new OleDbDataAdapter(sql, con);
                cmd.Fill(LSTHHtable);

                return LSTHHtable;
            }
            catch (Exception e)
            {
                return null;
            }

        }

        #endregion

        #region 商品汇总查询SQL

        //商品汇总查询
        public DataTable GetSPXSTB(string starttime, string endtime,string tm, string ygh, string lsd,int fkff)
        {
            // The licence check runs before anything else. When it fails, null comes back and
            // SPXStable keeps its previous rows.
            if (!JCZB()) { return null; }
            if (starttime == null || endtime == null || starttime.Trim().Length == 0 || endtime.Trim().Length == 0)
            {
                return null;
            }
            // ygh is placed unquoted into the SQL and the dates go inside '#' delimiters, so both
            // must pass this check.
            if (!IsSqlSafe(starttime, endtime, ygh)) { return null; }
            SPXStable.Clear();
            try
            {
                // A null tm means no product filter. Any non-null tm, even an empty one, selects
                // the product-filtered query, and its quotes are doubled first.
                string sql = null;
                if (tm == null)
                {
                    sql = GetSPXSStr(starttime, endtime, ygh,lsd,fkff);
                }
                else
                {
                    sql = GetSPXSStrForTm(starttime, endtime, ygh, SqlText(tm), fkff);
                }
                // An fkff the builders do not handle leaves sql null. The adapter then throws, and
                // the catch returns null.
                OleDbDataAdapter cmd = new OleDbDataAdapter(sql, con);
                cmd.Fill(SPXStable);

                return SPXStable;
            }
            catch (Exception e)
            {
                return null;
            }

        }

        //商品汇总查询HY
        public DataTable GetSPXSTB(string starttime, string endtime, string tm, int hy_id,int fkff)
        {

            if (starttime == null || endtime == null || starttime.Trim().Length == 0 || endtime.Trim().Length == 0)
            {
                return null;
            }
            if (!IsSqlSafe(starttime, endtime, null)) { return null; }
            SPXStable.Clear();
            try
            {
                string sql = null;
                if (tm == null)
                {
                    // ygh is passed as null, so only the branches without a cashier filter can
                    // match.
                    sql = GetSPXSStrForHY(starttime, endtime, null, fkff,hy_id);
                }
                else
                {
                    sql = GetSPXSStrForTmForHY(starttime, endtime, null, SqlText(tm), fkff,hy_id);
                }
                OleDbDataAdapter cmd = new OleDbDataAdapter(sql, con);
                cmd.Fill(SPXStable);

                return SPXStable;
            }
            catch (Exception e)
            {
                return null;
            }

        }

        //获取行列水单的ID
        public int GetRowSPCKid(int selrow)
        {
            if (selrow >= SPXStable.Rows.Count) { return 0; }
            return Convert.ToInt32(SPXStable.Rows[selrow]["id"]);

        }

        //获取某行在表中的SPCK——id
        public int GetRowSPCKidInLSMXTB(int selrow)
        {
            if (selrow >= LSMXtable.Rows.Count) { return 0; }
            return Convert.ToInt32(LSMXtable.Rows[selrow]["id"]);

        }
        #endregion

        #region HY的SQL
        //获取HY的光顾次数
        public int GetHYGWCS(string starttime, string endtime, int spzl_id,int hy_id,int fkff)
        {
            int rowint=0;
            if (starttime == null || endtime == null || starttime.Trim().Length == 0 || endtime.Trim().Length == 0 || hy_id==0)
            {
                return 0;
            }
            if (!IsSqlSafe(starttime, endtime, null)) { return 0; }
            try
            {
                string sql=null;
                if (spzl_id==0)
                {
                    // An fkff outside 0 to 4 leaves sql null. The command then throws and 0 is
                    // returned.
                    sql=GetHYHYGWCSStr(starttime, endtime, hy_id,fkff);
                }else
                {
                    sql=GetHYHYGWCSStrForTM(starttime, endtime, spzl_id, hy_id,fkff);
                }
               
                using (OleDbCommand cmd = new OleDbCommand(sql, con))
                {
                    // The rows are counted one by one because the query returns one row per
                    // distinct receipt number and no count.
                    OleDbDataReader dr = cmd.ExecuteReader();
                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }
                    while(dr.Read())
                    {
                        rowint++;
                    }
                    dr.Close();
                    return rowint;
                }

            }
            catch (Exception e)
            {
                return 0;
            }
        }

        //获取HY的光顾次数和金额
        public int GetHYGWSlAndJe(string starttime, string endtime,string tm, int hy_id,int fkff,ref double je,ref double sl)
        {
            int rowint = 0;
            if (starttime == null || endtime == null || starttime.Trim().Length == 0 || endtime.Trim().Length == 0 || hy_id == 0)
            {
                return 0;
            }
            if (!IsSqlSafe(starttime, endtime, null)) { return 0; }
            try
            {
                string sql=null;
                if (tm == null)
                {
                    sql = GetHYGWSlAndJeSStr(starttime, endtime, hy_id,fkff);
                }
                else
                {
                    // tm is placed inside quotes and a LIKE pattern, so its quotes are doubled.
                    sql = GetHYGWSlAndJeSStrForTM(starttime, endtime, SqlText(tm), hy_id,fkff);
                }
               
                using (OleDbCommand cmd = new OleDbCommand(sql, con))
                {
                    OleDbDataReader dr = cmd.ExecuteReader();
                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }
                    while (dr.Read())
                    {
                        // When no line matches, the sums are DBNull and this conversion throws.
                        // The method then returns 0 and leaves sl and je as the caller passed
                        // them.
                        sl=Convert.ToDouble(dr["xssl"]);
                        je = Convert.ToDouble(dr["je"]);
                        rowint++;
                    }
                    dr.Close();
                    return rowint;
                }

            }
            catch (Exception e)
            {
                return 0;
            }
        }
        #endregion

        #region 是谁打开了SQL
        //获得商品的ZL
        public int GetSPZLID(string tm)
        {
            if (!JCZB()) { return 0; }
            try
            {
                OleDbDataReader dr;
                int id_int = 0;
                // The search text matches a name containing it, or an exact sptm or spbm. Quotes
                // are doubled so the text stays inside the literals.
                string sql = string.Format("select * from SPZLAndSPJG where SPZLAndSPJG.spmc like '%{0}%' or SPZLAndSPJG.sptm='{0}' or SPZLAndSPJG.spbm='{0}'", SqlText(tm));
                using (OleDbCommand cmd = new OleDbCommand(sql, con))
                {
                    dr = cmd.ExecuteReader();
                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }
                    while (dr.Read())
                    {
                        id_int = Convert.ToInt32(dr["id"]);
                    }
                    dr.Close();
                    return id_int;
                }

            }
            catch (Exception e)
            {
                return 0;
            }
        }

        #endregion

        #region 已经封装了的函数
        //获取销售单查询SQL
        private string GetXSStr(string starttime, string endtime, string ygh,string lsd,int fkff)
        {
            string sql;
            if (!JCZB()) { return null; }
            sql = null;
            // A receipt number overrides everything else. The dates, ygh and fkff are all ignored,
            // and receipt id 1 is not excluded here.
            if (!string.IsNullOrWhiteSpace(lsd))
            {
                //按照条件查询所有
                sql = string.Format("select  SPQTXS_Table.QTLSH,SPQTXS_Table.id,SPQTXS_Table.ygh ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) as [time] ,-(SELECT SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ) FROM SPCK_Table where  SPQTXS_Table.id=SPCK_Table.SPQTXS_id  ) as [hj] FROM SPQTXS_Table where  SPQTXS_Table.QTLSH='{0}'", lsd);
                return sql;
            }
            // The receipt time is taken from the first outbound line of each receipt. The end
            // bound gets 23:59:59 appended, so endtime must be a date only, and the whole end day
            // is included. hj negates the summed line totals so that sales show as positive.
            if (string.IsNullOrWhiteSpace(ygh) && fkff==0)
            {
                //按照条件查询所有
                sql = string.Format("select  SPQTXS_Table.QTLSH,SPQTXS_Table.id,SPQTXS_Table.ygh ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) as [time] ,-(SELECT SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ) FROM SPCK_Table where  SPQTXS_Table.id=SPCK_Table.SPQTXS_id  ) as [hj] FROM SPQTXS_Table where (select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) between #{0}# and #{1} 23:59:59# and SPQTXS_Table.id<>1", starttime, endtime);
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 1)
            {
                //按照条件查询所有
                sql = string.Format("select  SPQTXS_Table.QTLSH,SPQTXS_Table.id,SPQTXS_Table.ygh ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) as [time] ,-(SELECT SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ) FROM SPCK_Table where  SPQTXS_Table.id=SPCK_Table.SPQTXS_id  ) as [hj] FROM SPQTXS_Table  where (select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) between #{0}# and #{1} 23:59:59# and SPQTXS_Table.id<>1and ( SPQTXS_Table.id IN (select QTXJ_Table.spqtxs_id from QTXJ_Table where QTXJ_Table.spqtxs_id=SPQTXS_Table.id))  ", starttime, endtime);
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 2)
            {
                //按照条件查询所有
                sql = string.Format("select  SPQTXS_Table.QTLSH,SPQTXS_Table.id,SPQTXS_Table.ygh ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) as [time] ,-(SELECT SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ) FROM SPCK_Table where  SPQTXS_Table.id=SPCK_Table.SPQTXS_id  ) as [hj] FROM SPQTXS_Table  where (select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) between #{0}# and #{1} 23:59:59# and SPQTXS_Table.id<>1and ( SPQTXS_Table.id IN (select QYYL_Table.spqtxs_id from QYYL_Table where QYYL_Table.spqtxs_id=SPQTXS_Table.id))  ", starttime, endtime);
                return sql;
            }
            // This branch and the one for fkff 4 do not return early. sql falls through the
            // remaining checks, none of which match with a blank ygh, and reaches the final
            // return.
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 3)
            {
                sql = string.Format("select  SPQTXS_Table.QTLSH,SPQTXS_Table.id,SPQTXS_Table.ygh ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) as [time] ,-(SELECT SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ) FROM SPCK_Table where  SPQTXS_Table.id=SPCK_Table.SPQTXS_id  ) as [hj] FROM SPQTXS_Table  where (select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) between #{0}# and #{1} 23:59:59# and SPQTXS_Table.id<>1 and ( SPQTXS_Table.id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPQTXS_Table.id and QTKF_Table.czyy=2 ))  ", starttime, endtime);
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 4)
            {
                sql = string.Format("select  SPQTXS_Table.QTLSH,SPQTXS_Table.id,SPQTXS_Table.ygh ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) as [time] ,-(SELECT SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ) FROM SPCK_Table where  SPQTXS_Table.id=SPCK_Table.SPQTXS_id  ) as [hj] FROM SPQTXS_Table where (select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) between #{0}# and #{1} 23:59:59# and SPQTXS_Table.id<>1and ( SPQTXS_Table.id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPQTXS_Table.id and QTKF_Table.czyy=3 ))  ", starttime, endtime);
            }
            // ygh is inserted without quotes. IsSqlSafe has already ensured it parses as an
            // integer.
            if (!string.IsNullOrWhiteSpace(ygh) && fkff == 0)
            {
                //按照条件查询所有
                sql = string.Format("select  SPQTXS_Table.QTLSH,SPQTXS_Table.id,SPQTXS_Table.ygh ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) as [time] ,-(SELECT SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ) FROM SPCK_Table where  SPQTXS_Table.id=SPCK_Table.SPQTXS_id  ) as [hj] FROM SPQTXS_Table where (select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) between #{0}# and #{1} 23:59:59# and SPQTXS_Table.id<>1 and SPQTXS_Table.ygh={2}", starttime, endtime, ygh);
                return sql;
            }
            if (!string.IsNullOrWhiteSpace(ygh) && fkff == 1)
            {
                //按照条件查询所有
                sql = string.Format("select  SPQTXS_Table.QTLSH,SPQTXS_Table.id,SPQTXS_Table.ygh ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) as [time] ,-(SELECT SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ) FROM SPCK_Table where  SPQTXS_Table.id=SPCK_Table.SPQTXS_id  ) as [hj] FROM SPQTXS_Table  where (select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) between #{0}# and #{1} 23:59:59# and SPQTXS_Table.id<>1 and SPQTXS_Table.ygh={2}and ( SPQTXS_Table.id IN (select QTXJ_Table.spqtxs_id from QTXJ_Table where QTXJ_Table.spqtxs_id=SPQTXS_Table.id))  ", starttime, endtime, ygh);
                return sql;
            }
            if (!string.IsNullOrWhiteSpace(ygh) && fkff == 2)
            {
                //按照条件查询所有
                sql = string.Format("select  SPQTXS_Table.QTLSH,SPQTXS_Table.id,SPQTXS_Table.ygh ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) as [time] ,-(SELECT SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ) FROM SPCK_Table where  SPQTXS_Table.id=SPCK_Table.SPQTXS_id  ) as [hj] FROM SPQTXS_Table  where (select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) between #{0}# and #{1} 23:59:59# and SPQTXS_Table.id<>1 and SPQTXS_Table.ygh={2}and ( SPQTXS_Table.id IN (select QYYL_Table.spqtxs_id from QYYL_Table where QYYL_Table.spqtxs_id=SPQTXS_Table.id))  ", starttime, endtime, ygh);
                return sql;
            }
            if (!string.IsNullOrWhiteSpace(ygh) && fkff == 3)
            {
                //按照条件查询所有
                sql = string.Format("select  SPQTXS_Table.QTLSH,SPQTXS_Table.id,SPQTXS_Table.ygh ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) as [time] ,-(SELECT SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ) FROM SPCK_Table where  SPQTXS_Table.id=SPCK_Table.SPQTXS_id  ) as [hj] FROM SPQTXS_Table  where (select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) between #{0}# and #{1} 23:59:59# and SPQTXS_Table.id<>1 and SPQTXS_Table.ygh={2}and ( SPQTXS_Table.id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPQTXS_Table.id and QTKF_Table.czyy=2 ))  ", starttime, endtime, ygh);
            }
            if (!string.IsNullOrWhiteSpace(ygh) && fkff == 4)
            {
                //按照条件查询所有
                sql = string.Format("select  SPQTXS_Table.QTLSH,SPQTXS_Table.id,SPQTXS_Table.ygh ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) as [time] ,-(SELECT SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ) FROM SPCK_Table where  SPQTXS_Table.id=SPCK_Table.SPQTXS_id  ) as [hj] FROM SPQTXS_Table  where (select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) between #{0}# and #{1} 23:59:59# and SPQTXS_Table.id<>1 and SPQTXS_Table.ygh={2}and ( SPQTXS_Table.id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPQTXS_Table.id and QTKF_Table.czyy=3 ))  ", starttime, endtime, ygh);
            }
            return sql;
        }

        //商品销售查询SQL
        private string GetSPXSStr(string starttime, string endtime, string ygh,string lsd,int fkff)
        {
            string sql = null;
            // The result has no CKDateTime column, so CreateExecl leaves the time column empty for a
            // table filled from this SQL.
            if (string.IsNullOrWhiteSpace(ygh) && fkff==0 )
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM ([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id    where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1    group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id      ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id   ",starttime,endtime);
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 1)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd] ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1 and (SPCK_Table.SPQTXS_id IN (select QTXJ_Table.spqtxs_id from QTXJ_Table where QTXJ_Table.spqtxs_id=SPCK_Table.SPQTXS_id ))   group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id      ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id   ",starttime,endtime);
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 2)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1 and (SPCK_Table.SPQTXS_id IN (select QYYL_Table.spqtxs_id from QYYL_Table where QYYL_Table.spqtxs_id=SPCK_Table.SPQTXS_id))   group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id      ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id   ",starttime,endtime);
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 3)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1 and (SPCK_Table.SPQTXS_id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPCK_Table.SPQTXS_id and QTKF_Table.czyy=2))   group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id      ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id   ",starttime,endtime);
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 4)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]  ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id   )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1 and (SPCK_Table.SPQTXS_id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPCK_Table.SPQTXS_id and QTKF_Table.czyy=3))   group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id      ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id   ",starttime,endtime);
                return sql;
            }
            // The positive SPSL filter applies only to fkff 5. No payment-table condition is
            // added.
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 5)
            {
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM ([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id    where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1   and SPCK_Table.SPSL>0  group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id      ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id   ", starttime, endtime);
                return sql;
            }

            if (!string.IsNullOrWhiteSpace(ygh) &&fkff==0)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd] ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM ([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1 and  SPCK_Table.YGH_id={2}   group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id      ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id   ", starttime, endtime, ygh);
                return sql;
            }
            if (!string.IsNullOrWhiteSpace(ygh) && fkff == 1)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]   ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1 and  SPCK_Table.YGH_id={2} and (SPCK_Table.SPQTXS_id IN (select QTXJ_Table.spqtxs_id from QTXJ_Table where QTXJ_Table.spqtxs_id=SPCK_Table.SPQTXS_id ))  group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id      ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id   ", starttime, endtime, ygh);
                return sql;
            }
            if (!string.IsNullOrWhiteSpace(ygh) && fkff == 2)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif((SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id  )  where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1  and  SPCK_Table.YGH_id={2} and (SPCK_Table.SPQTXS_id IN (select QYYL_Table.spqtxs_id from QYYL_Table where QYYL_Table.spqtxs_id=SPCK_Table.SPQTXS_id ))  group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id      ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id   ", starttime, endtime, ygh);
                return sql;
            }
            if (!string.IsNullOrWhiteSpace(ygh) && fkff == 3)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id  )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1  and  SPCK_Table.YGH_id={2} and (SPCK_Table.SPQTXS_id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPCK_Table.SPQTXS_id and QTKF_Table.czyy=2))  group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id      ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id   ", starttime, endtime, ygh);
                return sql;
            }
            if (!string.IsNullOrWhiteSpace(ygh) && fkff == 4)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh] ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id   )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1  and  SPCK_Table.YGH_id={2} and (SPCK_Table.SPQTXS_id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPCK_Table.SPQTXS_id and QTKF_Table.czyy=3))  group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id      ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id   ", starttime, endtime, ygh);
                return sql;
            }
            if (!string.IsNullOrWhiteSpace(ygh) && fkff == 5)
            {
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]   ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM ([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id    where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1   and SPCK_Table.SPSL>0 and  SPCK_Table.YGH_id={2}  group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id      ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id   ", starttime, endtime, ygh);
                return sql;
            }
            // Reached when fkff is outside 0 to 5, and then returns null.
            return sql;
        }

        //商品销售查询SQL - 有音码
        private string GetSPXSStrForTm(string starttime, string endtime, string ygh, string tm,int fkff)
        {
            string sql = null;
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 0)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]  ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM ([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id    where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1   and (SPZLAndSPJG.spmc like '%{2}%' or SPZLAndSPJG.sptm='{2}' or SPZLAndSPJG.spbm='{2}') group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime,tm);
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 1)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh] ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1  and (SPCK_Table.SPQTXS_id IN (select QTXJ_Table.spqtxs_id from QTXJ_Table where QTXJ_Table.spqtxs_id=SPCK_Table.SPQTXS_id ))   and (SPZLAndSPJG.spmc like '%{2}%' or SPZLAndSPJG.sptm='{2}' or SPZLAndSPJG.spbm='{2}') group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime, tm);
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 2)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1 and (SPCK_Table.SPQTXS_id IN (select QYYL_Table.spqtxs_id from QYYL_Table where QYYL_Table.spqtxs_id=SPCK_Table.SPQTXS_id))  and (SPZLAndSPJG.spmc like '%{2}%' or SPZLAndSPJG.sptm='{2}' or SPZLAndSPJG.spbm='{2}') group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime, tm);
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 3)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1  and (SPCK_Table.SPQTXS_id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPCK_Table.SPQTXS_id and QTKF_Table.czyy=2)) and (SPZLAndSPJG.spmc like '%{2}%' or SPZLAndSPJG.sptm='{2}' or SPZLAndSPJG.spbm='{2}') group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime, tm);
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 4)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1  and (SPCK_Table.SPQTXS_id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPCK_Table.SPQTXS_id and QTKF_Table.czyy=3)) and (SPZLAndSPJG.spmc like '%{2}%' or SPZLAndSPJG.sptm='{2}' or SPZLAndSPJG.spbm='{2}') group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime, tm);
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 5)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh] ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif((SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM ([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id    where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1   and SPCK_Table.SPSL>0 and (SPZLAndSPJG.spmc like '%{2}%' or SPZLAndSPJG.sptm='{2}' or SPZLAndSPJG.spbm='{2}') group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime, tm);
                return sql;
            }

            // With a cashier, ygh is {2} and the product text moves to {3}.
            if (!string.IsNullOrWhiteSpace(ygh) && fkff == 0)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]   ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM ([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1 and  SPCK_Table.YGH_id={2}  and (SPZLAndSPJG.spmc like '%{3}%' or SPZLAndSPJG.sptm='{3}' or SPZLAndSPJG.spbm='{3}') group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime, ygh, tm);
                return sql;
            }
            if (!string.IsNullOrWhiteSpace(ygh) && fkff == 1)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]   ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1 and  SPCK_Table.YGH_id={2} and (SPCK_Table.SPQTXS_id IN (select QTXJ_Table.spqtxs_id from QTXJ_Table where QTXJ_Table.spqtxs_id=SPCK_Table.SPQTXS_id ))  and (SPZLAndSPJG.spmc like '%{3}%' or SPZLAndSPJG.sptm='{3}' or SPZLAndSPJG.spbm='{3}') group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime, ygh, tm);
                return sql;
            }
            if (!string.IsNullOrWhiteSpace(ygh) && fkff == 2)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]   ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1  and  SPCK_Table.YGH_id={2} and (SPCK_Table.SPQTXS_id IN (select QYYL_Table.spqtxs_id from QYYL_Table where QYYL_Table.spqtxs_id=SPCK_Table.SPQTXS_id)) and (SPZLAndSPJG.spmc like '%{3}%' or SPZLAndSPJG.sptm='{3}' or SPZLAndSPJG.spbm='{3}') group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime, ygh, tm);
                return sql;
            }
            if (!string.IsNullOrWhiteSpace(ygh) && fkff == 3)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id  )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1  and  SPCK_Table.YGH_id={2} and (SPCK_Table.SPQTXS_id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPCK_Table.SPQTXS_id and QTKF_Table.czyy=2)) and (SPZLAndSPJG.spmc like '%{3}%' or SPZLAndSPJG.sptm='{3}' or SPZLAndSPJG.spbm='{3}') group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime, ygh, tm);
                return sql;
            }
            if (!string.IsNullOrWhiteSpace(ygh) && fkff == 4)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]   ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd] ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id   )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1  and  SPCK_Table.YGH_id={2} and (SPCK_Table.SPQTXS_id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPCK_Table.SPQTXS_id and QTKF_Table.czyy=3)) and (SPZLAndSPJG.spmc like '%{3}%' or SPZLAndSPJG.sptm='{3}' or SPZLAndSPJG.spbm='{3}') group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime, ygh, tm);
                return sql;
            }
            // This branch does not return early, but it is the last check, so the assigned SQL
            // reaches the return below.
            if (!string.IsNullOrWhiteSpace(ygh) && fkff == 5)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]   ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPCK_Table.YGH_id as [ygh]  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM ([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id    where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1   and SPCK_Table.SPSL>0 and  SPCK_Table.YGH_id={2} and (SPZLAndSPJG.spmc like '%{3}%' or SPZLAndSPJG.sptm='{3}' or SPZLAndSPJG.spbm='{3}') group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPCK_Table.YGH_id,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime, ygh, tm);
            }
            return sql;
        }


        //商品汇总查询HY
        private string GetSPXSStrForHY(string starttime, string endtime, string ygh,int fkff,int hy_id)
        {
            string sql = null;
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 0)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,SPCK_Table.CKDateTime ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPQTXS_Table.ygh  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM ([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id    where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1  and SPQTXS_Table.HY={2}  group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPQTXS_Table.ygh,SPQTXS_Table.id      ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM ,SPCK_Table.CKDateTime order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id   ", starttime, endtime,hy_id.ToString());
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 1)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]     ,SPCK_Table.CKDateTime ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPQTXS_Table.ygh  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif((SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1  and SPQTXS_Table.HY={2}  and (SPCK_Table.SPQTXS_id IN (select QTXJ_Table.spqtxs_id from QTXJ_Table where QTXJ_Table.spqtxs_id=SPCK_Table.SPQTXS_id ))  group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPQTXS_Table.ygh,SPQTXS_Table.id      ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM ,SPCK_Table.CKDateTime  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id   ", starttime, endtime, hy_id.ToString());
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 2)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,SPCK_Table.CKDateTime  ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPQTXS_Table.ygh  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1  and SPQTXS_Table.HY={2}  and (SPCK_Table.SPQTXS_id IN (select QYYL_Table.spqtxs_id from QYYL_Table where QYYL_Table.spqtxs_id=SPCK_Table.SPQTXS_id ))  group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPQTXS_Table.ygh,SPQTXS_Table.id      ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM ,SPCK_Table.CKDateTime  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id   ", starttime, endtime, hy_id.ToString());
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 3)
            {
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,SPCK_Table.CKDateTime  ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPQTXS_Table.ygh  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1  and SPQTXS_Table.HY={2}   and (SPCK_Table.SPQTXS_id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPCK_Table.SPQTXS_id and QTKF_Table.czyy=2))  group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPQTXS_Table.ygh,SPQTXS_Table.id      ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM ,SPCK_Table.CKDateTime  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id   ", starttime, endtime, hy_id.ToString());
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 4)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]   ,SPCK_Table.CKDateTime  ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPQTXS_Table.ygh  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1 and SPQTXS_Table.HY={2}  and (SPCK_Table.SPQTXS_id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPCK_Table.SPQTXS_id and QTKF_Table.czyy=3))  group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPQTXS_Table.ygh,SPQTXS_Table.id      ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM ,SPCK_Table.CKDateTime  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id   ", starttime, endtime, hy_id.ToString());
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 5)
            {
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,SPCK_Table.CKDateTime  ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPQTXS_Table.ygh  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM ([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id    where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1   and SPCK_Table.SPSL>0 and SPQTXS_Table.HY={2}  group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPQTXS_Table.ygh,SPQTXS_Table.id      ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM ,SPCK_Table.CKDateTime  order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id   ", starttime, endtime, hy_id.ToString());
            }
            // An fkff outside 0 to 5 returns null.
            return sql;
        }

        //商品汇总查询HY - 带条码
        private string GetSPXSStrForTmForHY(string starttime, string endtime, string ygh, string tm,int fkff,int hy_id)
        {
            string sql = null;
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 0)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]   ,SPCK_Table.CKDateTime  ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPQTXS_Table.ygh  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM ([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id    where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1 and (SPQTXS_Table.HY={3})  and (SPZLAndSPJG.spmc like '%{2}%' or SPZLAndSPJG.sptm='{2}' or SPZLAndSPJG.spbm='{2}') group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPQTXS_Table.ygh,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM ,SPCK_Table.CKDateTime order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime, tm, hy_id.ToString());
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 1)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,SPCK_Table.CKDateTime  ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPQTXS_Table.ygh  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1 and (SPQTXS_Table.HY={3}) and (SPCK_Table.SPQTXS_id IN (select QTXJ_Table.spqtxs_id from QTXJ_Table where QTXJ_Table.spqtxs_id=SPCK_Table.SPQTXS_id ))  and (SPZLAndSPJG.spmc like '%{2}%' or SPZLAndSPJG.sptm='{2}' or SPZLAndSPJG.spbm='{2}') group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPQTXS_Table.ygh,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM ,SPCK_Table.CKDateTime order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime, tm,hy_id.ToString());
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 2)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]   ,SPCK_Table.CKDateTime  ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPQTXS_Table.ygh  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1  and (SPQTXS_Table.HY={3}) and (SPCK_Table.SPQTXS_id IN (select QYYL_Table.spqtxs_id from QYYL_Table where QYYL_Table.spqtxs_id=SPCK_Table.SPQTXS_id )) and (SPZLAndSPJG.spmc like '%{2}%' or SPZLAndSPJG.sptm='{2}' or SPZLAndSPJG.spbm='{2}') group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPQTXS_Table.ygh,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM ,SPCK_Table.CKDateTime order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime, tm, hy_id.ToString());
                return sql;
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 3)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,SPCK_Table.CKDateTime  ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPQTXS_Table.ygh  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1 and (SPQTXS_Table.HY={3}) and (SPCK_Table.SPQTXS_id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPCK_Table.SPQTXS_id and QTKF_Table.czyy=2))  and (SPZLAndSPJG.spmc like '%{2}%' or SPZLAndSPJG.sptm='{2}' or SPZLAndSPJG.spbm='{2}') group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPQTXS_Table.ygh,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM ,SPCK_Table.CKDateTime order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime, tm, hy_id.ToString());
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 4)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]     ,SPCK_Table.CKDateTime ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPQTXS_Table.ygh  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM (([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id )   where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1 and (SPQTXS_Table.HY={3}) and (SPCK_Table.SPQTXS_id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPCK_Table.SPQTXS_id and QTKF_Table.czyy=3))  and (SPZLAndSPJG.spmc like '%{2}%' or SPZLAndSPJG.sptm='{2}' or SPZLAndSPJG.spbm='{2}') group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPQTXS_Table.ygh,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM ,SPCK_Table.CKDateTime order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime, tm, hy_id.ToString());
            }
            if (string.IsNullOrWhiteSpace(ygh) && fkff == 5)
            {
                //按照条件查询所有
                sql = string.Format("SELECT SPCK_Table.id,SPZLAndSPJG.spmc  ,sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]    ,(iif((sum([SPSL])=0),0 ,SUM([SPXSJ]*[SPSL])/sum([SPSL])) )  as [sj]    ,SPCK_Table.CKDateTime  ,iif(((select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)='thh'),SPCK_Table.SM,(select  SPQTXS_Table.QTLSH from   SPQTXS_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id)) as [lsd]  ,SPQTXS_Table.ygh  ,(select HYKH from HY_Table where HY_Table.id= SPQTXS_Table.HY) as [HY] ,(iif( (SUM(SPZLAndSPJG.SPLSJ*SPSL)=0) , 0 , SUM([SPXSJ]*[SPSL])/SUM(SPZLAndSPJG.SPLSJ*SPSL))) as [zk]  ,SPCK_Table.SM    FROM ([SPCK_Table] inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )   inner  join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id    where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and  SPCK_Table.CKYY=1   and SPCK_Table.SPSL>0 and (SPQTXS_Table.HY={3}) and (SPZLAndSPJG.spmc like '%{2}%' or SPZLAndSPJG.sptm='{2}' or SPZLAndSPJG.spbm='{2}') group by [SPZL_id],SPZLAndSPJG.spmc,SPCK_Table.SPQTXS_id,SPQTXS_Table.ygh,SPQTXS_Table.id,SPZLAndSPJG.sptm,SPZLAndSPJG.spbm   ,SPQTXS_Table.HY,SPZLAndSPJG.id,SPCK_Table.id ,SPCK_Table.SM ,SPCK_Table.CKDateTime order by SPZLAndSPJG.id,SPCK_table.SPQTXS_id  ", starttime, endtime, tm, hy_id.ToString());
            }
            // An fkff outside 0 to 5 returns null.
            return sql;
        }

        //HY光顾次数
        private string GetHYHYGWCSStr(string starttime, string endtime,int hy_id,int fkff)
        {
            string sql=null;
            if (fkff==0)
            {
                sql = string.Format("select Distinct SPQTXS_Table.QTLSH  from SPQTXS_Table  inner join SPCK_Table on SPCK_Table.SPQTXS_id=SPQTXS_Table.id where SPQTXS_Table.HY={2}   and (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) ", starttime, endtime, hy_id.ToString());
            }

            if (fkff == 1)
            {
                sql = string.Format("select Distinct SPQTXS_Table.QTLSH  from (SPQTXS_Table  inner join SPCK_Table on SPCK_Table.SPQTXS_id=SPQTXS_Table.id) where SPQTXS_Table.HY={2}   and (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and ( SPQTXS_Table.id IN (select QTXJ_Table.spqtxs_id from QTXJ_Table where QTXJ_Table.spqtxs_id=SPQTXS_Table.id)) ", starttime, endtime, hy_id.ToString());
            }

            if (fkff == 2)
            {
                sql = string.Format("select Distinct SPQTXS_Table.QTLSH  from (SPQTXS_Table  inner join SPCK_Table on SPCK_Table.SPQTXS_id=SPQTXS_Table.id) where SPQTXS_Table.HY={2}   and (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and ( SPQTXS_Table.id IN (select QYYL_Table.spqtxs_id from QYYL_Table where QYYL_Table.spqtxs_id=SPQTXS_Table.id))  ", starttime, endtime, hy_id.ToString());
            }

            if (fkff == 3)
            {
                sql = string.Format("select Distinct SPQTXS_Table.QTLSH  from (SPQTXS_Table  inner join SPCK_Table on SPCK_Table.SPQTXS_id=SPQTXS_Table.id) where SPQTXS_Table.HY={2}   and (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and ( SPQTXS_Table.id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPQTXS_Table.id and QTKF_Table.czyy=2 ))  ", starttime, endtime, hy_id.ToString());
            }

            if (fkff == 4)
            {
                sql = string.Format("select Distinct SPQTXS_Table.QTLSH  from (SPQTXS_Table  inner join SPCK_Table on SPCK_Table.SPQTXS_id=SPQTXS_Table.id) where SPQTXS_Table.HY={2}   and (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and ( SPQTXS_Table.id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPQTXS_Table.id and QTKF_Table.czyy=3 ))  ", starttime, endtime, hy_id.ToString());
            }
            return sql;
        }

        //HY光顾次数-带条码
        private string GetHYHYGWCSStrForTM(string starttime, string endtime,int spzl_id, int hy_id,int fkff)
        {
            string sql = null;
            if (fkff == 0)
            {
                sql = string.Format("select Distinct SPQTXS_Table.QTLSH  from SPQTXS_Table  inner join SPCK_Table on SPCK_Table.SPQTXS_id=SPQTXS_Table.id where SPQTXS_Table.HY={3} and SPCK_Table.SPZL_id={2}   and (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) ", starttime, endtime, spzl_id.ToString(),hy_id.ToString());
            }

            if (fkff == 1)
            {
                sql = string.Format("select Distinct SPQTXS_Table.QTLSH  from (SPQTXS_Table  inner join SPCK_Table on SPCK_Table.SPQTXS_id=SPQTXS_Table.id) where SPQTXS_Table.HY={3} and SPCK_Table.SPZL_id={2}   and (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and ( SPQTXS_Table.id IN (select QTXJ_Table.spqtxs_id from QTXJ_Table where QTXJ_Table.spqtxs_id=SPQTXS_Table.id)) ", starttime, endtime, spzl_id.ToString(), hy_id.ToString());
            }

            if (fkff == 2)
            {
                sql = string.Format("select Distinct SPQTXS_Table.QTLSH  from (SPQTXS_Table  inner join SPCK_Table on SPCK_Table.SPQTXS_id=SPQTXS_Table.id) where SPQTXS_Table.HY={3} and SPCK_Table.SPZL_id={2}   and (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and ( SPQTXS_Table.id IN (select QYYL_Table.spqtxs_id from QYYL_Table where QYYL_Table.spqtxs_id=SPQTXS_Table.id))  ", starttime, endtime, spzl_id.ToString(), hy_id.ToString());
            }

            if (fkff == 3)
            {
                sql = string.Format("select Distinct SPQTXS_Table.QTLSH  from (SPQTXS_Table  inner join SPCK_Table on SPCK_Table.SPQTXS_id=SPQTXS_Table.id) where SPQTXS_Table.HY={3} and SPCK_Table.SPZL_id={2}   and (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and ( SPQTXS_Table.id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPQTXS_Table.id and QTKF_Table.czyy=2 ))  ", starttime, endtime, spzl_id.ToString(), hy_id.ToString());
            }

            if (fkff == 4)
            {
                sql = string.Format("select Distinct SPQTXS_Table.QTLSH  from (SPQTXS_Table  inner join SPCK_Table on SPCK_Table.SPQTXS_id=SPQTXS_Table.id) where SPQTXS_Table.HY={3} and SPCK_Table.SPZL_id={2}   and (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and ( SPQTXS_Table.id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPQTXS_Table.id and QTKF_Table.czyy=3 ))  ", starttime, endtime, spzl_id.ToString(), hy_id.ToString());
            }
            return sql;
        }

        //获取HY销售数量与金额
        private string GetHYGWSlAndJeSStr(string starttime, string endtime, int hy_id,int fkff)
        {
            string sql = null;
            if (fkff == 0)
            {
                sql = string.Format("SELECT sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]   FROM ([SPCK_Table]   inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )  inner join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id  where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and SPCK_Table.CKYY=1 and (SPQTXS_Table.HY={2})", starttime, endtime, hy_id.ToString());
            }
            if (fkff == 1)
            {
                sql = string.Format("SELECT sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]   FROM (([SPCK_Table]   inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )  inner join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id ) where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and SPCK_Table.CKYY=1 and (SPQTXS_Table.HY={2}) and (SPCK_Table.SPQTXS_id IN (select QTXJ_Table.spqtxs_id from QTXJ_Table where QTXJ_Table.spqtxs_id=SPCK_Table.SPQTXS_id ))", starttime, endtime, hy_id.ToString());
            }
            if (fkff == 2)
            {
                sql = string.Format("SELECT sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]   FROM (([SPCK_Table]   inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )  inner join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id ) where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and SPCK_Table.CKYY=1 and (SPQTXS_Table.HY={2}) and (SPCK_Table.SPQTXS_id IN (select QYYL_Table.spqtxs_id from QYYL_Table where QYYL_Table.spqtxs_id=SPCK_Table.SPQTXS_id ))", starttime, endtime, hy_id.ToString());
            }
            if (fkff == 3)
            {
                sql = string.Format("SELECT sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]   FROM (([SPCK_Table]   inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )  inner join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id ) where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and SPCK_Table.CKYY=1 and (SPQTXS_Table.HY={2})  and (SPCK_Table.SPQTXS_id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPCK_Table.SPQTXS_id and QTKF_Table.czyy=2)) ", starttime, endtime, hy_id.ToString());
            }
            if (fkff == 4)
            {
                sql = string.Format("SELECT sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]   FROM (([SPCK_Table]   inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )  inner join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id ) where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and SPCK_Table.CKYY=1 and (SPQTXS_Table.HY={2}) and (SPCK_Table.SPQTXS_id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPCK_Table.SPQTXS_id and QTKF_Table.czyy=3)) ", starttime, endtime, hy_id.ToString());
            }
            return sql;
        }

        //获取HY销售数量与金额--有条码
        private string GetHYGWSlAndJeSStrForTM(string starttime, string endtime, string tm, int hy_id, int fkff)
        {
            string sql = null;
            if (fkff == 0)
            {
                sql = string.Format("SELECT sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]   FROM ([SPCK_Table]   inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )  inner join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id  where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and SPCK_Table.CKYY=1 and (SPZLAndSPJG.spmc like '%{3}%' or SPZLAndSPJG.sptm='{3}' or SPZLAndSPJG.spbm='{3}') and (SPQTXS_Table.HY={2})", starttime, endtime, hy_id.ToString(),tm);
            }
            if (fkff == 1)
            {
                sql = string.Format("SELECT sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]   FROM (([SPCK_Table]   inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )  inner join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id ) where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and SPCK_Table.CKYY=1 and (SPZLAndSPJG.spmc like '%{3}%' or SPZLAndSPJG.sptm='{3}' or SPZLAndSPJG.spbm='{3}') and (SPQTXS_Table.HY={2})and (SPCK_Table.SPQTXS_id IN (select QTXJ_Table.spqtxs_id from QTXJ_Table where QTXJ_Table.spqtxs_id=SPCK_Table.SPQTXS_id ))", starttime, endtime, hy_id.ToString(), tm);
            }
            if (fkff == 2)
            {
                sql = string.Format("SELECT sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]   FROM (([SPCK_Table]   inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )  inner join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id ) where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and SPCK_Table.CKYY=1 and (SPZLAndSPJG.spmc like '%{3}%' or SPZLAndSPJG.sptm='{3}' or SPZLAndSPJG.spbm='{3}') and (SPQTXS_Table.HY={2}) and (SPCK_Table.SPQTXS_id IN (select QYYL_Table.spqtxs_id from QYYL_Table where QYYL_Table.spqtxs_id=SPCK_Table.SPQTXS_id ))", starttime, endtime, hy_id.ToString(), tm);
            }
            if (fkff == 3)
            {
                sql = string.Format("SELECT sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]   FROM (([SPCK_Table]   inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )  inner join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id ) where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and SPCK_Table.CKYY=1 and (SPZLAndSPJG.spmc like '%{3}%' or SPZLAndSPJG.sptm='{3}' or SPZLAndSPJG.spbm='{3}') and (SPQTXS_Table.HY={2})  and (SPCK_Table.SPQTXS_id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPCK_Table.SPQTXS_id and QTKF_Table.czyy=2)) ", starttime, endtime, hy_id.ToString(), tm);
            }
            if (fkff == 4)
            {
                sql = string.Format("SELECT sum([SPSL])*(-1) as  [xssl] ,SUM([SPXSJ]*[SPSL])*(-1) as [je]   FROM (([SPCK_Table]   inner join SPZLAndSPJG on SPZLAndSPJG.id=SPCK_Table.SPZL_id )  inner join SPQTXS_Table on SPQTXS_Table.id=SPCK_Table.SPQTXS_id ) where (SPCK_Table.CKDateTime between #{0}# and #{1} 23:59:59#) and SPCK_Table.CKYY=1 and (SPZLAndSPJG.spmc like '%{3}%' or SPZLAndSPJG.sptm='{3}' or SPZLAndSPJG.spbm='{3}') and (SPQTXS_Table.HY={2})  and (SPCK_Table.SPQTXS_id IN (select QTKF_Table.spqtxs_id from QTKF_Table where QTKF_Table.spqtxs_id=SPCK_Table.SPQTXS_id and QTKF_Table.czyy=3)) ", starttime, endtime, hy_id.ToString(), tm);
            }
            return sql;
        }
        #endregion
    }
}
