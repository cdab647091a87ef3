using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using Super;

namespace SuperDataLib
{
    public class SPRKClass
    {
        DataTable sprktemp_table = new DataTable();
        public OleDbConnection con;
        /// <summary>
        ///获取零售表
        /// </summary>
        /// <returns></returns>
        public DataTable GetCurrentTB()
        {
            try
            {
                string stCmd = string.Format("select * from SPRKTemp_Table");
                OleDbDataAdapter adapter = new OleDbDataAdapter(stCmd, con);
                // Fill appends into the same field table on each call, so calling this twice
                // without ClearCurrentTB can duplicate rows unless the table has a primary key to
                // merge on. The table also keeps the schema from the first load.
                adapter.Fill(sprktemp_table);
                return sprktemp_table;
            }
            catch (Exception)
            {
                // Any failure returns null rather than the table, so callers must check for null.
                return null;
            }
        }
        /// <summary>
        ///清除零售表
        /// </summary>
        /// <returns></returns>
        public void ClearCurrentTB()
        {
            // Clear empties the rows without touching the database, so nothing is saved until SPRK
            // writes them out.
            sprktemp_table.Clear();
        }

        /// <summary>
        /// 查找与ID相同的行
        /// </summary>
        /// <param name="id"></param>
        /// <param name="rowcount"></param>
        /// <returns></returns>
        private DataRow CZTemp_tableRow(int id, ref int rowcount, ref int maxid)
        {
            // rowcount is always reset, and maxid is only written when id is 0. When id is 0 the
            // method returns null and the caller always appends a new row.
            rowcount = 0;
            if (id == 0)
            {
                int maximum = 0;
                int cmpare;
                for (int i = 0; i < sprktemp_table.Rows.Count; i++)
                {
                    // Deleted rows are skipped because reading their values throws. A Deleted row
                    // counts neither toward the maximum nor as a match.
                    if (sprktemp_table.Rows[i].RowState != DataRowState.Detached && sprktemp_table.Rows[i].RowState != DataRowState.Deleted)
                    {
                        // Unlike the search below, this reads the column by name, so it and index
                        // 0 refer to the same field only while "id" is the first column.
                        cmpare = Convert.ToInt32(sprktemp_table.Rows[i]["id"]);
                        if (cmpare > maximum)
                        {
                            maximum = cmpare;
                        }
                    }
                }
                maxid = maximum;
                return null;
            }
            DataRow row = null;
            bool fined = false;
            int k = 0;
            while (!fined && sprktemp_table.Rows.Count > k)
            {
                if (sprktemp_table.Rows.Count > k && sprktemp_table.Rows[k].RowState != DataRowState.Detached && sprktemp_table.Rows[k].RowState != DataRowState.Deleted)
                {
                    // This compares column 0, while the maximum scan reads the "id" column by
                    // name.
                    if (Convert.ToInt32(sprktemp_table.Rows[k][0]) == id)
                    {
                        rowcount = k;
                        row = sprktemp_table.Rows[k];
                        fined = true;
                    }
                    else
                    {
                        k++;
                        if (k >= sprktemp_table.Rows.Count)
                        {
                            rowcount = k;
                            fined = true;
                            row = null;
                        }
                    }
                }
                else
                {
                    // A Detached or Deleted row is passed over, and the rows after it are compared.
                    k++;
                }
            }
            return row;
        }
        /// <summary>
        /// 查找与spzl相同的行(当选择自动增加时为了合并商品名称)
        /// </summary>
        /// <param name="spzlid"></param>
        /// <param name="rowcount"></param>
        /// <returns></returns>
        private DataRow CZTemp_tableRowForSPZL(int spzlid, ref int rowcount)
        {
            rowcount = 0;
            DataRow row = null;
            bool fined = false;
            int k = 0;
            while (!fined && sprktemp_table.Rows.Count > k)
            {
                if (sprktemp_table.Rows.Count > k && sprktemp_table.Rows[k].RowState != DataRowState.Detached && sprktemp_table.Rows[k].RowState != DataRowState.Deleted)
                {
                    if (Convert.ToInt32(sprktemp_table.Rows[k]["spzl_id"]) == spzlid)
                    {
                        rowcount = k;
                        row = sprktemp_table.Rows[k];
                        fined = true;
                    }
                    else
                    {
                        k++;
                        if (k >= sprktemp_table.Rows.Count)
                        {
                            rowcount = k;
                            fined = true;
                            row = null;
                        }
                    }
                }
                else
                {
                    k++;
                }
            }
            return row;
        }
        /// <summary>
        /// 把数据写进零售表的行中
        /// </summary>
        /// <param name="sprkdata"></param>
        /// <param name="row"></param>
        private void SetRowData(SPRKStruct sprkdata, ref DataRow row)
        {
            row["id"] = sprkdata.id;
            if (sprkdata.ghs == null)
            {
                row["ghs"] = DBNull.Value;
            }
            else
            {
                row["ghs"] = sprkdata.ghs;
            }
            row["ghs_id"] = sprkdata.ghs_id;
            row["hyj1"] = sprkdata.hyj1;
            row["hyj2"] = sprkdata.hyj2;
            row["hyj3"] = sprkdata.hyj3;
            row["hyj4"] = sprkdata.hyj4;
            row["kjf"] = sprkdata.kjf;
            if (sprkdata.SM == null)
            {
                row["SM"] = DBNull.Value;
            }
            else
            {
                row["SM"] = sprkdata.SM;
            }
            if (sprkdata.spbm == null)
            {
                row["spbm"] = DBNull.Value;
            }
            else
            {
                row["spbm"] = sprkdata.spbm;
            }
            if (sprkdata.spdi_id == 0)
            {
                row["spdi_id"] = 0;
            }
            else
            {
                row["spdi_id"] = sprkdata.spdi_id;
            }
            if (sprkdata.spdl == null)
            {
                row["spdl"] = DBNull.Value;
            }
            else
            {
                row["spdl"] = sprkdata.spdl;
            }
            if (sprkdata.spdqlsj == 0)
            {
                row["spdqlsj"] = 0;
            }
            else
            {
                row["spdqlsj"] = sprkdata.spdqlsj;
            }
            if (sprkdata.spdw == null)
            {
                row["spdw"] = DBNull.Value;
            }
            else
            {
                row["spdw"] = sprkdata.spdw;
            }
            if (sprkdata.spjg_id == 0)
            {
                row["spjg_id"] = 0;
            }
            else
            {
                row["spjg_id"] = sprkdata.spjg_id;
            }
            if (sprkdata.spjj == 0)
            {
                row["spjj"] = 0;
            }
            else
            {
                row["spjj"] = sprkdata.spjj;
            }
            if (sprkdata.splsj == 0)
            {
                row["splsj"] = 0;
            }
            else
            {
                row["splsj"] = sprkdata.splsj;
            }
            if (sprkdata.spmc == null)
            {
                row["spmc"] = DBNull.Value;
            }
            else
            {
                row["spmc"] = sprkdata.spmc;
            }
            if (sprkdata.spsl == 0)
            {
                row["spsl"] = 0;
            }
            else
            {
                row["spsl"] = sprkdata.spsl;
            }
            if (sprkdata.sptm == null)
            {
                row["sptm"] = DBNull.Value;
            }
            else
            {
                row["sptm"] = sprkdata.sptm;
            }
            if (sprkdata.spzl_id == 0)
            {
                row["spzl_id"] = 0;
            }
            else
            {
                row["spzl_id"] = sprkdata.spzl_id;
            }
            if (sprkdata.zdlsj == 0)
            {
                row["zdlsj"] = 0;
            }
            else
            {
                row["zdlsj"] = sprkdata.zdlsj;
            }
            if (sprkdata.zpbm == null)
            {
                row["zpbm"] = 0;
            }
            else
            {
                row["zpbm"] = sprkdata.zpbm;
            }

            //计算进货金额
            double jhje = sprkdata.spsl * sprkdata.spjj;
            row["jhje"] = jhje;
        }
        /// <summary>
        /// 把进货数据加入零售表中
        /// </summary>
        /// <param name="sprkdata"></param>
        /// <returns></returns>
        public int InsertTempTable(SPRKStruct sprkdata)
        {
            // A missing barcode adds nothing and returns 0. Callers cannot tell this apart from
            // "row 0".
            if (sprkdata.sptm == null) return 0;
            else
            {
                // Leading zeros are stripped before the row is written, so "00123" is stored as
                // "123". A barcode of only zeros becomes an empty string.
                sprkdata.sptm = sprkdata.sptm.TrimStart('0');
                int maxid = 0;
                int rowcount = -1;
                try
                {
                    DataRow row = CZTemp_tableRow(sprkdata.id, ref rowcount, ref maxid);
                    if (row == null)
                    {
                        //添加
                        row = sprktemp_table.NewRow();
                        // Only the id == 0 lookup sets maxid; a nonzero id that matches no row
                        // leaves maxid at 0, so the new row is stored with id 1. With rows of ids
                        // 3, 5 and 7 and id 0 passed in, the new row takes id 8.
                        sprkdata.id = maxid + 1;
                        SetRowData(sprkdata, ref row);
                        sprktemp_table.Rows.Add(row);
                        // After an append, the return value is the new row count, which is the new
                        // row's index plus 1. After an update, it is the index of the updated row.
                        rowcount = sprktemp_table.Rows.Count;
                    }
                    else
                    {
                        //修改
                        SetRowData(sprkdata, ref row);
                    }
                    return rowcount;
                }
                catch (Exception)
                {
                    // Any failure while reading or writing the row returns -1.
                    return -1;
                }
            }
        }
        /// <summary>
        /// 把进货数据加入零售表中(自动增加)
        /// </summary>
        /// <param name="sprkdata"></param>
        /// <returns></returns>
        public int InsertTempTableForAuto(SPRKStruct sprkdata)
        {
            if (sprkdata.sptm == null) return 0;
            else
            {
                sprkdata.sptm = sprkdata.sptm.TrimStart('0');
                int maxid = 0;
                int rowcount = -1;
                try
                {
                    bool isadd = false;
                    // A row with the same spzl_id is checked first, so scanning the same product
                    // again adds 1 to that row's quantity instead of adding a row. Only when no
                    // row matches is the lookup by id used.
                    DataRow row = CZTemp_tableRowForSPZL(sprkdata.spzl_id, ref rowcount);
                    if (row == null)
                        row = CZTemp_tableRow(sprkdata.id, ref rowcount, ref maxid);
                    else
                        isadd = true;
                    if (row == null)
                    {
                        //添加

                        row = sprktemp_table.NewRow();
                        sprkdata.id = maxid + 1;
                        SetRowData(sprkdata, ref row);
                        sprktemp_table.Rows.Add(row);
                        rowcount = sprktemp_table.Rows.Count;
                    }
                    else
                    {
                        //修改
                        if (isadd)
                        {
                            // rowcount here is the index that CZTemp_tableRowForSPZL found, so it
                            // points at the matched row before it is overwritten below. An
                            // existing quantity of 4 becomes 5. Every other field of the row but
                            // its id is then replaced by the incoming data.
                            sprkdata.spsl = Convert.ToDouble(sprktemp_table.Rows[rowcount]["spsl"]) + 1;
                            sprkdata.id = Convert.ToInt32(row["id"]);
                            // After a merge the return value is the row count, not the index of
                            // the merged row, so the caller sees the same kind of value as after
                            // an append.
                            rowcount = sprktemp_table.Rows.Count;
                        }
                        SetRowData(sprkdata, ref row);
                    }
                    return rowcount;
                }
                catch (Exception)
                {
                    return -1;
                }
            }
        } 
        /// <summary>
        /// 获取零售表行的数据
        /// </summary>
        /// <param name="selrow"></param>
        /// <param name="sprkdata"></param>
        /// <returns></returns>
        public bool GetTempTableRowData(int selrow, ref SPRKStruct sprkdata)
        {
            // selrow is not checked for being negative. A negative index throws instead of
            // returning false.
            if (selrow >= sprktemp_table.Rows.Count  || sprktemp_table.Rows[selrow].RowState == DataRowState.Detached || sprktemp_table.Rows[selrow].RowState == DataRowState.Deleted)
            {
                return false;
            }
            DataRow row = sprktemp_table.Rows[selrow];

            sprkdata.id = Convert.ToInt32(row["id"]);

            if (Convert.IsDBNull(row["ghs"]))
            {
                sprkdata.ghs = null;
            }
            else
            {
                sprkdata.ghs = row["ghs"].ToString();
            }
            if (Convert.IsDBNull(row["ghs_id"]))
            {
                sprkdata.ghs_id = 0;
            }
            else
            {
                sprkdata.ghs_id = Convert.ToInt32(row["ghs_id"]);
            }
            if (Convert.IsDBNull(row["hyj1"]))
            {
                sprkdata.hyj1 = 0;
            }
            else
            {
                sprkdata.hyj1 = Convert.ToDouble(row["hyj1"]);
            }
            if (Convert.IsDBNull(row["hyj2"]))
            {
                sprkdata.hyj2 = 0;
            }
            else
            {
                sprkdata.hyj2 = Convert.ToDouble(row["hyj2"]);
            }
            if (Convert.IsDBNull(row["hyj3"]))
            {
                sprkdata.hyj3 = 0;
            }
            else
            {
                sprkdata.hyj3 = Convert.ToDouble(row["hyj3"]);
            }
            if (Convert.IsDBNull(row["hyj4"]))
            {
                sprkdata.hyj4 = 0;
            }
            else
            {
                sprkdata.hyj4 = Convert.ToDouble(row["hyj4"]);
            }
            if (Convert.IsDBNull(row["kjf"]))
            {
                sprkdata.kjf = false;
            }
            else
            {
                sprkdata.kjf = Convert.ToBoolean(row["kjf"]);
            }
            if (Convert.IsDBNull(row["SM"]))
            {
                sprkdata.SM = null;
            }
            else
            {
                sprkdata.SM = row["SM"].ToString();
            }
            // spbm is read without a DBNull check, so a null code comes back as an empty string,
            // not null.
            sprkdata.spbm = row["spbm"].ToString();
            if (Convert.IsDBNull(row["spdi_id"]))
            {
                sprkdata.spdi_id = 0;
            }
            else
            {
                sprkdata.spdi_id = Convert.ToInt32(row["spdi_id"]);
            }
            if (Convert.IsDBNull(row["spdl"]))
            {
                sprkdata.spdl = null;
            }
            else
            {
                sprkdata.spdl = row["spdl"].ToString();
            }
            if (Convert.IsDBNull(row["spdqlsj"]))
            {
                sprkdata.spdqlsj = 0;
            }
            else
            {
                sprkdata.spdqlsj = Convert.ToDouble(row["spdqlsj"]);
            }
            if (Convert.IsDBNull(row["spdw"]))
            {
                sprkdata.spdw = null;
            }
            else
            {
                sprkdata.spdw = row["spdw"].ToString();
            }
            if (Convert.IsDBNull(row["spjg_id"]))
            {
                sprkdata.spjg_id = 0;
            }
            else
            {
                sprkdata.spjg_id = Convert.ToInt32(row["spjg_id"]);
            }
            if (Convert.IsDBNull(row["spjj"]))
            {
                sprkdata.spjj = 0;
            }
            else
            {
                sprkdata.spjj = Convert.ToDouble(row["spjj"]);
            }
            if (Convert.IsDBNull(row["splsj"]))
            {
                sprkdata.splsj = 0;
            }
            else
            {
                sprkdata.splsj = Convert.ToDouble(row["splsj"]);
            }
            if (Convert.IsDBNull(row["spmc"]))
            {
                sprkdata.spmc = null;
            }
            else
            {
                sprkdata.spmc = row["spmc"].ToString();
            }
            if (Convert.IsDBNull(row["spsl"]))
            {
                sprkdata.spsl = 0;
            }
            else
            {
                sprkdata.spsl = Convert.ToDouble(row["spsl"]);
            }
            if (Convert.IsDBNull(row["sptm"]))
            {
                sprkdata.sptm = null;
            }
            else
            {
                sprkdata.sptm = row["sptm"].ToString();
            }
            if (Convert.IsDBNull(row["spzl_id"]))
            {
                sprkdata.spzl_id = 0;
            }
            else
            {
                sprkdata.spzl_id = Convert.ToInt32(row["spzl_id"]);
            }
            if (Convert.IsDBNull(row["zdlsj"]))
            {
                sprkdata.zdlsj = 0;
            }
            else
            {
                sprkdata.zdlsj = Convert.ToDouble(row["zdlsj"]);
            }
            if (Convert.IsDBNull(row["zpbm"]))
            {
                sprkdata.zpbm = null;
            }
            else
            {
                sprkdata.zpbm = row["zpbm"].ToString();
            }
            

            return true;
        }
        /// <summary>
        /// 查公司关联表的商品资料和商品价格
        /// </summary>
        /// <param name="spzlid"></param>
        /// <param name="sptm"></param>
        /// <param name="sprkdata"></param>
        /// <returns></returns>
        public bool GetSPZLAndJG(int spzlid, string sptm, ref SPRKStruct sprkdata)
        {
            string Command = null;
            // With spzlid 0 the product is looked up by barcode or by code, with sptm bound to
            // both placeholders in order. Otherwise it is looked up by id. OleDb placeholders are
            // positional, so the two Add calls must stay in the same order as the ? marks.
            if (spzlid == 0)
            {
                Command = "SELECT id,[spmc],[sptm],[spbm],[spdl_id],[spdw],dqjg_id,[SPLSJ],[SPZDLSJ],[SPDQZKJ],[SPHYJ],[SPZPSM],[KYSZP],[SPZP_id],[SPHYJ2],[SPHYJ3],[SPHYJ4],[jf],(select SPDL_Table.dlmc from SPDL_Table where SPDL_Table.id=SPZLAndSPJG.spdl_id) as [dlmc] FROM SPZLAndSPJG where sptm=? or spbm=? order by [spdl_id]";
            }
            else
            {
                Command = string.Format("SELECT id,[spmc],[sptm],[spbm],[spdl_id],[spdw],dqjg_id,[SPLSJ],[SPZDLSJ],[SPDQZKJ],[SPHYJ],[SPZPSM],[KYSZP],[SPZP_id],[SPHYJ2],[SPHYJ3],[SPHYJ4],[jf],(select SPDL_Table.dlmc from SPDL_Table where SPDL_Table.id=SPZLAndSPJG.spdl_id) as [dlmc] FROM SPZLAndSPJG where id={0} order by [spdl_id]",spzlid.ToString());
            }
            OleDbCommand cmd = new OleDbCommand();
            try
            {
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = Command;
                if (spzlid == 0)
                {
                    cmd.Parameters.Add("@sptm", OleDbType.VarWChar).Value = sptm ?? "";
                    cmd.Parameters.Add("@spbm", OleDbType.VarWChar).Value = sptm ?? "";
                }
                OleDbDataReader dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                {
                    // The reader is not closed on the exception path. With OleDb, a reader left
                    // open on the connection can block later commands on it.
                    dr.Close();
                    return false;
                }
                // Every matching row overwrites the same fields. When several products share a
                // barcode or code, the one returned is the last row in spdl_id order.
                while (dr.Read())
                {
                    sprkdata.spzl_id = Convert.ToInt32(dr["id"]);
                    if (Convert.IsDBNull(dr["spmc"]))
                    {
                        sprkdata.spmc = null;
                    }
                    else
                    {
                        sprkdata.spmc = Convert.ToString(dr["spmc"]);
                    }
                    if (Convert.IsDBNull(dr["sptm"]))
                    {
                        sprkdata.sptm = null;
                    }
                    else
                    {
                        sprkdata.sptm = Convert.ToString(dr["sptm"]);
                    }
                    if (Convert.IsDBNull(dr["spbm"]))
                    {
                        sprkdata.spbm = null;
                    }
                    else
                    {
                        sprkdata.spbm = Convert.ToString(dr["spbm"]);
                    }
                    if (Convert.IsDBNull(dr["spdl_id"]))
                    {
                        sprkdata.spdi_id = 0;
                    }
                    else
                    {
                        sprkdata.spdi_id = Convert.ToInt32(dr["spdl_id"]);
                    }
                    if (Convert.IsDBNull(dr["dlmc"]))
                    {
                        sprkdata.spdl = null;
                    }
                    else
                    {
                        sprkdata.spdl = Convert.ToString(dr["dlmc"]);
                    }
                    if (Convert.IsDBNull(dr["spdw"]))
                    {
                        sprkdata.spdw = null;
                    }
                    else
                    {
                        sprkdata.spdw = Convert.ToString(dr["spdw"]);
                    }
                    if (Convert.IsDBNull(dr["dqjg_id"]))
                    {
                        sprkdata.spjg_id = 0;
                    }
                    else
                    {
                        sprkdata.spjg_id = Convert.ToInt32(dr["dqjg_id"]);
                    }
                    if (Convert.IsDBNull(dr["SPLSJ"]))
                    {
                        sprkdata.splsj = 0;
                    }
                    else
                    {
                        sprkdata.splsj = Convert.ToDouble(dr["SPLSJ"]);
                    }
                    if (Convert.IsDBNull(dr["SPZDLSJ"]))
                    {
                        sprkdata.zdlsj = 0;
                    }
                    else
                    {
                        sprkdata.zdlsj = Convert.ToDouble(dr["SPZDLSJ"]);
                    }
                    if (Convert.IsDBNull(dr["SPDQZKJ"]))
                    {
                        sprkdata.spdqlsj = 0;
                    }
                    else
                    {
                        sprkdata.spdqlsj = Convert.ToDouble(dr["SPDQZKJ"]);
                    }
                    if (Convert.IsDBNull(dr["SPHYJ"]))
                    {
                        sprkdata.hyj1 = 0;
                    }
                    else
                    {
                        sprkdata.hyj1 = Convert.ToDouble(dr["SPHYJ"]);
                    }
                    if (Convert.IsDBNull(dr["SPHYJ2"]))
                    {
                        sprkdata.hyj2 = 0;
                    }
                    else
                    {
                        sprkdata.hyj2 = Convert.ToDouble(dr["SPHYJ2"]);
                    }
                    if (Convert.IsDBNull(dr["SPHYJ3"]))
                    {
                        sprkdata.hyj3 = 0;
                    }
                    else
                    {
                        sprkdata.hyj3 = Convert.ToDouble(dr["SPHYJ3"]);
                    }
                    if (Convert.IsDBNull(dr["SPHYJ4"]))
                    {
                        sprkdata.hyj4 = 0;
                    }
                    else
                    {
                        sprkdata.hyj4 = Convert.ToDouble(dr["SPHYJ4"]);
                    }
                    if (Convert.IsDBNull(dr["SPZPSM"]))
                    {
                        sprkdata.SM = null;
                    }
                    else
                    {
                        sprkdata.SM = Convert.ToString(dr["SPZPSM"]);
                    }
                    if (Convert.IsDBNull(dr["SPZP_id"]))
                    {
                        sprkdata.zpbm = null;
                    }
                    else
                    {
                        // An SPZP_id of "0" is treated the same as no gift product.
                        if (Convert.ToString(dr["SPZP_id"]) == "0") sprkdata.zpbm = null;
                        else sprkdata.zpbm = Convert.ToString(dr["SPZP_id"]);
                    }
                    if (Convert.IsDBNull(dr["jf"]))
                    {
                        sprkdata.kjf = false;
                    }
                    else
                    {
                        sprkdata.kjf = Convert.ToBoolean(dr["jf"]);
                    }
                }
                dr.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// 把新的记录添加到商品资料表里
        /// </summary>
        /// <param name="sprkdata"></param>
        /// <returns></returns>
        public int SetSPZL(SPRKStruct sprkdata)
        {
            OleDbCommand cmd=null;
            // A nonzero spzl_id updates that product; 0 inserts a new one. The insert has ten
            // placeholders, so the eleventh parameter, @id, has nothing to bind to.
            if (sprkdata.spzl_id != 0)
            {
                cmd = new OleDbCommand("update SPZL_Table set  spmc=?,sptm=?, spbm=?,spdl_id=?,spxl_id=?, spcd=?,spdw=?, dqjg_id=?, spgg=?,spsm=? where id=? ", con);
            }
            else
            {
                cmd = new OleDbCommand("INSERT INTO SPZL_Table (spmc,sptm, spbm,spdl_id,spxl_id, spcd,spdw, dqjg_id, spgg,spsm) VALUES (?,?,?,?,?,?,?,?,?,? )", con);
            }
            try
            {
                if (sprkdata.spmc != null)
                {
                    cmd.Parameters.Add("@spmc", OleDbType.VarWChar, 50, "spmc").Value = (sprkdata.spmc);
                }
                else
                {
                    // A missing name falls back to a fixed default name, and a missing barcode or
                    // code falls back to "0", so these columns are never null.
                    cmd.Parameters.Add("@spmc", OleDbType.VarWChar, 50, "spmc").Value = "无名商品";
                }
                if (sprkdata.sptm != null)
                {
                    cmd.Parameters.Add("@sptm", OleDbType.VarWChar, 50, "sptm").Value = (sprkdata.sptm);
                }
                else
                {
                    cmd.Parameters.Add("@sptm", OleDbType.VarWChar, 50, "sptm").Value = "0";
                }
                if (sprkdata.spbm != null)
                {
                    cmd.Parameters.Add("@spbm", OleDbType.VarWChar, 50, "spbm").Value = (sprkdata.spbm);
                }
                else
                {
                    cmd.Parameters.Add("@spbm", OleDbType.VarWChar, 50, "spbm").Value = "0";
                }
                if (sprkdata.spdi_id != 0)
                {
                    cmd.Parameters.Add("@spdl_id", OleDbType.Integer, 4, "spdl_id").Value = (sprkdata.spdi_id);
                    // The same category id is written to both spdl_id and spxl_id.
                    cmd.Parameters.Add("@spxl_id", OleDbType.Integer, 4, "spxl_id").Value = (sprkdata.spdi_id);
                }
                else
                {
                    cmd.Parameters.Add("@spdl_id", OleDbType.Integer, 4, "spdl_id").Value = (Convert.DBNull);
                    cmd.Parameters.Add("@spxl_id", OleDbType.Integer, 4, "spxl_id").Value = (Convert.DBNull);
                }
                cmd.Parameters.Add("@spcd", OleDbType.VarWChar, 50, "spcd").Value = Convert.DBNull;
                if (sprkdata.spdw != null)
                {
                    cmd.Parameters.Add("@spdw", OleDbType.VarWChar, 50, "spdw").Value = (sprkdata.spdw);
                }
                else
                {
                    cmd.Parameters.Add("@spdw", OleDbType.VarWChar, 50, "spdw").Value = Convert.DBNull;
                }
                if (sprkdata.spjg_id != 0)
                {
                    cmd.Parameters.Add("@dqjg_id", OleDbType.Integer, 4, "dqjg_id").Value = (sprkdata.spjg_id);
                }
                else
                {
                    cmd.Parameters.Add("@dqjg_id", OleDbType.Integer, 4, "dqjg_id").Value = Convert.DBNull;
                }
                cmd.Parameters.Add("@spgg", OleDbType.VarWChar, 50, "spgg").Value = Convert.DBNull;
                cmd.Parameters.Add("@spsm", OleDbType.VarWChar, 50, "spsm").Value = Convert.DBNull;
                // Returns the number of rows affected, and 0 on any failure. An update whose id
                // matches nothing also returns 0.
                cmd.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = (sprkdata.spzl_id);

                int iReturn = cmd.ExecuteNonQuery();
                return iReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 设置SPZL表中商品的价格号
        /// </summary>
        /// <param name="spzlid"></param>
        /// <param name="spjgid"></param>
        /// <returns></returns>
        public int SetSPZLForSPJGid(int spzlid, int spjgid)
        {
            OleDbCommand cmd = null;
            // A 0 for either id is rejected without touching the database.
            if (spzlid == 0 || spjgid == 0) 
            {
                return 0;
            }
            try
            {
                cmd = new OleDbCommand("update SPZL_Table set  dqjg_id=? where id=? ", con);

                cmd.Parameters.Add("@dqjg_id", OleDbType.Integer, 4, "dqjg_id").Value = (spjgid);
                cmd.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = (spzlid);

                int iReturn = cmd.ExecuteNonQuery();
                return iReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 获取新的商品资料中的商品编码
        /// </summary>
        /// <returns></returns>
        public int GetNewSPZLid()
        {
            int newid = 0;

            OleDbCommand cmd = new OleDbCommand("select max(id) as [id] FROM SPZL_Table");
            try
            {
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                OleDbDataReader dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                {
                    dr.Close();
                    return 0;
                }
                if (dr.Read())
                {
                    newid = Convert.ToInt32(dr["id"]);
                }
                dr.Close();
                return newid;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        ///数据写进商品价格里
        /// </summary>
        /// <returns></returns>
        public int SetSPJG_Table(SPRKStruct sprkdata)
        {
            OleDbCommand cmd;

            cmd = cmd = new OleDbCommand("INSERT INTO SPJG_Table (SPZL_id,SPLSJ, SPZDLSJ,SPDQZKJ,SPPVJ,SPHYJ,SPJGRQ,SM,SPZPSM,KYSZP,SPZP_id,SPHYJ2,SPHYJ3,SPHYJ4,jf) VALUES(?,?, ?,?,?,?,?,?,?,?,?,?,?,?,?)", con);
            try
            {
                cmd.Parameters.Add("@SPZL_id", OleDbType.Integer, 4, "SPZL_id").Value =(sprkdata.spzl_id);
                cmd.Parameters.Add("@SPLSJ", OleDbType.Double, 8, "SPLSJ").Value = (sprkdata.splsj); 
                cmd.Parameters.Add("@SPZDLSJ", OleDbType.Double, 8, "SPZDLSJ").Value = (sprkdata.zdlsj);
                cmd.Parameters.Add("@SPDQZKJ", OleDbType.Double, 8, "SPDQZKJ").Value = (sprkdata.spdqlsj);
                // The same value from hyj1 fills both SPPVJ and SPHYJ.
                cmd.Parameters.Add("@SPPVJ", OleDbType.Double, 8, "SPPVJ").Value = (sprkdata.hyj1);
                cmd.Parameters.Add("@SPHYJ", OleDbType.Double, 8, "SPHYJ").Value = (sprkdata.hyj1);
                // The timestamp is sent as text formatted yyyy-MM-dd HH:mm:ss, and the provider
                // converts it to DBTimeStamp.
                cmd.Parameters.Add("@SPJGRQ", OleDbType.DBTimeStamp, 4, "SPJGRQ").Value = (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                cmd.Parameters.Add("@SM", OleDbType.VarWChar, 50, "SM").Value = Convert.DBNull;
                if (sprkdata.SM != null)
                {
                    cmd.Parameters.Add("@SPZPSM", OleDbType.VarWChar, 50, "SPZPSM").Value = (sprkdata.SM);
                }
                else
                {
                    cmd.Parameters.Add("@SPZPSM", OleDbType.VarWChar, 50, "SPZPSM").Value = Convert.DBNull;
                }
                // KYSZP is always written as true.
                cmd.Parameters.Add("@KYSZP", OleDbType.Boolean, 1, "KYSZP").Value = (true);
                if (sprkdata.zpbm != null)
                    cmd.Parameters.Add("@SPZP_id", OleDbType.VarWChar, 50, "SPZP_id").Value = (sprkdata.zpbm);
                else
                    cmd.Parameters.Add("@SPZP_id", OleDbType.VarWChar, 50, "SPZP_id").Value = Convert.DBNull;
                cmd.Parameters.Add("@SPHYJ2", OleDbType.Double, 8, "SPHYJ2").Value = (sprkdata.hyj2);
                cmd.Parameters.Add("@SPHYJ3", OleDbType.Double, 8, "SPHYJ3").Value = (sprkdata.hyj3);
                cmd.Parameters.Add("@SPHYJ4", OleDbType.Double, 8, "SPHYJ4").Value = (sprkdata.hyj4);
                cmd.Parameters.Add("@jf", OleDbType.Boolean, 1, "jf").Value = (sprkdata.kjf);

                int iReturn = cmd.ExecuteNonQuery();
                return iReturn;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 取新的商品价格号
        /// </summary>
        /// <returns></returns>
        public int GetNewSPJGid()
        {
            int newid = 0;
            OleDbCommand cmd = new OleDbCommand("select max(id) as [id] FROM SPJG_Table");
            try
            {
                cmd.Connection = con;
                cmd.CommandType = CommandType.Text;
                OleDbDataReader dr = cmd.ExecuteReader();
                if (!dr.HasRows)
                {
                    dr.Close();
                    return 0;
                }
                if (dr.Read())
                {
                    newid = Convert.ToInt32(dr["id"]);
                }
                dr.Close();
                return newid;
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// 保存进货表
        /// </summary>
        /// <param name="sprktemp_tablerow"></param>
        /// <param name="ygh"></param>
        /// <param name="kf_id"></param>
        /// <returns></returns>
        private int InsterSPCK(int sprktemp_tablerow, int ygh, int kf_id)
        {
            int i = sprktemp_tablerow;
            try
            {
                string Command = @"INSERT INTO SPCK_Table (SPZL_id,SPJG_id,SPXSJ,SPSL,CKYY,CKDateTime,SM,SZP,SPQTXS_id,GHS_id,YGH_id,JHJ,KF_id) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";
                OleDbCommand cmd = new OleDbCommand(Command, con);
                try
                {
                    cmd.Parameters.Add("@SPZL_id", OleDbType.Integer, 4, "SPZL_id").Value = Convert.ToInt32(sprktemp_table.Rows[i]["spzl_id"]);
                    cmd.Parameters.Add("@SPJG_id", OleDbType.Integer, 4, "SPJG_id").Value = 0;
                    cmd.Parameters.Add("@SPXSJ", OleDbType.Double, 8, "SPXSJ").Value = sprktemp_table.Rows[i]["spjj"];
                    cmd.Parameters.Add("@SPSL", OleDbType.Double, 8, "SPSL").Value = sprktemp_table.Rows[i]["spsl"];
                    cmd.Parameters.Add("@CKYY", OleDbType.Integer, 4, "CKYY").Value = (2);
                    cmd.Parameters.Add("@CKDateTime", OleDbType.DBTimeStamp, 4, "CKDateTime").Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    cmd.Parameters.Add("@SM", OleDbType.VarWChar, 50, "SM").Value = ("正常进货");
                    cmd.Parameters.Add("@SZP", OleDbType.Boolean, 1, "SZP").Value = (false);
                    cmd.Parameters.Add("@SPQTXS_id", OleDbType.Integer, 4, "SPQTXS_id").Value = (1);
                    cmd.Parameters.Add("@GHS_id", OleDbType.Integer, 4, "GHS_id").Value = sprktemp_table.Rows[i]["ghs_id"];
                    cmd.Parameters.Add("@YGH_id", OleDbType.Integer, 4, "YGH_id").Value = (ygh);
                    cmd.Parameters.Add("@JHJ", OleDbType.Double, 8, "JHJ").Value = sprktemp_table.Rows[i]["spjj"];

                    cmd.Parameters.Add("@KF_id", OleDbType.Integer, 4, "KF_id").Value = (kf_id);
                    // A zero-row insert stops here, before max(id) is read, so an older record's
                    // id is never returned.
                    if (cmd.ExecuteNonQuery() == 0) return 0;
                }
                finally {if(cmd!=null)cmd.Dispose();}
                int spckid = 0;
                string currcommand = string.Format("select max(id) as [id] FROM SPCK_Table");
                cmd = new OleDbCommand(currcommand, con);
                try
                {
                    OleDbDataReader dr = cmd.ExecuteReader();
                    if (!dr.HasRows)
                    {
                        // Any exception leaves the reader open.
                        dr.Close();
                        return 0;
                    }
                    while (dr.Read())
                    {
                        spckid = Convert.ToInt32(dr["id"]);
                    }
                    dr.Close();
                    return spckid;
                }
                finally {if(cmd!=null)cmd.Dispose();}
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        ///零售表添加公司进货表
        /// </summary>
        /// <returns></returns>
        public int SPRK(int ygh, int kfid)
        {
            int i = 0;
            for (int k = 0; k < sprktemp_table.Rows.Count; k++)
            {
                if (sprktemp_table.Rows[k].RowState != DataRowState.Detached && sprktemp_table.Rows[k].RowState != DataRowState.Deleted)
                {
                    
                    int retval=InsterSPCK(k, ygh, kfid);
                    // Because i is reset to 0 on failure, a caller cannot tell how many rows were
                    // already saved.
                    if (retval == 0)
                    {
                        i = 0;
                        break;
                    }
                    else i = k+1;
                }
            }
            return i;
        }
        /// <summary>
        /// 获取最近一次进货的进货价
        /// </summary>
        /// <param name="spzlid"></param>
        /// <param name="ghs_id"></param>
        /// <returns></returns>
        public double GetPJJHJ(int spzlid, ref int ghs_id)
        {
            double splsj = 0;
            try
            {
                // spzlid is an int formatted into the SQL, so only digits and a minus sign can
                // reach the query text.
                string SqlComm = string.Format("select top 1 SPCK_Table.JHJ,SPCK_Table.GHS_id  from SPCK_Table where SPCK_Table.SPZL_id={0} and SPCK_Table.CKYY=2 order by CKDateTime desc" ,  spzlid.ToString());

                OleDbCommand tempcmd = new OleDbCommand(SqlComm, con);
                try
                {
                    OleDbDataReader dr = tempcmd.ExecuteReader();
                    
                    if (!dr.HasRows)
                    {
                        dr.Close();
                        return 0;
                    }
                    if (dr.Read())
                    {
                        splsj = Convert.ToDouble(dr["JHJ"]);
                        if (dr["GHS_id"] != Convert.DBNull) ghs_id = Convert.ToInt32(dr["GHS_id"]);
                        else ghs_id = 0;
                    }
                    dr.Close();
                    return splsj;
                }
                finally {if(tempcmd!=null)tempcmd.Dispose();}
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
