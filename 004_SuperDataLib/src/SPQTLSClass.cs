/*
 * Deletes rows from SPQTXS_Table through con, either one row by id or every row. The caller must
 * assign con and open it first. Any exception is caught and dropped, so neither method reports a
 * failure or how many rows went.
 */
using System;
using System.Data.OleDb;


namespace SuperDataLib
{
    /// <summary>
    /// 其他零售表
    /// </summary>
    public class SPQTLSClass
    {
        public OleDbConnection con = null;//系统零售借口通过连接数据库

        #region 删除小票信息
        /// <summary>
        /// 通过ID删除一条该小票信息
        /// </summary>
        /// <param name="id">ID</param>
        public void DelLSD(int id)
        {
            try
            {
                string m_sql = string.Format("delete from SPQTXS_Table where id={0}", id.ToString());
                OleDbCommand comm = new OleDbCommand(m_sql, con);
                int result = comm.ExecuteNonQuery();
            }
            catch (Exception e)
            {
            }
        }


        /// <summary>
        /// 删除全部小票信息
        /// </summary>
        public void DelLALLCK()
        {
            try
            {

                // With no where clause this removes every row in the table, and the affected-row
                // count is thrown away.
                string m_sql = string.Format("delete from SPQTXS_Table ");
                OleDbCommand comm = new OleDbCommand(m_sql, con);
                int result = comm.ExecuteNonQuery();
            }
            catch (Exception e)
            {

            }
        }
        #endregion
    }
}
