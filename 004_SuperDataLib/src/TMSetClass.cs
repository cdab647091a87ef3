/*
 * Reads and writes rows of TMSet_Table chosen by id, and looks up one goods row by code or name.
 * The four Get methods each run the same select * for an id and read one column: BSM, SPM, ZSM or
 * XSM. They return null/false or 0 when the row is missing or anything throws. UpdataTMSet and
 * SetHYBS write all four columns at once with a positional update, and SetHYBS targets row 3.
 * CZSpzl copies the matching goods row into its ref arguments. Every method needs con assigned and
 * opened beforehand.
 */
using System;
using System.Data;
using System.Data.OleDb;


namespace SuperDataLib
{
    /// <summary>
    /// 标识码设置表
    /// </summary>
    public class TMSetClass
    {

        public OleDbConnection con = null;
        /// <summary>
        /// Returns true and stores BSM into bsm when the row exists. A missing row or any error
        /// sets bsm to null and returns false. A stored NULL reads as an empty string and still
        /// returns true.
        /// </summary>
        public bool GetBSM(int id, ref string bsm)
        {

            try
            {
                string m_sql = string.Format("select * from TMSet_Table where id={0}", id.ToString());
                using (OleDbCommand comm = new OleDbCommand(m_sql, con))
                {
                    using (OleDbDataReader privilege = comm.ExecuteReader())
                    {
                        if (!privilege.HasRows)
                        {
                            bsm = null;
                            return false;
                        }
                        // With a unique id this runs once. If several rows match, bsm ends up with
                        // the last one.
                        while (privilege.Read())
                        {
                            bsm = Convert.ToString(privilege["BSM"]);

                        }
                        privilege.Close();
                        return true;
                    }
                }
            }
            catch (Exception e)
            {

                bsm = null;
                return false;
            }


        }

        public int GetSPM(int id)
        {
            int spm = 0;
            try
            {
                // GetSPM, GetZSM and GetXSM each rerun this same query, so reading all three
                // settings costs three round trips.
                string m_sql = string.Format("select * from TMSet_Table where id={0}", id.ToString());
                using (OleDbCommand comm = new OleDbCommand(m_sql, con))
                {
                    using (OleDbDataReader privilege = comm.ExecuteReader())
                    {
                        if (!privilege.HasRows)
                        {
                            spm = 0;
                            return 0;
                        }
                        while (privilege.Read())
                        {
                            // A NULL SPM is skipped and leaves 0. The result 0 therefore covers a
                            // missing row, a NULL value and an error alike.
                            if (privilege["SPM"] != Convert.DBNull) spm = Convert.ToInt32(privilege["SPM"]);

                        }
                        privilege.Close();
                        return spm;
                    }
                }
            }
            catch (Exception e)
            {
                spm = 0;
                return 0;
            }


        }

        public int GetZSM(int id)
        {
            int spm = 0;
            try
            {
                string m_sql = string.Format("select * from TMSet_Table where id={0}", id.ToString());
                using (OleDbCommand comm = new OleDbCommand(m_sql, con))
                {
                    using (OleDbDataReader privilege = comm.ExecuteReader())
                    {
                        if (!privilege.HasRows)
                        {
                            return 0;
                        }
                        while (privilege.Read())
                        {
                            // There is no DBNull check here. A NULL ZSM makes Convert.ToInt32
                            // throw InvalidCastException, the catch returns 0, and the outcome
                            // matches GetSPM.
                            spm = Convert.ToInt32(privilege["ZSM"]);

                        }
                        privilege.Close();
                        return spm;
                    }
                }
            }
            catch (Exception e)
            {
                return 0;
            }


        }

        public int GetXSM(int id)
        {
            int spm = 0;
            try
            {
                string m_sql = string.Format("select * from TMSet_Table where id={0}", id.ToString());
                using (OleDbCommand comm = new OleDbCommand(m_sql, con))
                {
                    using (OleDbDataReader privilege = comm.ExecuteReader())
                    {
                        if (!privilege.HasRows)
                        {
                            return 0;
                        }
                        while (privilege.Read())
                        {
                            // Same behaviour as GetZSM, for the XSM column.
                            spm = Convert.ToInt32(privilege["XSM"]);

                        }
                        privilege.Close();
                        return spm;
                    }
                }
            }
            catch (Exception e)
            {
                return 0;
            }


        }
        public int UpdataTMSet(string bsm, int spm, int zsm, int xsm, int id)
        {
            try
            {
                // OLE DB binds ? by position, so the Add calls below must stay in the order BSM,
                // SPM, ZSM, XSM, id.
                using (OleDbCommand updatecustomer = new OleDbCommand("update TMSet_Table  set BSM=?,SPM=?,ZSM=?,XSM=? where id=? ", con))
                {

                    updatecustomer.Parameters.Add("@BSM", OleDbType.VarWChar, 50, "BSM").Value = bsm;
                    updatecustomer.Parameters.Add("@SPM", OleDbType.Integer, 4, "SPM").Value = spm;
                    updatecustomer.Parameters.Add("@ZSM", OleDbType.Integer, 4, "ZSM").Value = zsm;
                    updatecustomer.Parameters.Add("@XSM", OleDbType.Integer, 4, "XSM").Value = xsm;
                    updatecustomer.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = id;

                    int result = updatecustomer.ExecuteNonQuery();
                    // Returns the affected-row count. It is 0 when no row has that id, and 0 as
                    // well when the command throws.
                    return result;
                }
            }

            catch (Exception e)
            {

                return 0;
            }



        }

