/*
 * Loads goods rows from SPZLAndSPJG over a caller-supplied connection. Two of the queries also
 * compute per-goods totals from SPCK_Table, CKLY_Table, SPKCZLView and SPDL_Table. Every query
 * method clears and refills the one shared spzl_table and returns that same object. It returns
 * null when the table ends up empty or the query throws, so a table handed out earlier changes
 * when any later query runs. GetSelSPid, GetRowSPid and GetIdInRow map between row positions and
 * ids in whatever the last query loaded. The delete and the barcode and category lookups go
 * straight to the database.
 */
using System;
using System.Data;
using System.Data.OleDb;

using System.Xml.Serialization;

namespace SuperDataLib
{
    /// <summary>
    /// 商品和进购库
    /// </summary>
    public class SPZLAndJGClass : IDisposable
    {
        /// <summary>
        /// The caller must assign and open this before any method runs. Nothing in this class
        /// opens, closes or disposes it.
        /// </summary>
        public OleDbConnection con = null;//商品和进购库通过连接数据库
        /// <summary>
        /// Each query method fills and returns this very object, and the row and id helpers read
        /// from it. Holding a returned table and running another query therefore replaces its
        /// contents.
        /// </summary>
        private DataTable spzl_table = new DataTable();//临时存储读出的商品信息，在Dispose()中释放

        #region 商品操作

        /// <summary>
        /// 通过条码获得某商品的指定数据
        /// </summary>
        /// <param name="sptm">条码</param>
        /// <returns>返回该商品数据,没有找到则返回null</returns>
        public DataTable GetSPZL_Table(string sptm)
        {
            try
            {
                
                spzl_table.Clear();//清除现有记录
                string m_sql = null;
                // OLE DB binds the ? placeholders by position, so the parameter name given below
                // is only a label.
                m_sql = "select id as [id],spmc as [spmc],spbm as [spbm],SPLSJ as [SPLSJ]  from SPZLAndSPJG where sptm=?";
                System.Data.OleDb.OleDbDataAdapter da = new OleDbDataAdapter(m_sql, con);
                // A null barcode is sent as an empty string, so it matches only rows whose sptm is
                // empty instead of throwing.
                da.SelectCommand.Parameters.AddWithValue("@sptm", sptm ?? string.Empty);
                da.Fill(spzl_table);
                // An empty result is reported as null rather than as an empty table, so callers
                // must check for null.
                if (spzl_table.Rows.Count > 0)
                    return spzl_table;
                else
                    return null;
            }
            catch (Exception e)
            {
                // Any failure, such as a closed connection, also gives null and cannot be told
                // apart from "no match".
                return null;
            }
        }
        /// <summary>
        /// 通过 商品id获取商品指定资料
        /// </summary>
        /// <param name="id">商品id</param>
        /// <returns>商品指定资料</returns>
        public DataTable GetSPZL_Table(int id)
        {
            try
            {
                // Clearing first matters because Fill adds to whatever rows the table already
                // holds. Without it, this result would mix with the previous query's rows.
                spzl_table.Clear();
                string m_sql = null;
                // id is an int, so the formatted value can only be digits with an optional minus
                // sign.
                m_sql = string.Format("select id ,spmc,spbm,SPLSJ  from SPZLAndSPJG where id={0}", id.ToString());
                System.Data.OleDb.OleDbDataAdapter da = new OleDbDataAdapter(m_sql, con);
                da.Fill(spzl_table);
                if (spzl_table.Rows.Count > 0)
                    return spzl_table;
                else
                    return null;
            }
            catch (Exception e)
            {
                // Same null-for-no-match-or-failure rule as the barcode overload.
                return null;
            }
        }
        /// <summary>
        /// 通过行号获取商品ID
        /// </summary>
        /// <param name="selrow"></param>
        /// <returns></returns>
        public int GetSelSPid(int selrow)
        {
            // A row number past the end gives 0 instead of throwing. For example, with 3 rows
            // loaded, selrow 3 or more returns 0.
            if (spzl_table.Rows.Count <= selrow)
                return 0;

            // Reading a field of a Deleted row through the default version throws, so such rows
            // are reported as 0 as well.
            if (spzl_table.Rows[selrow].RowState == DataRowState.Deleted || spzl_table.Rows[selrow].RowState == DataRowState.Detached)
                return 0;
            // Reads the id column of whatever query last filled spzl_table.
            return Convert.ToInt32(spzl_table.Rows[selrow]["id"]);
        }

