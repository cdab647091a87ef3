using System;
using System.Data.OleDb ;

namespace  SuperDataLib
{
    public  class SPCKTBClass 
    {
        /// <summary>
        /// Every query uses this connection as given; callers must open it before calling any
        /// method, and a closed connection makes the methods return 0 or do nothing (DelCK
        /// passes the error on).
        /// </summary>
        public OleDbConnection con = null;

          /// <summary>
          /// 修改商品在库数量
          /// </summary>
        public int UpdataSPSL(int id , double spsl )
        {
            // The category id is read before the update so it can be passed to the rewritten
            // source entries; an unknown id gives 0.
            int spzl_id = GetSPZL_id(id);

            // An id of 0 returns before any write, but only after the lookup above has already
            // run.
            if (id == 0)
            {
                return 0;
            }

            try
            {
                using (OleDbCommand sqlobj = new OleDbCommand("update SPCK_Table set SPSL=@SPSL where id=@id ", con))
                {
                    sqlobj.Parameters.Add("@SPSL", OleDbType.Double, 8, "SPSL").Value = spsl;
                    sqlobj.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = id;
                    int i = sqlobj.ExecuteNonQuery();
                    if (i > 0)
                    {
                        //添加ck_ly标
                        CKLYTBClass ckly = new CKLYTBClass();
                        ckly.con = this.con;
                        // Source entries are rewritten only when a row was updated: the old ones
                        // for this record are removed first, then one set is added for the new
                        // quantity.
                        ckly.DelCKLYForCK_id(id);

                        // The sign of the quantity picks the method, and both receive its
                        // negation, so 0 - (-5) passes 5 to AddCKLY and 0 - 5 passes -5 to
                        // AddCKLYForNegativeSL. A quantity of exactly 0 goes to AddCKLY with 0.
                        if (spsl <= 0)
                        {
                            ckly.AddCKLY(id, spzl_id , (double)0 - spsl);
                        }
                        else
                        {
                            ckly.AddCKLYForNegativeSL(id, spzl_id, (double)0 - spsl);
                        }
                    }

                    return i;
                }
            }
            catch (Exception)
            {
                // Any failure, including one after the update committed, returns 0, so callers
                // cannot tell "no such row" from "error".
                return 0;
            }
                     

        }


          /// <summary>
          /// 修改商品销售价
          /// </summary>
        public int UpdataSPXSJ(int id , double spxsj )
        {
            if (id == 0)
            {
                return 0;
            }
            try
            {
                using (OleDbCommand sqlobj = new OleDbCommand("update SPCK_Table set SPXSJ=@SPXSJ where id=@id ", con))
                {
                    sqlobj.Parameters.Add("@SPXSJ", OleDbType.Double, 8, "SPXSJ").Value = spxsj;

                    sqlobj.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = id;

                    int i = sqlobj.ExecuteNonQuery();


                    return i;
                }
            }
            catch (Exception)
            {
                return 0;
            }
            

        }
        
        /// <summary>
        /// Returns the stored quantity, or 0 for a missing row, a DBNull value or any error, so 0
        /// is ambiguous.
        /// </summary>
        public Double GetSPSL(int id)
        {
            double result = 0;
            string str = "select  SPCK_Table.SPSL  from SPCK_Table where id=@id";
            OleDbCommand sqlCmd = new OleDbCommand(str, con);
            try
            {
                sqlCmd.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = id;

                // The reader is closed on every path, including this early return and exceptions.
                using (OleDbDataReader reader = sqlCmd.ExecuteReader())
                if (!reader.HasRows)
                {
                    return 0;
                }
                else
                {
                    // With several rows for one id the last row read wins.
                    while (reader.Read())
                    {
                        result = Convert.ToDouble(reader["SPSL"]);
                    }
                    reader.Close();
                    return result;
                    
                }
            }
            catch (Exception)
            {
                return 0;
            }
            
            finally
            {
                sqlCmd.Dispose();
            }

        }
 
        public Double GetSPXSJ(int id)
        {
            double result = 0;
            string str = "select  SPCK_Table.SPXSJ  from SPCK_Table where id=@id";
            OleDbCommand sqlCmd = new OleDbCommand(str, con);
            try
            {
                sqlCmd.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = id;

                OleDbDataReader reader = sqlCmd.ExecuteReader();

                if (!reader.HasRows)
                {
                    reader.Close();
                    return 0;
                }
                else
                {
                    while (reader.Read())
                    {
                        result = Convert.ToDouble(reader["SPXSJ"]);
                    }
                    reader.Close();
                    return result;
                    
                }
            }
            catch (Exception)
            {
                return 0;
            }
            
            finally
            {
                sqlCmd.Dispose();
            }

        }
       
     

