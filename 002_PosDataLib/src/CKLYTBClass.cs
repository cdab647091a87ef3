/*
 * Keeps the CKLY_Table records that tie an outgoing record (CK_id) and an item (SPZL_id) to the
 * receiving record (RK_id) that its quantity CKSL is drawn from. AddCKLY is the main path. It
 * lists the item's receiving records that still have stock and calls InsterCKLY once for each
 * record it draws from, putting any shortfall on RK_id 0. UpdataCKLYTB detaches every row from a
 * receiving record by calling UpdataCKLY with 0, and GetRKid finds the receiving record with the
 * largest drawn total. All methods use the public con field, which the caller must assign and open
 * first; each method catches its own errors, shows them in a message box, and returns 0 or false
 * where it has a return value.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;


namespace PosDataLib
{
	public class CKLYTBClass
	{
       /// <summary>
       /// Shared by every method. It must be open, because ExecuteReader and ExecuteNonQuery throw
       /// on a closed connection, and that exception ends in the calling method's catch.
       /// </summary>
       public OleDbConnection  con;
        /// <summary>
        /// 修改出库来源表RK_id
        /// </summary>
        /// <param name="id">出库来源id</param>
        /// <param name="newrk_id">修改后的收货id</param>
        /// <returns>修改结果：1：成功；0：取消</returns>
		public int UpdataCKLY(int id, int newrk_id)
        {
           
            // An id of 0 is taken as no record, so 0 is returned without touching the database.
            if (id==0)
            {
                return 0;
            }
            try
            {
              
                 // OleDb placeholders are positional, so the RK_id parameter must be added before
                 // the id parameter to match the order of the ? marks; the names given to Add play
                 // no part in binding.
                 string sqlstr="update CKLY_Table set RK_id=? where id=? ";
                  OleDbCommand comm1UP = new OleDbCommand(sqlstr, con);
                   comm1UP.Parameters.Add("@RK_id", OleDbType.Integer, 4, "RK_id").Value =newrk_id;
                    comm1UP.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = id;
		           int xx=comm1UP.ExecuteNonQuery();
			    comm1UP.Dispose();

                // xx is the count of rows whose id matched, so 0 means there is no such record.
                return xx;
            }
            catch (Exception e)
            {
                // The user sees the message, but the caller only gets 0, the same result as a
                // missing record.
                MessageBox.Show(e.Message,"提示！");
                return 0;
            }
            
        }
       /// <summary>
       /// 修改出库来源表中这条记录的CKSL
       /// </summary>
       /// <param name="id">出库来源id</param>
       /// <param name="cksl">修改后的出库数量</param>
       /// <returns>修改结果：1：成功；0：取消</returns>
        public int UpdataCKSL(int id, double cksl)
        {

            if (id == 0)
            {
                return 0;
            }
            try
            {

                // Binds the same way as UpdataCKLY: CKSL as a Double first, then id as an Integer.
                string sqlstr = "update CKLY_Table set CKSL=? where id=? ";
                OleDbCommand comm1UP = new OleDbCommand(sqlstr, con);
                  comm1UP.Parameters.Add("@CKSL", OleDbType.Double, 8, "CKSL").Value = cksl;
                  comm1UP.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = id;
                int xx = comm1UP.ExecuteNonQuery();
                comm1UP.Dispose();

                return xx;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "提示！");
                return 0;
            }

        }

        /// <summary>
        /// 修改出库来源表RK_id,当进价修改后，修改与怹有关的出库记录的入库价
        /// </summary>
        /// <param name="rkid">收货id</param>
        
		public void UpdataCKLYTB(int rkid)
		{
            // Selects every outgoing-source row that points at receiving record rkid. rkid is an
            // int, so formatting it into the SQL adds only digits.
            string mystr = string.Format("SELECT id, CKLY_Table.RK_id  FROM CKLY_Table where CKLY_Table.RK_id={0}", rkid.ToString());
            try
            {
                OleDbDataReader myReader;
                OleDbCommand mycmd1 = new OleDbCommand(mystr, con);
                myReader = mycmd1.ExecuteReader();
                if (myReader.HasRows)
                {
                    while (myReader.Read())
                    {
                        int ckid=Convert.ToInt32(myReader["id"]);
                       
                            // Each matching row gets RK_id 0, which detaches it from rkid.
                            // UpdataCKLY catches its own errors, so a failure on one row does not
                            // stop the loop.
                            UpdataCKLY(ckid, 0);
                  
                    }
                }
                myReader.Close();
                mycmd1.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "提示！");
              
            }
             
		}
		
		/// <summary>
		/// 删除出库来源表中的一条记录
		/// </summary>
		/// <param name="id">出库来源id</param>
        public void DelCKLYForID(int id)
        {
            try
            {
                // Deletes by id with no check that the record exists; a missing id affects no
                // rows, and nothing is reported.
                string mystr = string.Format("delete from CKLY_Table where id={0}", id.ToString());
                OleDbCommand mycmd1 = new OleDbCommand(mystr, con);
                mycmd1.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                
            }
        }
		

        
        /// <summary>
        /// 直接增加出库来源表中的一条记录
        /// </summary>
        /// <param name="spck_id">出库表id</param>
        /// <param name="spzl_id">品种表id</param>
        /// <param name="sl">出库数量</param>
        /// <param name="rk_id">收货id</param>
        /// <returns>出库来源id</returns>
        public int InsterCKLY(int spck_id, int spzl_id, double sl, int rk_id)
        {
           
   
 
            try
            {
               
                // Four positional placeholders, bound in the order CK_id, CKSL, SPZL_id, RK_id,
                // which is the order the parameters are added below.
                string mystr = "INSERT INTO CKLY_Table (CK_id, CKSL,SPZL_id,RK_id) "
                                   + "VALUES (?, ?,?,?)";
                OleDbCommand InsertCommand = new OleDbCommand(mystr, con);
                InsertCommand.Parameters.Add("@CK_id", OleDbType.Integer, 4, "CK_id").Value = spck_id;
                InsertCommand.Parameters.Add("@CKSL", OleDbType.Double, 8, "CKSL").Value = sl;
                InsertCommand.Parameters.Add("@SPZL_id", OleDbType.Integer, 4, "SPZL_id").Value = spzl_id;
                InsertCommand.Parameters.Add("@RK_id", OleDbType.Integer, 4, "RK_id").Value = rk_id;

                // If the insert affects no rows, 0 is returned in place of an id.
                if (InsertCommand.ExecuteNonQuery()==0)
                {
                    return 0;
                }
                
    
                int cklyid = 0;
                OleDbDataReader myReader;
                // The new record's id is taken as the largest id now in CKLY_Table, read back by a
                // separate query.
                string mystr1 = string.Format("select max(id) as [id] FROM CKLY_Table");
                OleDbCommand mycmd1 = new OleDbCommand(mystr1, con);
                myReader = mycmd1.ExecuteReader();
                if (myReader.HasRows)
                {
                    while (myReader.Read())
                    {
                        cklyid = Convert.ToInt32(myReader["id"]);
                    }
                    myReader.Close();
                    return cklyid;
                }
                else
                {
                    return 0;
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "提示！");
                return 0;
            }

             
        }



        /// <summary>
        /// 增加出库来源表中的记录
        /// </summary>
        /// <param name="spck_id">出库表id</param>
        /// <param name="spzl_id">品种表id</param>
        /// <param name="sl">出库数量</param>
        /// <returns>true：增加成功；false：失败</returns>
        public bool AddCKLY(int spck_id, int spzl_id, double sl)
        {
            // Lists the item's SPCK_Table rows with CKYY equal to 2 and computes kc as SPSL minus
            // the CKSL already drawn against that row in CKLY_Table. When no CKLY rows refer to
            // it, the sum is null, so the difference is null and iif falls back to the full SPSL.
            // Only rows with kc above 0 are kept. There is no ORDER BY, so rows come in whatever
            // order the provider returns them.
            string mystr = string.Format("SELECT [id],iif(ISNULL((SPCK_Table.SPSL-(select sum(CKSL) from CKLY_Table  where  CKLY_Table.RK_id=SPCK_Table.id))),SPCK_Table.SPSL,(SPCK_Table.SPSL-(select sum(CKSL) from CKLY_Table   where  CKLY_Table.RK_id=SPCK_Table.id))) as [kc]  FROM [SPCK_Table]   where CKYY=2 and SPZL_id={0}  and  iif(ISNULL((SPCK_Table.SPSL-(select sum(CKSL) from CKLY_Table   where  CKLY_Table.RK_id=SPCK_Table.id))),SPCK_Table.SPSL,  (SPCK_Table.SPSL-(select sum(CKSL) from CKLY_Table  where  CKLY_Table.RK_id=SPCK_Table.id)))>0  ", spzl_id.ToString());
            try
            {
                OleDbDataReader myReader;
                OleDbCommand mycmd1 = new OleDbCommand(mystr, con);
                myReader = mycmd1.ExecuteReader();
               

                if (myReader.HasRows )
                {
                    double xxsl = sl;
                    // Each receiving row takes as much of the remaining quantity xxsl as its kc
                    // allows, and reading stops once xxsl reaches 0. Example: sl 10 with kc values
                    // 4 and 3 inserts 4 against the first row and 3 against the second, which
                    // leaves xxsl at 3.
                    while (myReader.Read() && xxsl > 0)
                    {
                        int rkid = Convert.ToInt32(myReader["id"]);
                       
                        double kc = Convert.ToDouble(myReader["kc"]);
                       
                        if (xxsl <= kc)
                        {
                            InsterCKLY(spck_id, spzl_id, xxsl, rkid);
                            xxsl = 0;
                           
                        }
                        else
                        {
                            InsterCKLY(spck_id, spzl_id,kc, rkid);
                             xxsl -= kc;
                             
                        }
                    }
                    // The part that the listed stock could not cover is recorded with RK_id 0. In
                    // the example above, that is one more row with quantity 3.
                    if(xxsl>0)
                    {
                        
                        InsterCKLY(spck_id, spzl_id, xxsl, 0);
                    }
                    

                }
                else
                {
                    // No receiving row has stock left, so the whole quantity goes on one record
                    // with RK_id 0.
                    InsterCKLY(spck_id, spzl_id, sl, 0);

                }
                myReader.Close();
                mycmd1.Dispose();
              

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "提示！");
                return false;
            }
            // true means the query ran. The results of the separate InsterCKLY calls are not
            // checked, because those calls report their own errors.
            return true;
        }
        
        
      

        /// <summary>
        /// 获取品种的出库提供的库存量
        /// </summary>
        /// <param name="spzl_id">品种id</param>
        /// <returns>出库提供的库存量</returns>
        public double GetCKKC(int spzl_id)
        {
            // Sums kc over all of the item's rows in NEWKCView. With no rows, SUM gives null, and
            // the DBNull check below turns that into 0.
            string mystr = string.Format("SELECT sum([kc]) as [kc]  FROM [NEWKCView]  where SPZL_id={0}", spzl_id.ToString());
            OleDbDataReader reader;

            double result = 0;
            try
            {
                OleDbCommand ImageCommand = new OleDbCommand(mystr, con);
                reader = ImageCommand.ExecuteReader();
                if (reader.HasRows)
                {
                    while (reader.Read())
                    {
                        result = reader["kc"] == DBNull.Value ? 0 : Convert.ToDouble(reader["kc"]);
                    }

                }
                reader.Close();
                return result;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return 0;
            }


        }

        /// <summary>
        /// 得出品种出库数量记录中库存最大的收货ID，根据它入库，可以最大化出库数量为负值的机会。
        /// </summary>
        /// <param name="spzl_id">出库品种ID</param>
        /// <param name="cksl">出库数量</param>
        /// <returns>收货ID。如果现在没有出库记录返回0</returns>
        public int GetRKid(int spzl_id, ref double cksl)
        {
            int rkid = 0;

            try
            {
                OleDbDataReader myReader;
                // Groups the item's CKLY rows by RK_id, keeps the groups whose CKSL total is
                // positive, and takes the group with the largest total. Rows stored with RK_id 0
                // also form a group and can be chosen. Example: a total of 5 for RK_id 7 and 9 for
                // RK_id 3 returns 3 and sets cksl to 9.
                string mystr = string.Format("SELECT top 1 sum([CKSL]) as [ascksl],[RK_id] FROM [CKLY_Table] where SPZL_id={0}  group by [RK_id] having sum([CKSL])>0 order by sum([CKSL]) DESC", spzl_id.ToString());
                OleDbCommand mycmd1 = new OleDbCommand(mystr, con);
                myReader = mycmd1.ExecuteReader();
                if (myReader.HasRows)
                {
                    while (myReader.Read())
                    {
                        rkid = Convert.ToInt32(myReader["RK_id"]);
                        // cksl is the caller's variable. It is overwritten only when a group is
                        // found; otherwise it keeps the value passed in.
                        cksl = Convert.ToDouble(myReader["ascksl"]);
                    }
                    myReader.Close();
                    return rkid;
                }
                else
                {
                    return 0;
                }

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return 0;
            }
        }
	}
}