        /// <summary>
        /// 通过条码或者商品编码获得某商品的指定数据
        /// </summary>
        /// <param name="sptm"></param>
        /// <returns></returns>
        public DataTable GetSPZL_TableForBmAndTm(string sptm)
        {
            try
            {
                spzl_table.Clear();
                string m_sql = null;
                // The same input is bound to both placeholders, so one string can hit either the
                // barcode or the goods code column.
                m_sql = "select id ,spmc,spbm ,SPLSJ  from SPZLAndSPJG where sptm=? or spbm=?";
                System.Data.OleDb.OleDbDataAdapter da = new OleDbDataAdapter(m_sql, con);
                da.SelectCommand.Parameters.AddWithValue("@sptm", sptm ?? string.Empty);
                da.SelectCommand.Parameters.AddWithValue("@spbm", sptm ?? string.Empty);
                da.Fill(spzl_table);
                if (spzl_table.Rows.Count > 0)
                    return spzl_table;
                else
                    return null;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取所有商品数据供库存盘点使用 如果输入条码、商品编码或名称 则读取到指定的数据
        /// </summary>
        /// <param name="sptm">条码或者商品编码</param>
        /// <returns></returns>
        public DataTable GetAllSPZL(string sptm)
        {
            try
            {
                spzl_table.Clear();
                string m_sql = null;



                // Only null selects every goods row. Any other string, even an empty one, takes
                // the filtered branch, where the like pattern becomes '%%' and matches every
                // non-null spmc.
                if (sptm == null)
                {
                    // Each computed column is a correlated subquery on b.id. dlmc and loc come
                    // from the category row. zhjhj is JHJ from the SPCK_Table row with the highest
                    // id and CKYY=2. gsc, yje and BS are negated sums over CKYY=1 rows (gsc with
                    // SPXSJ>0, BS with SPXSJ=0). JHZL and JHZJE sum SPSL and SPSL×JHJ over CKYY=2
                    // rows, jhcb sums CKSL×JHJ through CKLY_Table, and kc is zkc from the view.
                    m_sql = string.Format("select  b.id,b.spmc,b.sptm,b.SPDQZKJ,b.spbm,b.spdw,(select SPDL_Table.dlmc from SPDL_Table where SPDL_Table.id=b.spdl_id) as [dlmc],(select SPDL_Table.loc from SPDL_Table where SPDL_Table.id=b.spdl_id) as [loc] ,(select top 1 c.JHJ from SPCK_Table c where c.SPZL_id=b.id and c.CKYY=2  order by c.id desc) as [zhjhj] ,(select -SUM(SPSL) from SPCK_Table where SPCK_Table.SPZL_id=b.id and CKYY=1 and SPCK_Table.SPXSJ>0) as [gsc] ,(select zkc from SPKCZLView where SPKCZLView.id=b.id) as [kc] ,(SELECT sum([CKSL]*JHJ)  FROM [CKLY_Table]  inner join SPCK_Table a on a.id=CKLY_Table.RK_id  where a.[SPZL_id]=b.id and a.CKYY=2  group by a.[SPZL_id]) as [jhcb] ,(SELECT -sum(d.[SPSL]*d.SPXSJ)   from SPCK_Table d where d.SPZL_id=b.id and d.CKYY=1) as [yje]  ,(SELECT -sum(e.[SPSL]) from SPCK_Table e where e.SPZL_id=b.id and e.CKYY=1 and e.SPXSJ=0) as [BS]  ,(SELECT sum(f.[SPSL]) from SPCK_Table f where f.SPZL_id=b.id and f.CKYY=2) as [JHZL]  ,(SELECT sum(g.[SPSL]*g.JHJ) from SPCK_Table g where g.SPZL_id=b.id and g.CKYY=2) as [JHZJE]  from SPZLAndSPJG b  group by b.id,b.spmc,b.sptm,b.SPDQZKJ,b.spdl_id,b.spbm,b.spdw  order by b.spdl_id");
                }
                else
                {
                    // Same column list as the unfiltered query, plus a where clause. For example,
                    // stored SPSL values -3 and -2 on CKYY=1 rows give gsc 5 after the leading
                    // minus. A goods row with no matching rows gets DBNull, because SUM over no
                    // rows is NULL.
                    m_sql =
                        "select b.id,b.spmc,b.sptm,b.SPDQZKJ,b.spbm,b.spdw,(select SPDL_Table.dlmc from SPDL_Table where SPDL_Table.id=b.spdl_id) as [dlmc],(select SPDL_Table.loc from SPDL_Table where SPDL_Table.id=b.spdl_id) as [loc] ,(select top 1 c.JHJ from SPCK_Table c where c.SPZL_id=b.id and c.CKYY=2  order by c.id desc) as [zhjhj] ,(select -SUM(SPSL) from SPCK_Table where SPCK_Table.SPZL_id=b.id and CKYY=1 and SPCK_Table.SPXSJ>0) as [gsc] ,(select zkc from SPKCZLView where SPKCZLView.id=b.id) as [kc] ,(SELECT sum([CKSL]*JHJ)  FROM [CKLY_Table]  inner join SPCK_Table a on a.id=CKLY_Table.RK_id  where a.[SPZL_id]=b.id and a.CKYY=2  group by a.[SPZL_id]) as [jhcb] ,(SELECT -sum(d.[SPSL]*d.SPXSJ)   from SPCK_Table d where d.SPZL_id=b.id and d.CKYY=1) as [yje]  ,(SELECT -sum(e.[SPSL]) from SPCK_Table e where e.SPZL_id=b.id and e.CKYY=1 and e.SPXSJ=0) as [BS]  ,(SELECT sum(f.[SPSL]) from SPCK_Table f where f.SPZL_id=b.id and f.CKYY=2) as [JHZL]  ,(SELECT sum(g.[SPSL]*g.JHJ) from SPCK_Table g where g.SPZL_id=b.id and g.CKYY=2) as [JHZJE]  from SPZLAndSPJG b where b.spbm=? or b.sptm=? or b.spmc like ? group by b.id,b.spmc,b.sptm,b.SPDQZKJ,b.spdl_id,b.spbm,b.spdw order by b.spdl_id ";
                }

                System.Data.OleDb.OleDbDataAdapter da = new OleDbDataAdapter(m_sql, con);
                // These three must be added in the order spbm, sptm, spmc to match the where
                // clause. The % on both sides makes the name test a substring match, so 'ab'
                // matches 'xaby'.
                if (sptm != null)
                {
                    da.SelectCommand.Parameters.AddWithValue("@spbm", sptm);
                    da.SelectCommand.Parameters.AddWithValue("@sptm", sptm);
                    da.SelectCommand.Parameters.AddWithValue("@spmc", "%" + sptm + "%");
                }
                // If the input matches no goods row the table stays empty and null is returned.
                da.Fill(spzl_table);
                if (spzl_table.Rows.Count > 0)
                    return spzl_table;
                else
                    return null;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取某个分类的商品数据供库存盘点使用
        /// </summary>
        /// <param name="dl_id">类别</param>
        /// <returns></returns>
        public DataTable GetAllSPZLForDLid(int dl_id)
        {
            try
            {
                spzl_table.Clear();
                string m_sql = null;
                // The computed columns are identical to those in both GetAllSPZL strings; only the
                // spdl_id filter differs. A change to one column list has to be copied into the
                // other two query strings.
                m_sql = string.Format("select b.id,b.spmc,b.sptm,b.SPDQZKJ,b.spbm,b.spdw,(select SPDL_Table.dlmc from SPDL_Table where SPDL_Table.id=b.spdl_id) as [dlmc],(select SPDL_Table.loc from SPDL_Table where SPDL_Table.id=b.spdl_id) as [loc] ,(select top 1 c.JHJ from SPCK_Table c where c.SPZL_id=b.id and c.CKYY=2  order by c.id desc) as [zhjhj] ,(select -SUM(SPSL) from SPCK_Table where SPCK_Table.SPZL_id=b.id and CKYY=1 and SPCK_Table.SPXSJ>0) as [gsc] ,(select zkc from SPKCZLView where SPKCZLView.id=b.id) as [kc] ,(SELECT sum([CKSL]*JHJ)  FROM [CKLY_Table]  inner join SPCK_Table a on a.id=CKLY_Table.RK_id  where a.[SPZL_id]=b.id and a.CKYY=2  group by a.[SPZL_id]) as [jhcb] ,(SELECT -sum(d.[SPSL]*d.SPXSJ)   from SPCK_Table d where d.SPZL_id=b.id and d.CKYY=1) as [yje]  ,(SELECT -sum(e.[SPSL]) from SPCK_Table e where e.SPZL_id=b.id and e.CKYY=1 and e.SPXSJ=0) as [BS]  ,(SELECT sum(f.[SPSL]) from SPCK_Table f where f.SPZL_id=b.id and f.CKYY=2) as [JHZL]  ,(SELECT sum(g.[SPSL]*g.JHJ) from SPCK_Table g where g.SPZL_id=b.id and g.CKYY=2) as [JHZJE]  from SPZLAndSPJG b where b.spdl_id={0} group by b.id,b.spmc,b.sptm,b.SPDQZKJ,b.spdl_id,b.spbm,b.spdw order by b.spdl_id ", dl_id.ToString());
                System.Data.OleDb.OleDbDataAdapter da = new OleDbDataAdapter(m_sql, con);
                da.Fill(spzl_table);
                if (spzl_table.Rows.Count > 0)
                    return spzl_table;
                else
                    return null;
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// 通过选择的行号获取该行的商品ID
        /// </summary>
        /// <param name="selrow">选择的行号</param>
        /// <returns>该行的商品ID</returns>
        public int GetRowSPid(int selrow)
        {
            // Same checks and result as GetSelSPid. Both read the table left by the most recent
            // query.
            if (spzl_table.Rows.Count <= selrow)
                return 0;

            if (spzl_table.Rows[selrow].RowState == DataRowState.Deleted || spzl_table.Rows[selrow].RowState == DataRowState.Detached)
                return 0;
            return Convert.ToInt32(spzl_table.Rows[selrow]["id"]);
        }
        /// <summary>
        /// 通过商品ID删除某商品
        /// </summary>
        /// <param name="id">商品ID</param>
        /// <returns>删除的记录数,失败返回0</returns>
        public int DelSPForid(int id)
        {
            try
            {
                // Deletes from SPZL_Table, not from SPZLAndSPJG that the lookups read. spzl_table
                // is left as it is, so an already loaded table still shows the removed goods until
                // it is reloaded.
                string m_sql = string.Format("delete from SPZL_Table where id={0}", id.ToString());
                OleDbCommand comm = new OleDbCommand(m_sql, con);
                int result = comm.ExecuteNonQuery();
                // The affected-row count is 0 when no row has that id. A thrown exception also
                // gives 0, below.
                return result;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// 通过条码、商品编码或者名称获得商品的指定数据
        /// </summary>
        /// <param name="sptm">条码或者商品编码</param>
        /// <returns>返回该商品数据,没有找到则返回null</returns>
        public DataTable GetSPZLAndJGTable(string sptm)
        {
            try
            {
                spzl_table.Clear();//清除现有记录
                string m_sql = null;
                if (sptm != null)
                {
                    // Placeholder order here is sptm, spbm, then the like pattern, and the
                    // AddWithValue calls below follow that order.
                    m_sql = "SELECT id,[spmc],[sptm],[spbm],[spdl_id],[spdw],dqjg_id,[SPLSJ],[SPZDLSJ],[SPDQZKJ],[SPHYJ],[SPZPSM],[KYSZP],[SPZP_id],[SPHYJ2],[SPHYJ3],[SPHYJ4],[jf],(select SPDL_Table.dlmc from SPDL_Table where SPDL_Table.id=SPZLAndSPJG.spdl_id) as [dlmc] FROM SPZLAndSPJG where sptm=? or spbm=?  or spmc like ? order by [spdl_id]";
                }
                else
                {
                    // Without a filter every goods row is loaded, ordered by category id.
                    m_sql = string.Format("SELECT id,[spmc],[sptm],[spbm],[spdl_id],[spdw],dqjg_id,[SPLSJ],[SPZDLSJ],[SPDQZKJ],[SPHYJ],[SPZPSM],[KYSZP],[SPZP_id],[SPHYJ2],[SPHYJ3],[SPHYJ4],[jf],(select SPDL_Table.dlmc from SPDL_Table where SPDL_Table.id=SPZLAndSPJG.spdl_id) as [dlmc] FROM SPZLAndSPJG order by [spdl_id]");
                }
                System.Data.OleDb.OleDbDataAdapter da = new OleDbDataAdapter(m_sql, con);
                if (sptm != null)
                {
                    da.SelectCommand.Parameters.AddWithValue("@sptm", sptm);
                    da.SelectCommand.Parameters.AddWithValue("@spbm", sptm);
                    da.SelectCommand.Parameters.AddWithValue("@spmc", "%" + sptm + "%");
                }
                da.Fill(spzl_table);
                if (spzl_table.Rows.Count > 0)
                    return spzl_table;
                else
                    return null;
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// 通过类别获得商品的指定数据,dl_id==0返回全部商品
        /// </summary>
        /// <param name="dl_id">类别ID</param>
        /// <returns>返回该商品数据,没有找到则返回null</returns>
        public DataTable GetSPZLAndJGTableForDL(int dl_id)
        {
            try
            {
                spzl_table.Clear();//清除现有记录
                string m_sql = null;

                // 0 means no category filter. Only the filtered query has an order by, so the full
                // list comes back in whatever order the provider returns.
                if (dl_id != 0)
                {
                    m_sql = string.Format("SELECT id,[spmc],[sptm],[spbm],[spdl_id],[spdw],dqjg_id,[SPLSJ],[SPZDLSJ],[SPDQZKJ],[SPHYJ],[SPZPSM],[KYSZP],[SPZP_id],[SPHYJ2],[SPHYJ3],[SPHYJ4],[jf],(select SPDL_Table.dlmc from SPDL_Table where SPDL_Table.id=SPZLAndSPJG.spdl_id) as [dlmc] FROM SPZLAndSPJG where spdl_id={0} order by [spdl_id]", dl_id.ToString());
                }
                else
                {
                    m_sql = string.Format("SELECT id,[spmc],[sptm],[spbm],[spdl_id],[spdw],dqjg_id,[SPLSJ],[SPZDLSJ],[SPDQZKJ],[SPHYJ],[SPZPSM],[KYSZP],[SPZP_id],[SPHYJ2],[SPHYJ3],[SPHYJ4],[jf],(select SPDL_Table.dlmc from SPDL_Table where SPDL_Table.id=SPZLAndSPJG.spdl_id) as [dlmc] FROM SPZLAndSPJG ");
                }
                System.Data.OleDb.OleDbDataAdapter da = new OleDbDataAdapter(m_sql, con);
                da.Fill(spzl_table);
                if (spzl_table.Rows.Count > 0)
                    return spzl_table;
                else
                    return null;
            }
            catch (Exception e)
            {
                return null;
            }
        }


        /// <summary>
        /// 通过商品ID寻找相应的DATATABLE的行号
        /// </summary>
        /// <param name="spzlid"></param>
        /// <returns></returns>
        public int GetIdInRow(int spzlid)
        {
            // Returns the position in spzl_table of the row whose first column equals spzlid, or
            // -1. Column 0 is id in every query this class runs.
            int iflag = -1;
            bool rr = false;
            int i = 0;
            // 0 is treated as "no id" and answered with -1 without scanning.
            if (spzlid == 0)
                return -1;
            // Trace with loaded ids 5, 9, 12. Looking for 9, row 0 fails, i becomes 1, row 1
            // matches and 1 is returned. Looking for 7, i reaches 3 and the result is -1. An empty
            // table breaks out at once with -1. So does a Deleted or Detached row met before the
            // match, even if a later row holds the id.
            do
            {
                if (spzl_table.Rows.Count > i && spzl_table.Rows[i].RowState != DataRowState.Detached && spzl_table.Rows[i].RowState != DataRowState.Deleted)
                {
                    if (Convert.ToInt32(spzl_table.Rows[i][0]) == spzlid)
                    {
                        iflag = i;
                        rr = true;
                    }
                    else
                    {
                        i++;
                        if (i >= spzl_table.Rows.Count)
                        {
                            iflag = -1;
                            rr = true;
                        }
                    }
                }
                else
                {
                    break;
                }
            }
            while (!rr && spzl_table.Rows.Count > i);

            return iflag;
        }
        #endregion

        #region SPBARCODE

        /// <summary>
        /// 通过商品id 查询该商品的条码
        /// </summary>
        /// <param name="spzlid"></param>
        /// <returns></returns>
        public string GetSPIDForTM(int spzlid)
        {

            string barcode = null;
            try
            {
                // Reads straight from the database rather than from spzl_table, so the result does
                // not depend on what was last loaded.
                string m_sql = string.Format("select sptm from SPZLAndSPJG where  SPZLAndSPJG.id={0}", spzlid.ToString());
                using (OleDbCommand comm = new OleDbCommand(m_sql, con))
                {
                    // This reader is closed before each return below. An open reader blocks
                    // further commands on the same OLE DB connection.
                    OleDbDataReader privilege = comm.ExecuteReader();
                    if (!privilege.HasRows)
                    {
                        privilege.Close();
                        return null;
                    }
                    // If several rows share the id, the last one read wins. A NULL sptm becomes an
                    // empty string through Convert.ToString.
                    while (privilege.Read())
                    {
                        barcode = Convert.ToString(privilege["sptm"]);

                    }
                    privilege.Close();
                    return barcode;
                }
            }
            catch (Exception e)
            {

                // A failure returns null, the same value as a missing row.
                return null;
            }

        }
        /// <summary>
        ///  通过商品id 查该商品的大类ID
        /// </summary>
        /// <param name="spzlid"></param>
        /// <returns></returns>
        public int GetSPIDForDLid(int spzlid)
        {

            int dlid = 0;
            try
            {
                string m_sql = string.Format("select spdl_id from SPZLAndSPJG where  SPZLAndSPJG.id={0}", spzlid.ToString());
                using (OleDbCommand comm = new OleDbCommand(m_sql, con))
                {
                    OleDbDataReader privilege = comm.ExecuteReader();
                    if (!privilege.HasRows)
                    {
                        privilege.Close();
                        return 0;
                    }
                    while (privilege.Read())
                    {
                        // A NULL spdl_id makes Convert.ToInt32 throw. The catch turns that into 0,
                        // the same value as a missing row.
                        dlid = Convert.ToInt32(privilege["spdl_id"]);

                    }
                    privilege.Close();
                    return dlid;
                }
            }
            catch (Exception e)
            {

                return 0;
            }
        }
        #endregion


        //释放;程序中过程使用了虚拟表与数据库进行交互的，为了减少内存资源及速度，在这里强制释放

        public void  Dispose()
        {
            // Only the shared table is released, and con is left to its owner. Any table a query
            // returned earlier is this same object and is disposed along with it.
            spzl_table.Dispose();
        }

    }
}