        public int CZSpzl(ref string bm, ref string spmc, ref double spxsj, ref string spdw)
        {
            // Null inputs are replaced by "0" before the query, and the caller sees that change
            // through ref even when nothing is found. A name of "0" then matches any spmc
            // containing a 0.
            if (bm == null) bm = "0";
            if (spmc == null) spmc = "0";
            try
            {
                int spzlid = 0;
                string m_sql = null;//临时保存SQL语句使用
                // Matches an exact spbm, or an spmc containing the given name anywhere; for
                // example, 'ab' hits 'xaby'.
                m_sql = "select id as [id],spmc as [spmc],spdw as [spdw],spbm as [spbm],SPDQZKJ as [SPDQZKJ]  from SPZLAndSPJG where spbm=? or spmc like ?";

                OleDbCommand comm = new OleDbCommand();
                comm.Connection = con;//接口与连接关联
                comm.CommandType = CommandType.Text;
                comm.CommandText = m_sql;
                comm.Parameters.AddWithValue("@spbm", bm);
                comm.Parameters.AddWithValue("@spmc", "%" + spmc + "%");
                // The reader and the command are closed on every return path, including the
                // no-rows return and when an exception is thrown.
                using (comm)
                using (OleDbDataReader privilege = comm.ExecuteReader())//获得记录结果集  
                {

                    if (!privilege.HasRows)
                    {
                        return 0;
                    }

                    // Each matched row overwrites the ref values. With several matches the caller
                    // gets the last row's id and columns, not a merge.
                    while (privilege.Read())
                    {
                        //从记录结果集中获得相关信息
                        spzlid = Convert.ToInt32(privilege["id"]);
                        if (Convert.IsDBNull(privilege["spmc"]))
                        {
                            spmc = null;
                        }
                        else
                        {
                            spmc = Convert.ToString(privilege["spmc"]);

                        }
                        // A NULL SPDQZKJ comes back as 0 in spxsj, while NULL text columns come
                        // back as null.
                        if (Convert.IsDBNull(privilege["SPDQZKJ"]))
                        {
                            spxsj = 0;
                        }
                        else
                        {
                            spxsj = Convert.ToDouble(privilege["SPDQZKJ"]);
                        }

                        if (Convert.IsDBNull(privilege["spdw"]))
                        {
                            spdw = null;
                        }
                        else
                        {
                            spdw = Convert.ToString(privilege["spdw"]);
                        }
                        if (Convert.IsDBNull(privilege["spbm"]))
                        {
                            bm = null;
                        }
                        else
                        {
                            bm = Convert.ToString(privilege["spbm"]);

                        }

                    }
                    privilege.Close();
                    // This is the id of the last row read. When no row matched, 0 was returned
                    // above and the ref values keep what was passed, apart from the "0"
                    // substitution.
                    return spzlid;
                }

            }
            catch (Exception e)
            {
                // An exception also returns 0, and any ref values the loop had already written
                // keep their new contents.
                return 0;
            }
        }

        /// <summary>
        /// 设置标识码(取前3位,不足3位则不设置)
        /// </summary>
        /// <param name="BSM">标识码</param>
        public void SetHYBS(string BSM)
        {

            try
            {

                string bs = null;
                // Only the first three characters are stored: '12345' becomes '123' and 'abc' is
                // kept as is. Anything shorter than three returns without touching the table. A
                // null BSM throws on Length, and the catch ends the call silently.
                if (BSM.Length > 3)
                {
                    bs = BSM.Substring(0, 3);
                }
                else if (BSM.Length < 3)
                {
                    return;
                }
                else
                {
                    bs = BSM;

                }
                // Writes to row 3 with "0" in SPM, ZSM and XSM, so setting the code also resets
                // those three columns. The affected-row count is not passed back to the caller.
                using (OleDbCommand updatecustomer = new OleDbCommand("update TMSet_Table  set BSM=?,SPM=?,ZSM=?,XSM=? where id=? ", con))
                {

                    // bs is at most three characters, well under the declared parameter size of
                    // 50.
                    updatecustomer.Parameters.Add("@BSM", OleDbType.VarWChar, 50, "BSM").Value = bs;
                    updatecustomer.Parameters.Add("@SPM", OleDbType.Integer, 4, "SPM").Value = "0";
                    updatecustomer.Parameters.Add("@ZSM", OleDbType.Integer, 4, "ZSM").Value = "0";
                    updatecustomer.Parameters.Add("@XSM", OleDbType.Integer, 4, "XSM").Value = "0";
                    updatecustomer.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = 3;

                    int result = updatecustomer.ExecuteNonQuery();
                    return;
                }
            }

            catch (Exception e)
            {


            }


        }

    }
}