         /// <summary>
          /// 获取spzl_id
          /// </summary>
        public int GetSPZL_id(int id)
        {

            int result = 0;
            string str = "select  SPZL_id  from SPCK_Table where id=@id";
            OleDbCommand sqlCmd = new OleDbCommand(str, con);
            try
            {
                sqlCmd.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = id;

                OleDbDataReader reader = sqlCmd.ExecuteReader();

                if (!reader.HasRows)
                {
                    reader.Close();
                    return 0;
                }
                else
                {
                    while (reader.Read())
                    {
                        result = Convert.ToInt32(reader["SPZL_id"]);
                    }
                    reader.Close();
                    return result;
                    
                }
            }
            catch (Exception)
            {
                return 0;
            }
            
            finally
            {
                sqlCmd.Dispose();
            }

        }

            /// <summary>
          /// 根据SPCK_Table中的id得到该SP所属的spqtxs_id即光头销售Id
          /// </summary>
          /// <returns>返回光头销售勾到的商品spqtlsId</returns>
        public int GetSPQTXS_id(int id)
        {

            int result = 0;
            string str = "select  SPQTXS_id  from SPCK_Table where id=@id";
            OleDbCommand sqlCmd = new OleDbCommand(str, con);
            try
            {
                sqlCmd.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = id;

                OleDbDataReader reader = sqlCmd.ExecuteReader();

                if (!reader.HasRows)
                {
                    reader.Close();
                    return 0;
                }
                else
                {
                    while (reader.Read())
                    {
                        result = Convert.ToInt32(reader["SPQTXS_id"]);
                    }
                    reader.Close();
                    return result;
                    
                }
            }
            catch (Exception)
            {
                return 0;
            }
            
            finally
            {
                sqlCmd.Dispose();
            }

        }
        /// <summary>
        /// 得到光头销售单所对应销售单的数目
        /// </summary>
        private int GetSPQT(int spqtls_id)
        {
            int result = 0;
            string str = "select  SPCK_Table.SPXSJ  from SPCK_Table where SPQTXS_id=@SPQTXS_id";
            OleDbCommand sqlCmd = new OleDbCommand(str, con);
            try
            {
                sqlCmd.Parameters.Add("@SPQTXS_id", OleDbType.Integer, 4, "SPQTXS_id").Value = spqtls_id;

                OleDbDataReader reader = sqlCmd.ExecuteReader();

                if (!reader.HasRows)
                {
                    reader.Close();
                    return 0;
                }
                else
                {
                    while (reader.Read())
                    {
                        result += 1;
                    }
                    reader.Close();
                    return result;
                    
                }
            }
            catch (Exception)
            {
                return 0;
            }
            
            finally
            {
                sqlCmd.Dispose();
            }

        }
         /// <summary>
          /// 删除spck中的某条数据
          /// </summary>
          /// <param name="id">根据spck的id</param>
        public void DelCK(int id)
        {
            // The provisional sale id has to be read before the delete, because the row is gone
            // afterwards.
            int spqtxs_id= GetSPQTXS_id(id);
            //spqtls_id==152是散卖数据    
            // spqtls_id==0该数据不是来自光头销售  正常的销售出库 spqt_id必为0
            try
            {
              string str = "delete from SPCK_Table where id=@id";
                OleDbCommand cmd = new OleDbCommand(str, con);
                cmd.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = id;
                int reault = cmd.ExecuteNonQuery();


                // The provisional sale is checked only when a row was actually deleted, and never
                // for id 0 (normal stock-out) or 152 (loose sale), so those ids keep their rows.
                if (reault != 0 && spqtxs_id != 152 && spqtxs_id != 0)
                {
                    //移除不在剩余光头销售表中的对应数据记录

                    if (this.GetSPQT(spqtxs_id) == 0)
                    {//spqtxs_id对应的数据已经全部出库
                        // When no records point to the provisional sale any more, it is removed
                        // through SPQTLSClass on the same connection.
                        SPQTLSClass spqtlsObj = new SPQTLSClass();
                        spqtlsObj.con = this.con;
                        spqtlsObj.DelLSD(spqtxs_id);
                    }
                }
            }
            catch (Exception)
            {
                // A failed delete is passed on to the caller.
                throw;
            }        

        }

        public SPCKTBClass()
        {
        }
    }
}
