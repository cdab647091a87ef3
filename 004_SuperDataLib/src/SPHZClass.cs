/*
 * Runs aggregate queries over SPCK_Table joined to SPZLAndSPJG and keeps the result in the shared
 * SPHZtable. GetSPHZTB covers one day and GetSPYHZTB a date range; both group rows with CKYY=1 by
 * product and SM, optionally for one YGH_id, and return the row count. The index-based getters
 * then read that table. GetSPHZBH ranks products by quantity and GetSPZXCX lists products at or
 * below a quantity threshold, both returning the table itself. Each query refills the same table,
 * so the getters read whichever query ran last.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace SuperDataLib
{
    public class SPHZClass
    {
        /// <summary>
        /// 二维表
        /// </summary>
        private DataTable SPHZtable = new DataTable();
        public OleDbConnection con;

        /// <summary>
        /// 得到当前的数据表 //根据员工号和时间段
        /// </summary>
        /// <returns></returns>
        public int GetSPHZTB(string starttime, string ygh)
        {
            // This return comes before the Clear, so an empty start date leaves the previous
            // result readable.
            if (starttime == null || starttime.Trim().Length == 0) return 0;
            SPHZtable.Clear();
            string sql = null;
            try
            {
                // Reformatted to yyyy-MM-dd so the Jet #date# literals below get a fixed format;
                // unparsable text gives 0.
                string start = ToSqlDate(starttime, "yyyy-MM-dd");
                if (start == null) return 0;
                long ygh_id = 0;
                // A null ygh drops the YGH_id filter; any other text must parse as a long, so an
                // empty or non-numeric ygh returns 0 and only a number reaches the SQL.
                if (ygh != null && !long.TryParse(ygh.Trim(), out ygh_id)) return 0;
                if (ygh != null)
                {
                    // The day runs from #start# at midnight to #start 23:59:59#. sl negates
                    // sum(SPSL), yye is sum(SPXSJ*SPSL) without negation, and pjsj is yye over
                    // sum(SPSL); rows (SPXSJ 5, SPSL -2) and (SPXSJ 6, SPSL -1) give sl 3, yye -16
                    // and pjsj about 5.33. cb sums CKSL*JHJ over CKLY_Table links whose CK_id row
                    // matches this product, day, YGH_id and SM. The iif switches to an IS NULL
                    // test when SM is null, because d.SM=a.SM is never true for two nulls.
                    sql = string.Format("SELECT a.[SPZL_id],b.spmc,b.spdw,a.SM  " +
                        ",-sum([SPSL]) as [sl]   " +
                        ",sum(a.[SPXSJ]*a.[SPSL]) as [yye]  " +
                        ",(sum(a.[SPXSJ]*a.[SPSL])/SUM(a.SPSL)) as [pjsj]" +
                        ", iif(IsNull(a.SM), (SELECT sum([CKSL]*c.JHJ) FROM ([CKLY_Table]  " +
                        "inner join SPCK_Table c on c.id=CKLY_Table.RK_id ) inner join SPCK_Table d on d.id=CKLY_Table.CK_id    " +
                        "where  d.SPZL_id=a.[SPZL_id] and d.CKDateTime between #{0}# and #{0} 23:59:59# and d.SM IS NULL and d.YGH_id={1} )," +
                        " (SELECT sum([CKSL]*c.JHJ) FROM ([CKLY_Table] " +
                        "inner join SPCK_Table c on c.id=CKLY_Table.RK_id)  " +
                        "inner join SPCK_Table d on d.id=CKLY_Table.CK_id   " +
                        "where  d.SPZL_id=a.[SPZL_id] and d.CKDateTime between #{0}# and #{0} 23:59:59#" +
                        " and d.SM=a.SM and d.YGH_id={1}))" +
                        "  as [cb]  FROM [SPCK_Table] as a inner join SPZLAndSPJG as b on a.SPZL_id=b.id   " +
                        " where a.CKYY=1  and a.SPSL<>0  and a.CKDateTime between  #{0}# and #{0} 23:59:59# " +
                        " and a.YGH_id={1}" +
                        " group by a.[SPZL_id],b.spmc,b.spdw,a.SM  order by a.SPZL_id   ", start, ygh_id);
                }
                else
                {
                    // Same query without the YGH_id conditions, so rows for every YGH_id are
                    // summed.
                    sql = string.Format("SELECT a.[SPZL_id],b.spmc,b.spdw,a.SM  " +
                        ",-sum([SPSL]) as [sl]   " +
                        ",sum(a.[SPXSJ]*a.[SPSL]) as [yye]  " +
                        ",(sum(a.[SPXSJ]*a.[SPSL])/SUM(a.SPSL)) as [pjsj]" +
                        ", iif(IsNull(a.SM), (SELECT sum([CKSL]*c.JHJ) FROM ([CKLY_Table]  " +
                        "inner join SPCK_Table c on c.id=CKLY_Table.RK_id ) inner join SPCK_Table d on d.id=CKLY_Table.CK_id    " +
                        "where  d.SPZL_id=a.[SPZL_id] and d.CKDateTime between #{0}# and #{0} 23:59:59# and d.SM IS NULL )," +
                        " (SELECT sum([CKSL]*c.JHJ) FROM ([CKLY_Table] " +
                        "inner join SPCK_Table c on c.id=CKLY_Table.RK_id)  " +
                        "inner join SPCK_Table d on d.id=CKLY_Table.CK_id   " +
                        "where  d.SPZL_id=a.[SPZL_id] and d.CKDateTime between #{0}# and #{0} 23:59:59#" +
                        " and d.SM=a.SM ))" +
                        "  as [cb]  FROM [SPCK_Table] as a inner join SPZLAndSPJG as b on a.SPZL_id=b.id   " +
                        " where a.CKYY=1  and a.SPSL<>0  and a.CKDateTime between  #{0}# and #{0} 23:59:59# " +
                        "" +
                        " group by a.[SPZL_id],b.spmc,b.spdw,a.SM  order by a.SPZL_id   ", start);
                }

                OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
                da.Fill(SPHZtable);
                // Returns the number of grouped rows; 0 means either no matching rows or an error,
                // since the catch also returns 0.
                return SPHZtable.Rows.Count;
            }
            catch (System.Exception e)
            {
                return 0;
            }
        }


        /// <summary>
        /// 得到当前的数据表 根据时间段
        /// </summary>
        /// <returns></returns>
        public int GetSPYHZTB(string starttime, string endtime, string ygh)
        {
            // Like GetSPHZTB but over a range from #start# to #end 23:59:59#, so the end day is
            // included in full.
            if (starttime == null || starttime.Trim().Length == 0) return 0;
            SPHZtable.Clear();
            string sql = null;
            try
            {
                string start = ToSqlDate(starttime, "yyyy-MM-dd");
                // A null or unparsable endtime makes ToSqlDate return null, so the method returns
                // 0 with the table already cleared.
                string end = ToSqlDate(endtime, "yyyy-MM-dd");
                if (start == null || end == null) return 0;
                long ygh_id = 0;
                if (ygh != null && !long.TryParse(ygh.Trim(), out ygh_id)) return 0;
                if (ygh != null)
                {
                    sql = string.Format("SELECT a.[SPZL_id],b.spmc,b.spdw,a.SM  " +
                        ",-sum([SPSL]) as [sl]   " +
                        ",sum(a.[SPXSJ]*a.[SPSL]) as [yye]  " +
                        ",(sum(a.[SPXSJ]*a.[SPSL])/SUM(a.SPSL)) as [pjsj]" +
                        ", iif(IsNull(a.SM), (SELECT sum([CKSL]*c.JHJ) FROM ([CKLY_Table]  " +
                        "inner join SPCK_Table c on c.id=CKLY_Table.RK_id )" +
                        " inner join SPCK_Table d on d.id=CKLY_Table.CK_id    " +
                        "where  d.SPZL_id=a.[SPZL_id] and d.CKDateTime between " +
                        "#{0}# and #{1} 23:59:59# and d.SM IS NULL and d.YGH_id={2} )," +
                        " (SELECT sum([CKSL]*c.JHJ) FROM ([CKLY_Table] " +
                        "inner join SPCK_Table c on c.id=CKLY_Table.RK_id)  " +
                        "inner join SPCK_Table d on d.id=CKLY_Table.CK_id   " +
                        "where  d.SPZL_id=a.[SPZL_id] and d.CKDateTime between #{0}# and #{1} 23:59:59#" +
                        " and d.SM=a.SM and d.YGH_id={2}))" +
                        "  as [cb]  FROM [SPCK_Table] as a" +
                        " inner join SPZLAndSPJG as b on a.SPZL_id=b.id    where a.CKYY=1" +
                        "  and a.SPSL<>0  and a.CKDateTime between  #{0}# and #{1} 23:59:59#  " +
                        "and a.YGH_id={2}" +
                        "" +
                        " group by a.[SPZL_id],b.spmc,b.spdw,a.SM  order by a.SPZL_id   ", start, end, ygh_id);
                }
                else
                {
                    // Same range query summed over all YGH_id values.
                    sql = string.Format("SELECT a.[SPZL_id],b.spmc,b.spdw,a.SM  " +
                        ",-sum([SPSL]) as [sl]   " +
                        ",sum(a.[SPXSJ]*a.[SPSL]) as [yye]  " +
                        ",(sum(a.[SPXSJ]*a.[SPSL])/SUM(a.SPSL)) as [pjsj]" +
                        ", iif(IsNull(a.SM), (SELECT sum([CKSL]*c.JHJ) FROM ([CKLY_Table]  " +
                        "inner join SPCK_Table c on c.id=CKLY_Table.RK_id )" +
                        " inner join SPCK_Table d on d.id=CKLY_Table.CK_id    " +
                        "where  d.SPZL_id=a.[SPZL_id] and d.CKDateTime between " +
                        "#{0}# and #{1} 23:59:59# and d.SM IS NULL )," +
                        " (SELECT sum([CKSL]*c.JHJ) FROM ([CKLY_Table] " +
                        "inner join SPCK_Table c on c.id=CKLY_Table.RK_id)  " +
                        "inner join SPCK_Table d on d.id=CKLY_Table.CK_id   " +
                        "where  d.SPZL_id=a.[SPZL_id] and d.CKDateTime between #{0}# and #{1} 23:59:59#" +
                        " and d.SM=a.SM ))" +
                        "  as [cb]  FROM [SPCK_Table] as a" +
                        " inner join SPZLAndSPJG as b on a.SPZL_id=b.id  " +
                        " where a.CKYY=1  " +
                        "and a.SPSL<>0  and a.CKDateTime between  #{0}# and #{1} 23:59:59#  " +
                        "" +
                        " group by a.[SPZL_id],b.spmc,b.spdw,a.SM  order by a.SPZL_id   ", start, end);
                }

                OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
                da.Fill(SPHZtable);
                return SPHZtable.Rows.Count;
            }
            catch (System.Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// 得到多个SPMC 
        /// </summary>
        public void GetSPMC(int r, ref string mc)
        {
            // The getters take a row index into the last query's result; an index at or past the
            // row count yields null here, as does a DBNull spmc.
            if (r >= SPHZtable.Rows.Count || SPHZtable.Rows[r]["spmc"] == DBNull.Value) mc = null;
            else mc = SPHZtable.Rows[r]["spmc"].ToString();
        }
        /// <summary>
        /// 得到多个SPDW
        /// </summary>
        public void GetDW(int r, ref string dw)
        {
            // Same rule as GetSPMC: dw is null for an out-of-range index or a null spdw.
            if (!(r >= SPHZtable.Rows.Count || SPHZtable.Rows[r]["spdw"] == DBNull.Value))
            {
                dw = Convert.ToString(SPHZtable.Rows[r]["spdw"]);
            }
            else
            {
                dw = null;
            }
        }
        /// <summary>
        /// 得到多个商品数量
        /// </summary>
        public double GetSL(int r)
        {
            // sl holds the negated SPSL sum from the query, so negative SPSL totals read as
            // positive; 0 for a missing row or a null value.
            if (!(r >= SPHZtable.Rows.Count || SPHZtable.Rows[r]["sl"] == DBNull.Value)) return Convert.ToDouble(SPHZtable.Rows[r]["sl"]);
            else return 0;
        }

        /// <summary>
        /// 得到商品的总额
        /// </summary>
        /// <returns></returns>
        public double Gethj(int r)
        {
            // yye is returned as the query produced it: negated only in GetSPHZBH's queries, not
            // in the day and range summaries.
            if (!(r >= SPHZtable.Rows.Count || SPHZtable.Rows[r]["yye"] == DBNull.Value)) return Convert.ToDouble(SPHZtable.Rows[r]["yye"]);
            else return 0;
        }

        /// <summary>
        /// 得到商品的总成本
        /// </summary>
        /// <returns></returns>
        public double Getcb(int r)
        {
            // cb is null when no CKLY_Table link matched, and that is reported as 0, the same as
            // an out-of-range row.
            if (r < SPHZtable.Rows.Count)
            {
                if (SPHZtable.Rows[r]["cb"] != DBNull.Value) return Convert.ToDouble(SPHZtable.Rows[r]["cb"]);
                else return 0;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 得到业务摘要
        /// </summary>
        /// <param name="r"></param>
        /// <param name="sm"></param>
        public void GetBS(int r, ref string sm)
        {
            // A null SM, meaning the group of rows without an SM, is reported under the fixed
            // label below rather than as null.
            if (!(r >= SPHZtable.Rows.Count || SPHZtable.Rows[r]["SM"] == DBNull.Value))
            {
                sm = Convert.ToString(SPHZtable.Rows[r]["SM"]);
            }
            else
            {
                sm = "原始零售(不减退货)";
            }
        }
        /// <summary>
        /// 得到退货数量
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public double GetBS(int r)
        {
            // Reads the BS column of row r; 0 when the value is null or r is past the last row.
            if (r < SPHZtable.Rows.Count)
            {
                if (SPHZtable.Rows[r]["BS"] != DBNull.Value) return Convert.ToDouble(SPHZtable.Rows[r]["BS"]);
                else return 0;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 得到商品的平均售价
        /// </summary>
        /// <param name="r"></param>
        /// <returns></returns>
        public double GetPJJ(int r)
        {
            // pjsj is sum(SPXSJ*SPSL)/sum(SPSL), an average price weighted by quantity; 0 when
            // null or out of range.
            if (r < SPHZtable.Rows.Count)
            {
                if (SPHZtable.Rows[r]["pjsj"] != DBNull.Value) return Convert.ToDouble(SPHZtable.Rows[r]["pjsj"]);
                else return 0;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// 得到最畅销的商品,不包括退货
        /// </summary>
        ///  <returns></returns>
        public DataTable GetSPHZBH(string starttime, string endtime ,int spdl_id)
        {
            // Both bounds are required; blank text returns null before the table is cleared.
            if (string.IsNullOrWhiteSpace(starttime) || string.IsNullOrWhiteSpace(endtime)) return null;
            SPHZtable.Clear();
            string sql = null;
            try
            {
                // The time of day is kept, and the query uses #start# and #end# as given, so
                // unlike the summary queries the end bound is not extended to 23:59:59.
                string start = ToSqlDate(starttime, "yyyy-MM-dd HH:mm:ss");
                string end = ToSqlDate(endtime, "yyyy-MM-dd HH:mm:ss");
                if (start == null || end == null) return null;
                // spdl_id 0 drops the b.spdl_id filter; any other value restricts rows to that
                // spdl_id.
                if (spdl_id==0)//选择所有的商品信息
                {
                    // Only rows with CKYY=1, nonzero SPSL and null SM count. sl and yye are both
                    // negated here, and ordering by -sum(SPSL) descending puts the largest sl
                    // first; totals -10 and -4 give sl 10, then 4.
                    sql = string.Format("SELECT a.[SPZL_id],b.spmc,b.sptm,b.spdw,-sum([SPSL]) as [sl],b.SPDQZKJ,b.SPZPSM" +
                        " ,-sum(a.[SPXSJ]*a.[SPSL]) as [yye] " +
                        "  ,(sum(a.[SPXSJ]*a.[SPSL])/SUM(a.SPSL)) as [pjsj]"+
                        " FROM [SPCK_Table] as a inner join SPZLAndSPJG as b on a.SPZL_id=b.id " +
                        "    where a.CKYY=1  and a.SPSL<>0  and a.CKDateTime between  #{0}# and #{1}#  " +
                        "    and a.SM IS NULL" +
                        "  group by a.[SPZL_id],b.spmc,b.spdw,b.sptm,b.SPDQZKJ,b.SPDQZKJ,b.SPZPSM" +
                        "  order by -sum([SPSL]) Desc  ", start, end);
                }
                else {
                    sql = string.Format("SELECT a.[SPZL_id],b.spmc,b.sptm,b.spdw,-sum([SPSL]) as [sl],b.SPDQZKJ,b.SPZPSM" +
                        "  ,-sum(a.[SPXSJ]*a.[SPSL]) as [yye] " +
                        " ,(sum(a.[SPXSJ]*a.[SPSL])/SUM(a.SPSL)) as [pjsj]"+
                         " FROM [SPCK_Table] as a inner join SPZLAndSPJG as b on a.SPZL_id=b.id " +
                        "    where a.CKYY=1  and a.SPSL<>0  and a.CKDateTime between  #{0}# and #{1}#  " +
                        "    and a.SM IS NULL and b.spdl_id={2} group by a.[SPZL_id],b.spmc,b.spdw,b.sptm,b.SPDQZKJ,b.SPDQZKJ,b.SPZPSM" +
                        "  order by -sum([SPSL]) Desc  ", start, end,spdl_id);
                }

                OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
                da.Fill(SPHZtable);
                // The shared SPHZtable is returned, so the next query on this object replaces its
                // contents while the caller still holds it.
                return SPHZtable;
            }
            catch (System.Exception e)
            {
                return null;
            }
        }


        /// <summary>
        /// 得到最滞销的商品
        /// </summary>
        /// <param name="starttime"></param>
        /// <param name="endtime"></param>
        /// <param name="sl"></param>
        /// <returns></returns>
        public DataTable GetSPZXCX(string starttime, string endtime, int spdl_id, double sl)
        {
            if (string.IsNullOrWhiteSpace(starttime) || string.IsNullOrWhiteSpace(endtime)) return null;
            SPHZtable.Clear();
            string sql = null;
            try
            {
                // Day precision here; each subquery ends its range at #end 23:59:59#, covering the
                // end day in full.
                string start = ToSqlDate(starttime, "yyyy-MM-dd");
                string end = ToSqlDate(endtime, "yyyy-MM-dd");
                if (start == null || end == null) return null;
                // Every product in SPZLAndSPJG is a candidate, not only those sold in the range.
                // sl is the negated SPSL sum over the range with CKYY=1 and null SM, or 0 when
                // there is none. A product is kept when that sl is at most the threshold and its
                // all-time SPSL sum is above 0. Example: threshold 5, a range total of -3 and an
                // all-time sum of 12 give sl 3, so the product is listed. A product with no sales
                // in the range has sl 0, is listed too, and has a null pjsj.
                if (spdl_id == 0)//选择所有的商品信息
                {
                    // sl is formatted with the invariant culture, so its text form always uses
                    // a period as the decimal separator.
                    sql = string.Format("SELECT b.spmc,b.spdw,b.SPDQZKJ,b.sptm," +
                        " iif(ISNULL((select -sum([SPSL]) from SPCK_Table " +
                        " where SPCK_Table.SPZL_id=b.id and SPCK_Table.CKYY=1 " +
                        "  and  SPCK_Table.CKDateTime between  #{0} # and #{1}  23:59:59# " +
                        " and SPCK_Table.SM IS NULL)),0," +
                        " (select -sum([SPSL]) from SPCK_Table " +
                        " where SPCK_Table.SPZL_id=b.id and SPCK_Table.CKYY=1 " +
                        "  and  SPCK_Table.CKDateTime between  #{0} # and #{1}  23:59:59# and " +
                        " SPCK_Table.SM IS NULL)) as [sl] " +
                        "  ,(select sum(SPCK_Table.[SPXSJ]*SPCK_Table.[SPSL])/SUM(SPCK_Table.SPSL) " +
                        " from SPCK_Table  where SPCK_Table.SPZL_id=b.id and SPCK_Table.CKYY=1 " +
                        "  and  SPCK_Table.CKDateTime between  #{0} # and #{1}    23:59:59# " +
                        " and SPCK_Table.SM IS NULL and  SPCK_Table.SPSL<>0 ) as [pjsj] " +
                        "     FROM SPZLAndSPJG as b" +
                        "  where (iif(ISNULL((select -sum([SPSL]) from SPCK_Table " +
                        " where SPCK_Table.SPZL_id=b.id and SPCK_Table.CKYY=1 " +
                        " and  SPCK_Table.CKDateTime between  #{0} # and #{1}  23:59:59# " +
                        " and SPCK_Table.SM IS NULL)),0, " +
                        " (select -sum([SPSL]) from SPCK_Table  where SPCK_Table.SPZL_id=b.id " +
                        "  and SPCK_Table.CKYY=1 and  SPCK_Table.CKDateTime between " +
                        "  #{0} # and #{1}  23:59:59# and SPCK_Table.SM IS NULL)))<={2} " +
                        " and (select sum([SPSL]) from SPCK_Table  where SPCK_Table.SPZL_id=b.id )>0 "+
                        " order by b.spdl_id", start, end, sl.ToString(CultureInfo.InvariantCulture));
                }
                else
                {
                    // Same query with b.spdl_id={3} added, still ordered by b.spdl_id.
                    sql = string.Format("SELECT b.spmc,b.spdw,b.SPDQZKJ,b.sptm," +
                      " iif(ISNULL((select -sum([SPSL]) from SPCK_Table " +
                      " where SPCK_Table.SPZL_id=b.id and SPCK_Table.CKYY=1 " +
                      "  and  SPCK_Table.CKDateTime between  #{0} # and #{1}  23:59:59# " +
                      " and SPCK_Table.SM IS NULL)),0," +
                      " (select -sum([SPSL]) from SPCK_Table " +
                      " where SPCK_Table.SPZL_id=b.id and SPCK_Table.CKYY=1 " +
                      "  and  SPCK_Table.CKDateTime between  #{0} # and #{1}  23:59:59# and " +
                      " SPCK_Table.SM IS NULL)) as [sl] " +
                      "  ,(select sum(SPCK_Table.[SPXSJ]*SPCK_Table.[SPSL])/SUM(SPCK_Table.SPSL) " +
                      " from SPCK_Table  where SPCK_Table.SPZL_id=b.id and SPCK_Table.CKYY=1 " +
                      "  and  SPCK_Table.CKDateTime between  #{0} # and #{1}    23:59:59# " +
                      " and SPCK_Table.SM IS NULL and  SPCK_Table.SPSL<>0 ) as [pjsj] " +
                      "     FROM SPZLAndSPJG as b" +
                      "  where (iif(ISNULL((select -sum([SPSL]) from SPCK_Table " +
                      " where SPCK_Table.SPZL_id=b.id and SPCK_Table.CKYY=1 " +
                      " and  SPCK_Table.CKDateTime between  #{0} # and #{1}  23:59:59# " +
                      " and SPCK_Table.SM IS NULL)),0, " +
                      " (select -sum([SPSL]) from SPCK_Table  where SPCK_Table.SPZL_id=b.id " +
                      "  and SPCK_Table.CKYY=1 and  SPCK_Table.CKDateTime between " +
                      "  #{0} # and #{1}  23:59:59# and SPCK_Table.SM IS NULL)))<={2} and b.spdl_id={3} " +
                      " and (select sum([SPSL]) from SPCK_Table  where SPCK_Table.SPZL_id=b.id )>0 " +
                       " order by b.spdl_id", start, end, sl.ToString(CultureInfo.InvariantCulture),spdl_id);
                }
                
                OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
                da.Fill(SPHZtable);
                // Returns the shared table, or null on any query failure.
                return SPHZtable;
            }
            catch (System.Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// 将日期文本规范为固定格式，无法识别时返回null
        /// </summary>
        /// <param name="text"></param>
        /// <param name="format"></param>
        /// <returns></returns>
        private static string ToSqlDate(string text, string format)
        {
            // Parses with the current culture, then writes the value in the invariant culture and
            // the given format; null or unparsable text gives null. The result holds only digits
            // and the format's separators, and that is the text the queries embed.
            DateTime value;
            if (!DateTime.TryParse(text, out value)) return null;
            return value.ToString(format, CultureInfo.InvariantCulture);
        }
    }
}
