/*
 * Turns stock of a product held in large packages into stock records of a smaller-package product.
 * GetCurrentTB loads one product's open lots into the shared sprktemp_table, oldest first. XBZRK
 * then walks that cached table: ZRK takes quantity from each lot and UpdataRK lowers its SPSL,
 * while InsterSPCK writes a matching SPCK_Table row for the smaller product. GetCurrentTB must run
 * for the same product before XBZRK, because XBZRK and ZRK only read the cached rows and never
 * reload them. GetBigZL and GetXBSPTb are lookups for choosing the two products, and every query
 * goes through the public con field.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SuperDataLib
{
    public class BigToSmallClass
    {
       /// <summary>
       /// Set by the caller. Methods that run commands or readers need it already open, while
       /// DataAdapter.Fill opens and closes a closed connection on its own.
       /// </summary>
       public OleDbConnection con;
       /// <summary>
       /// Filled by GetCurrentTB and read by row index in XBZRK and ZRK, so it must not be refilled
       /// between those calls.
       /// </summary>
       DataTable sprktemp_table = new DataTable();
       /// <summary>
       /// Rows matched by barcode in GetXBSPTb; they stay here after the call returns.
       /// </summary>
       DataTable xbsp_table = new DataTable();

        /// <summary>
        /// Returns null for id 0 or on any database error, otherwise the cleared and refilled
        /// sprktemp_table.
        /// </summary>
        public DataTable GetCurrentTB(int spzl_id)
        {
            if (spzl_id == 0) return null;
            sprktemp_table.Clear();
            try
            {
                string sql=null;
                // kc is SPSL minus the summed CKSL of CKLY_Table rows tied to this lot. With no
                // such rows the sum is Null, so ISNULL falls back to SPSL: SPSL 10 with sums of 4
                // gives kc 6, and with none gives kc 10. Only CKYY=2 rows with kc above 0 are
                // kept, oldest CKDateTime first.
                sql = String.Format("SELECT a.[id]  as [id],SPZL_Table.spmc as [spmc] ,SPZL_Table.spdw as [spdw],a.GHS_id as [GHS_id],a.[CKDateTime] as [JHDataTime] ,a.[JHJ],a.SPSL as [RKSL] , iif(ISNULL((a.SPSL-(select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id))),a.SPSL,(a.SPSL-(select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id))) AS [kc] ,  (select GHS_Table.GHS from GHS_Table where GHS_Table.id=a.GHS_id) as [GHS], [SPSL]*[JHJ] as [je] ,  iif(ISNULL((select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id)),0,(select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id)) as [CKSL]   from SPCK_Table AS a INNER JOIN SPZL_Table on SPZL_Table.id=a.SPZL_id    where a.SPZL_id={0}  and CKYY=2 and iif(ISNULL((a.SPSL-(select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id))),a.SPSL,(a.SPSL-(select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id))) >0 order by a.[CKDateTime] ", spzl_id.ToString());
                OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
                int s = da.Fill(sprktemp_table);
                    
                // The field itself is returned, so the caller's reference is cleared and refilled
                // by the next call.
                return sprktemp_table;
                
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// Fills the ref outputs from SPKCZLView for one id and returns true. On id 0, no row or an
        /// error it returns false and leaves the outputs untouched.
        /// </summary>
        public Boolean GetBigZL( int spzl_id, ref string mc, ref string tm,ref string bm,ref string dw,ref Double kc)
        {
            OleDbDataReader dataRead;
            String sql;
            OleDbCommand cmd;
            if (spzl_id == 0) return false;
            try
            {
                sql = String.Format("SELECT [spmc],[sptm],[id],[zkc],[spdw],[spbm]FROM [SPKCZLView] where  id={0}", spzl_id.ToString());
                cmd = new OleDbCommand(sql, con);
                using (cmd)
                {
                    dataRead = cmd.ExecuteReader();
                    using (dataRead)
                    {
                        if (!dataRead.HasRows)
                        {
                            return false;
                        }
                        // If several rows match, the values of the last row read are the ones
                        // kept.
                        while (dataRead.Read())
                        {
                            mc = Convert.ToString(dataRead["spmc"]);
                            tm = Convert.ToString(dataRead["sptm"]);
                            dw = Convert.ToString(dataRead["spdw"]);
                            bm = Convert.ToString(dataRead["spbm"]);
                            kc = Convert.ToDouble(dataRead["zkc"]);
                        }
                        dataRead.Close();
                        return true;
                    }
                }

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Return codes: 0 for a null barcode, no match or an error; 1 for one row with another id;
        /// 5 for one row with dbspzl_id itself; 2 or 3 for two rows; 4 or 3 for more rows. In each
        /// multi-row case, 3 means every row had dbspzl_id.
        /// </summary>
        public int GetXBSPTb(String tm,int dbspzl_id)
        {
            try
            {
                xbsp_table.Clear();
                String sql = null;
                if (tm != null)
                {
                    sql = "SELECT id,[spmc],[sptm],[spbm],[spdl_id],[spdw],dqjg_id,[SPLSJ],[SPZDLSJ],[SPDQZKJ],[SPHYJ],[SPZPSM],[KYSZP],[SPZP_id],[SPHYJ2],[SPHYJ3],[SPHYJ4],[jf],(select SPDL_Table.dlmc from SPDL_Table where SPDL_Table.id=SPZLAndSPJG.spdl_id) as [dlmc] FROM SPZLAndSPJG where sptm=? ";
                }
                else 
                {
                    return 0;
                }
                
                OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
                // OLE DB binds ? placeholders by position, so the parameter name is only a label.
                da.SelectCommand.Parameters.Add("@sptm", OleDbType.VarWChar).Value = tm;
                da.Fill(xbsp_table);
                if (xbsp_table.Rows.Count > 0)
                {
                    if (xbsp_table.Rows.Count == 1 && Convert.ToInt32(xbsp_table.Rows[0]["id"]) != dbspzl_id)  
                        return 1;
                    if (xbsp_table.Rows.Count == 1)
                    {
                        return 5;                        //未找到  
                    }
                    if (xbsp_table.Rows.Count == 2)                //查询出来两小包装,判断是哪一种
                    {
                        
                        Int32 i = 0;
                        Boolean found = false;
                        // Stops at the first row whose id differs from dbspzl_id. For ids {7,9}
                        // with dbspzl_id 7 it returns 2; for ids {7,7} it returns 3.
                        for (; i < 2 && (found == false); ++i)
                        {
                            if (Convert.ToInt32(xbsp_table.Rows[i]["id"]) != dbspzl_id)
                            {
                                found = true;
                            }
                        }
                        if (found == true) return 2;
                        else return 3;
                    }
                    if (xbsp_table.Rows.Count > 2)
                    {
                        Int32 i = 0;
                        Boolean found = false;
                        for (; i < xbsp_table.Rows.Count && (found == false); ++i)
                        {
                            if (Convert.ToInt32(xbsp_table.Rows[i]["id"]) != dbspzl_id)
                            {
                                found = true;
                            }
                        }
                        if (found == true) return 4;
                        else return 3;
                    }

                }
                else return 0;

            }
            catch (Exception ex)
            {
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Moves zdbsl large units into the smaller product, lot by lot. Example: zdbsl 5, lots
        /// with kc 3 and 4, conversion 10. Lot 0 gives 3 and gets a row of 30; lot 1 gives 2 and
        /// gets a row of 20; p reaches 0. If the lots run out first, it still returns true.
        /// </summary>
        public bool XBZRK(int xbzspzl_id,double zdbsl, double mdbtoxbsl)
        {
            Int32 c = sprktemp_table.Rows.Count;
            // With nothing loaded or a zero amount, no rows are touched and the call counts as
            // success.
            if ((c == 0 )|| (mdbtoxbsl == 0) || ( zdbsl == 0) ) return true;
            int k=0;
            double p = zdbsl;
            while ((k<c) && (p>0))
            {
                // t is the amount ZRK already subtracted in the database for lot k, at most p.
                double t = ZRK(k , p);
                p = p - t;
                double ss = t * mdbtoxbsl;
                
                string di = Convert.ToString(sprktemp_table.Rows[k]["JHDataTime"]);
                int qq = Convert.ToInt32(sprktemp_table.Rows[k]["GHS_id"]);
                int gg= 2;
                // The purchase price is spread over the smaller units: JHJ 50 with conversion 10
                // gives 5 per unit.
                double jj = Convert.ToDouble(sprktemp_table.Rows[k]["JHJ"])/mdbtoxbsl;
                // The new row keeps the lot's date and supplier. jj goes in as both prices, with
                // YGH_id 2 and KF_id 1.
                if (InsterSPCK(xbzspzl_id, jj, ss, di, qq, gg, jj,1) == 0)
                {
                    // RKSL still holds the SPSL read at load time, so this puts the current lot
                    // back before returning false.
                    UpdataRK(Convert.ToInt32(sprktemp_table.Rows[k]["id"]), Convert.ToDouble(sprktemp_table.Rows[k]["RKSL"]));
                    return false;
                }
                k = k + 1;
            }
            return true;
        }
        /// <summary>
        /// Takes the smaller of kc and the requested amount, and sets SPSL to RKSL minus that
        /// amount. Example: RKSL 10, kc 6, request 8 takes 6 and leaves SPSL 4.
        /// </summary>
        private double ZRK(int selrk, double zdbsl)
        {
            double xj = 0;
            double kc = Convert.ToDouble(sprktemp_table.Rows[selrk]["kc"]);
            double rksl = Convert.ToDouble(sprktemp_table.Rows[selrk]["RKSL"]);
            int rk_id = Convert.ToInt32(sprktemp_table.Rows[selrk]["id"]);
            if (kc > zdbsl)
            {
                xj = zdbsl;
                UpdataRK(rk_id, rksl - xj);
                return xj;
            }
            else
            {
                xj = kc;
                UpdataRK(rk_id, rksl - xj);
                return xj;
            }

        }


        /// <summary>
        /// Writes a new SPSL for one SPCK_Table row and returns the affected-row count. It returns
        /// 0 for rk_id 0 or on error.
        /// </summary>
        public int UpdataRK(int rk_id, double rksl)
        {
            if (rk_id == 0)
            {
                return 0;
            }
            try
            {
                using (OleDbCommand cmd = new OleDbCommand("update SPCK_Table set SPSL=? where id=? ", con))
                {

                    cmd.Parameters.Add("@SPSL", OleDbType.Double, 8, "SPSL").Value = rksl;

                    cmd.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = rk_id;
                    int x = cmd.ExecuteNonQuery();
                    return x;

                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Inserts one SPCK_Table row and returns the largest id found afterwards, or 0 if nothing
        /// was inserted or an error occurred.
        /// </summary>
        private Int32 InsterSPCK(int spzlid, double spxsj, double spsl,string cktime, int ghsid, int ygh,double jhj,int kf_id)
        {
            
            try
            {
                string sql = "INSERT INTO SPCK_Table (SPZL_id,SPJG_id,SPXSJ,SPSL,CKYY,CKDateTime,SM,SZP,SPQTXS_id,GHS_id,YGH_id,JHJ,KF_id) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";
               
                OleDbCommand thisCommand = new OleDbCommand(sql, con);
                using (thisCommand)
                {
                    thisCommand.Parameters.Add("@SPZL_id", OleDbType.Integer, 4, "SPZL_id").Value = spzlid;
                    thisCommand.Parameters.Add("@SPJG_id", OleDbType.Integer, 4, "SPJG_id").Value = 0;
                    thisCommand.Parameters.Add("@SPXSJ", OleDbType.Double, 8, "SPXSJ").Value = jhj;
                    thisCommand.Parameters.Add("@SPSL", OleDbType.Double, 8, "SPSL").Value = spsl;
                    // CKYY 2 matches the GetCurrentTB filter, so the new row later counts as an
                    // open lot of the smaller product.
                    thisCommand.Parameters.Add("@CKYY", OleDbType.Integer, 4, "CKYY").Value = 2;
                    thisCommand.Parameters.Add("@CKDateTime", OleDbType.DBTimeStamp, 4, "CKDateTime").Value = cktime;
                    thisCommand.Parameters.Add("@SM", OleDbType.VarWChar, 50, "SM").Value = "正常进货";
                    thisCommand.Parameters.Add("@SZP", OleDbType.Boolean, 1, "SZP").Value = false;
                    thisCommand.Parameters.Add("@SPQTXS_id", OleDbType.Integer, 4, "SPQTXS_id").Value = 1;
                    thisCommand.Parameters.Add("@GHS_id", OleDbType.Integer, 4, "GHS_id").Value = ghsid;
                    thisCommand.Parameters.Add("@YGH_id", OleDbType.Integer, 4, "YGH_id").Value =ygh;
                    thisCommand.Parameters.Add("@JHJ", OleDbType.Double, 8, "JHJ").Value = jhj;
                    thisCommand.Parameters.Add("@KF_id", OleDbType.Integer, 4, "KF_id").Value = kf_id;
                    if (thisCommand.ExecuteNonQuery() == 0)
                        return 0;
                }
               
                Int32 cangkuid;
                cangkuid = 0;
                // The largest id is the new row only while no other insert lands between the two
                // commands.
                sql = String.Format("select max(id) as [id] FROM SPCK_Table");

                thisCommand = new OleDbCommand(sql, con);
                OleDbDataReader dataRead;
                using (thisCommand)
                {
                    dataRead = thisCommand.ExecuteReader();

                    if (!dataRead.HasRows)
                    {
                        dataRead.Close();
                        return 0;
                    }
                    while (dataRead.Read())
                    {
                        cangkuid = Convert.ToInt32(dataRead["id"]);
                    }
                    dataRead.Close();
                    return cangkuid;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }


    }
}
