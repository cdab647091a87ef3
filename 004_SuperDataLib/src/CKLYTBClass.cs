using System;
using System.Linq;
using System.Data.OleDb;
namespace SuperDataLib
{
    public class CKLYTBClass
    {
        public OleDbConnection con = null;
        //更新出库来源的入库id
        public int UpdataCKLY(int id,int newrk_id)
        {
            // An id of 0 is treated as no record, and nothing is updated.
            if (id == 0)
            {
                return 0;
            }
            try
            {
                using (OleDbCommand p1 = new OleDbCommand("update CKLY_Table set RK_id=@RK_id where id=@id ", this.con))
                {
                    p1.Parameters.Add("@RK_id", OleDbType.Integer, 4, "RK_id").Value = newrk_id;
                    p1.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = id;
                    int i1 = p1.ExecuteNonQuery();
                    return i1;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        //更改出库来源数量
        public int UpdataCKSL(int id, double cksl)
        {
            // An id of 0 is treated as no record, and nothing is updated.
            if (id == 0)
            {
                return 0;
            }
            try
            {
                using (OleDbCommand p1 = new OleDbCommand("update CKLY_Table set CKSL=@CKSL where id=@id ", this.con))
                {
                    p1.Parameters.Add("@CKSL", OleDbType.Double, 8, "CKSL").Value = cksl;
                    p1.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = id;
                    int i1 = p1.ExecuteNonQuery();
                    return i1;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        //根据入库单找到相应的出库来源，修改
        public void UpdataCKLYTB(int rkid)
        {
            string aastr1 = string.Format("SELECT id, CKLY_Table.RK_id  FROM CKLY_Table where CKLY_Table.RK_id={0}", rkid.ToString());
            try
            {
                OleDbDataReader readTd;
                using (OleDbCommand dtb = new OleDbCommand(aastr1, this.con))
                {
                    readTd = dtb.ExecuteReader();
                    // Every issue row that drew from this receipt is set to RK_id 0, so that stock
                    // then counts as negative stock instead of pointing at the receipt.
                    if (readTd.HasRows)
                    {
                        while (readTd.Read())
                        {
                            int ckid = Convert.ToInt32(readTd["id"]);
                            UpdataCKLY(ckid, 0);
                        }
                    }
                    readTd.Close();
                }
            }
            catch (Exception ex)
            {
                return ;
            }
        }
        //根据id删除出库来源表
        public void DelCKLYForID(int id)
        {
            try
            {
                string aastr1 = string.Format("delete from CKLY_Table where id={0}", id.ToString());
                OleDbCommand dtb = new OleDbCommand(aastr1, this.con);

                int i1 = dtb.ExecuteNonQuery();

            }
            catch (Exception ex)
            {

            }
        }
        //插入出库来源记录，返回此次出库的来源的id
        public int InsterCKLY(int spck_id,int spzl_id,double sl,int rk_id)
        {
            try
            {
                using (OleDbCommand p1 = new OleDbCommand("INSERT INTO CKLY_Table (CK_id, CKSL,SPZL_id,RK_id) VALUES (?, ?,?,?)", this.con))
                {
                    p1.Parameters.Add("@CK_id", OleDbType.Integer, 4, "CK_id").Value = spck_id;
                    p1.Parameters.Add("@CKSL", OleDbType.Double, 8, "CKSL").Value = sl;

                    p1.Parameters.Add("@SPZL_id", OleDbType.Integer, 4, "SPZL_id").Value = spzl_id;
                    p1.Parameters.Add("@RK_id", OleDbType.Integer, 4, "RK_id").Value = rk_id;

                    if (p1.ExecuteNonQuery() == 0)
                        return 0;
                }
                // The new id is read back as the table's largest id, so it is the id of this
                // insert only while no other row is inserted in between.
                int newid = 0;
                string aastr1 = string.Format("select max(id) as [id] FROM CKLY_Table");
                 using (OleDbCommand dtb = new OleDbCommand(aastr1, this.con))
                {
                    OleDbDataReader readTd = dtb.ExecuteReader();
                    // Returning 0 here also means failure, the same value callers get when the
                    // insert itself affects no rows.
                    if (!readTd.HasRows)
                    {
                        readTd.Close();
                        return 0;
                    }
                    while (readTd.Read())
                    {
                        newid = Convert.ToInt32(readTd["id"]);
                    }
                    readTd.Close();
                    return newid;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        //出库增加出库来源记录
        public bool AddCKLY(int spck_id, int spzl_id, double sl)
        {
            // For each receipt (CKYY=2) of this item, kc is the receipt quantity minus everything
            // already issued from it; when nothing has been issued the subtraction yields null, so
            // the full receipt quantity is used. Only receipts with kc above zero are returned.
            string aastr1 = string.Format("SELECT [id],iif(ISNULL((SPCK_Table.SPSL-(select sum(CKSL) from CKLY_Table  where  CKLY_Table.RK_id=SPCK_Table.id))),SPCK_Table.SPSL,(SPCK_Table.SPSL-(select sum(CKSL) from CKLY_Table  where   CKLY_Table.RK_id=SPCK_Table.id))) as [kc]  FROM [SPCK_Table]  where CKYY=2 and SPZL_id={0}  and  iif(ISNULL((SPCK_Table.SPSL-(select sum(CKSL) from CKLY_Table  where  CKLY_Table.RK_id=SPCK_Table.id))),SPCK_Table.SPSL,(SPCK_Table.SPSL-(select sum(CKSL) from CKLY_Table  where   CKLY_Table.RK_id=SPCK_Table.id)))>0 ", spzl_id.ToString());
            try
            {
                using (OleDbCommand dtb = new OleDbCommand(aastr1, this.con))
                {
                    OleDbDataReader readTd = dtb.ExecuteReader();
                    //如果有采购进货
                    if (readTd.HasRows)
                    {
                        //出库数量
                        double cksl1 = sl;
                        // The loop stops as soon as the request is met, so later receipts are not
                        // touched. With a request of 10 and receipts holding 4 and 8, the rows
                        // written are 4 from the first receipt and 6 from the second.
                        while (readTd.Read() && cksl1 > 0)
                        {
                            //此次记录的入库id
                            int rk_id = Convert.ToInt32(readTd["id"]);
                            //此次记录的可出库数量
                            double kcsl = Convert.ToDouble(readTd["kc"]);
                            //如果库存足够，就出库所需的数量
                            if (cksl1 <= kcsl)
                            {
                                InsterCKLY(spck_id, spzl_id, cksl1, rk_id);
                                cksl1 = 0;
                            }
                            else
                            {
                                //出库所有的库存量，然后循环，直到满足或者库存都没有
                                InsterCKLY(spck_id, spzl_id, kcsl, rk_id);
                                cksl1 -= kcsl;
                            }
                        }
                        //如果出库数量大于0
                        if (cksl1 > 0)
                        {
                            //这是没有库存的时候，出库的，默认为负库存，入库id设为0
                            InsterCKLY(spck_id, spzl_id, cksl1, 0);
                        }
                    }
                    //如果无采购进货
                    else
                    {
                        // With no receipt holding stock, the whole quantity goes on one
                        // negative-stock row.
                        InsterCKLY(spck_id, spzl_id, sl, 0);
                    }
                    readTd.Close();
                }
            }
            catch (Exception ex)
            {
                // Inserts already written before the failure stay in place.
                return false;
            }
            return true;
        }
        //按负库存增加出库来源
        public bool AddCKLYForNegativeSL(int spck_id, int spzl_id, double cksl)
        {
            double kcsl = 0;
            double cksl1 = cksl;
            // Each pass takes the receipt with the most quantity still issued against it. The loop
            // ends when the quantity reaches zero, when no receipt has a positive total left, or
            // when an insert fails.
            while (cksl1 != 0)
            {
                //sl输出此次出库的来源rk_id库存量为负，类型为进货里最多的
                //返回值为0表示没有库存了，rk_id设为0，表示没有入库，不修改库存
                int rk_id = GetRKid(spzl_id, ref kcsl);
                // GetRKid returns the largest positive sum of issued quantity still tied to one
                // receipt; flipping the sign makes it the negative amount that receipt can absorb,
                // matching the negative cksl passed in for a reversal.
                kcsl *= -1;
                if (rk_id == 0)
                    break;
                //库存都可以满足要出库的数量
                if (Math.Abs(cksl1) <= Math.Abs(kcsl))
                {
                    //增加此次出库来源数据
                    InsterCKLY(spck_id, spzl_id, cksl1, rk_id);
                    cksl1 = 0;
                }
                else
                {
                    //此次库存不够需要出库的总数量，增加此次来源数据库存都出库
                    cksl1 -= kcsl;
                    int aa = InsterCKLY(spck_id, spzl_id, kcsl, rk_id);
                    // A failed insert leaves the receipt's total unchanged, so the next pass would
                    // pick the same receipt again; the quantity is restored and the loop ends, and
                    // the rest goes against RK_id 0 below.
                    if (aa == 0)
                    {
                        //如果添加不成功，恢复需要出库的数量
                        cksl1 += kcsl;
                        break;
                    }
                }
            }
            // Whatever could not be returned to a receipt is recorded against RK_id 0.
            if (cksl1 != 0)
            {
                //此次没有最初的进货的数量
                InsterCKLY(spck_id, spzl_id, cksl1, 0);
            }
            return true;
        }
        /// <summary>
        /// 计算规格id库存数量
        /// </summary>
        /// <param name="spzl_id"如果返回值为空，库存量则为0></param>
        /// <returns></returns>
        public double GetCKKC(int spzl_id)
        {
            string aastr1 = string.Format("SELECT sum([kc]) as [kc]  FROM [NEWKCView]  where SPZL_id={0}", spzl_id.ToString());
            OleDbDataReader readTd;
            double kc = 0;
            try
            {
                using (OleDbCommand dtb = new OleDbCommand(aastr1, this.con))
                {
                    readTd = dtb.ExecuteReader();
                    if (readTd.HasRows)
                    {
                        while (readTd.Read())
                        {
                            kc = readTd["kc"] == DBNull.Value ? 0 : Convert.ToDouble(readTd["kc"]);
                        }
                    }
                }
                readTd.Close();
                return kc;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        //得到下一个出库的来源re_id，ref后面跟的是出库来源的数量
        public int  GetRKid(int spzl_id,ref double cksl)
        {
            int rk_id = 0;
            try
            {
                // Issue rows are grouped per receipt. Only receipts with a positive issued total
                // qualify, and the single largest one is returned.
                string aastr1 = string.Format("SELECT top 1 sum([CKSL]) as [cksl1],[RK_id] FROM [CKLY_Table]  where SPZL_id={0}  group by [RK_id] having sum([CKSL])>0 order by sum([CKSL]) DESC", spzl_id.ToString());
                OleDbDataReader readTd;
                using (OleDbCommand dtb = new OleDbCommand(aastr1, this.con))
                {
                    readTd = dtb.ExecuteReader();
                    // When no row matches, cksl is left as it was and 0 is returned, and callers
                    // treat 0 as having no receipt.
                    if ( !readTd.HasRows)
                    {
                        readTd.Close();
                        return 0;
                    }
                    while (readTd.Read())
                    {
                        rk_id = Convert.ToInt32(readTd["RK_id"]);
                        cksl = Convert.ToDouble(readTd["cksl1"]);
                    }
                    readTd.Close();
                    return rk_id;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        //根据id删除出库/入库来源表
        public void DelCKLY(int spzl_id)
        {
            try
            {
                string aastr1 = string.Format("delete from CKLY_Table where SPZL_id={0}", spzl_id.ToString());
                OleDbCommand dtb = new OleDbCommand(aastr1, this.con);

                int i1 = dtb.ExecuteNonQuery();

            }
            catch (Exception ex)
            {

            }
        }

        //根据id删除出库/入库来源表
        public void DelCKLYForCK_id(int ck_id)
        {
            try
            {
                string aastr1 = string.Format("delete from CKLY_Table where CK_id={0}", ck_id.ToString());
                OleDbCommand dtb = new OleDbCommand(aastr1, this.con);

                int i1 = dtb.ExecuteNonQuery();

            }
            catch (Exception ex)
            {

            }
        }
    }
}
