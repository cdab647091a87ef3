/*
 * Lists and edits stock-in records: SPCK_Table rows with CKYY 2, joined to SPZL_Table for the name
 * and unit. Issued quantities come from CKLY_Table rows whose RK_id points at the record.
 * GetCurrentTB loads a date range into one private table, and GetRowRKid and GetRKData read it by
 * row index, so they depend on the last load. Deleting or shrinking a record first sets RK_id to 0
 * on each CKLY_Table row linked to it. The caller must set con first.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;


namespace SuperDataLib
{
    public class RKJLClass
    {
        public OleDbConnection con = null;
        private DataTable sprktemp_table = new DataTable();


       

        /// <summary>
        /// Picks one of four queries by whether tm and ghs are blank. The checks run in order, and
        /// a later match replaces the sql of an earlier one. Each row also gets three computed
        /// columns: kc, the quantity minus the sum of linked CKSL; CKSL, that sum or 0; and je,
        /// SPSL times JHJ. Example: SPSL 100 with linked CKSL of 30 and 20 gives kc 50 and CKSL 50.
        /// With no links the sums are NULL, so kc is 100 and CKSL is 0.
        /// </summary>
        public DataTable GetCurrentTB(string startdate, string enddate, string tm, string ghs)
        {

            sprktemp_table.Clear();
            try
            {
                string sql = null;
                bool usetm = false;
                bool useghs = false;
                if (ghs != null && ghs.Length > 0 && string.IsNullOrWhiteSpace(tm))
                {
                    sql = @"SELECT a.[id]  as [id],SPZL_Table.spmc as [spmc] ,SPZL_Table.spdw as [spdw],a.GHS_id as [GHS_id],a.[CKDateTime] as [JHDataTime] ,a.[JHJ],a.SPSL as [RKSL] , iif(ISNULL((a.SPSL-(select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id))),a.SPSL,(a.SPSL-(select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id))) AS [kc] ,  (select GHS_Table.GHS from GHS_Table where GHS_Table.id=a.GHS_id) as [GHS], [SPSL]*[JHJ] as [je] ,  iif(ISNULL((select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id)),0,(select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id)) as [CKSL]   from SPCK_Table AS a INNER JOIN SPZL_Table on SPZL_Table.id=a.SPZL_id    where a.CKDateTime between ? and ? and CKYY=2  and a.GHS_id=? order by a.[CKDateTime] ";
                    usetm = false;
                    useghs = true;
                }
                if (string.IsNullOrWhiteSpace(tm) && string.IsNullOrWhiteSpace(ghs))
                {
                    sql = @"SELECT a.[id]  as [id],SPZL_Table.spmc as [spmc] ,SPZL_Table.spdw as [spdw],a.GHS_id as [GHS_id],a.[CKDateTime] as [JHDataTime] ,a.[JHJ],a.SPSL as [RKSL] , iif(ISNULL((a.SPSL-(select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id))),a.SPSL,(a.SPSL-(select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id))) AS [kc] ,  (select GHS_Table.GHS from GHS_Table where GHS_Table.id=a.GHS_id) as [GHS], [SPSL]*[JHJ] as [je] ,  iif(ISNULL((select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id)),0,(select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id)) as [CKSL]   from SPCK_Table AS a INNER JOIN SPZL_Table on SPZL_Table.id=a.SPZL_id    where a.CKDateTime between ? and ? and CKYY=2   order by a.[CKDateTime] ";
                    usetm = false;
                    useghs = false;
                }
                if (string.IsNullOrWhiteSpace(tm) == false && string.IsNullOrWhiteSpace(ghs))
                {
                    sql = @"SELECT a.[id]  as [id],SPZL_Table.spmc as [spmc] ,SPZL_Table.spdw as [spdw],a.GHS_id as [GHS_id],a.[CKDateTime] as [JHDataTime] ,a.[JHJ],a.SPSL as [RKSL] , iif(ISNULL((a.SPSL-(select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id))),a.SPSL,(a.SPSL-(select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id))) AS [kc] ,  (select GHS_Table.GHS from GHS_Table where GHS_Table.id=a.GHS_id) as [GHS], [SPSL]*[JHJ] as [je] ,  iif(ISNULL((select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id)),0,(select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id)) as [CKSL]   from SPCK_Table AS a INNER JOIN SPZL_Table on SPZL_Table.id=a.SPZL_id    where a.CKDateTime between ? and ? and CKYY=2  and (SPZL_Table.spmc like ? or  SPZL_Table.sptm=? or  SPZL_Table.spbm=?) order by a.[CKDateTime] ";
                    usetm = true;
                    useghs = false;
                }
                if (string.IsNullOrWhiteSpace(tm) == false && string.IsNullOrWhiteSpace(ghs) == false)
                {
                    string sql1 = @"SELECT a.[id]  as [id],SPZL_Table.spmc as [spmc] ,SPZL_Table.spdw as [spdw],a.GHS_id as [GHS_id],a.[CKDateTime] as [JHDataTime] ,a.[JHJ],a.SPSL as [RKSL] , iif(ISNULL((a.SPSL-(select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id))),a.SPSL,(a.SPSL-(select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id))) AS [kc] ,  (select GHS_Table.GHS from GHS_Table where GHS_Table.id=a.GHS_id) as [GHS], [SPSL]*[JHJ] as [je] ,  iif(ISNULL((select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id)),0,(select sum(CKSL) from CKLY_Table where  CKLY_Table.RK_id=a.id)) as [CKSL]   from SPCK_Table AS a INNER JOIN SPZL_Table on SPZL_Table.id=a.SPZL_id    where a.CKDateTime between ? and ? and CKYY=2 and (SPZL_Table.spmc like ? or  SPZL_Table.sptm=? or  SPZL_Table.spbm=?) and a.GHS_id=?   order by a.[CKDateTime] ";
                    sql = sql1;
                    usetm = true;
                    useghs = true;
                }
                // OLE DB binds ? by position, so parameters are added in the same order as the
                // placeholders: the two dates, then the three search values, then the supplier id.
                OleDbDataAdapter dataadapter = new OleDbDataAdapter(sql, con);
                dataadapter.SelectCommand.Parameters.Add("@startdate", OleDbType.Date).Value = Convert.ToDateTime(startdate);
                // Appending 23:59:59 makes the BETWEEN include the whole end day rather than
                // stopping at its midnight.
                dataadapter.SelectCommand.Parameters.Add("@enddate", OleDbType.Date).Value = Convert.ToDateTime(enddate + " 23:59:59");
                if (usetm)
                {
                    // The one search text is matched as a substring of the name, or as an exact
                    // sptm or spbm.
                    dataadapter.SelectCommand.Parameters.Add("@spmc", OleDbType.VarWChar).Value = "%" + tm + "%";
                    dataadapter.SelectCommand.Parameters.Add("@sptm", OleDbType.VarWChar).Value = tm;
                    dataadapter.SelectCommand.Parameters.Add("@spbm", OleDbType.VarWChar).Value = tm;
                }
                if (useghs)
                {
                    // A ghs that is not a whole number throws here, and the method returns null.
                    dataadapter.SelectCommand.Parameters.Add("@GHS_id", OleDbType.Integer).Value = Convert.ToInt32(ghs);
                }
                int nums = dataadapter.Fill(sprktemp_table);
                return sprktemp_table;
            }
            catch (Exception)
            { return null; }


        }

        /// <summary>
        /// Moves one CKLY_Table row to another record id and returns the number of rows changed. An
        /// id of 0 is skipped.
        /// </summary>
        private int UpdataCKLY(int id, int newrk_id)
        {
            if (id == 0) return 0;
            try
            {
                using (OleDbCommand savecom = new OleDbCommand("update CKLY_Table set RK_id=? where id=? ", con))
                {
                    savecom.Parameters.Add("@RK_id", OleDbType.Integer, 4, "RK_id").Value = newrk_id;
                    savecom.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = id;
                    int loginnums = savecom.ExecuteNonQuery();
                    return loginnums;
                }
            }
            catch (Exception)
            { return 0; }


        }

        /// <summary>
        /// Sets RK_id to 0 on each CKLY_Table row linked to rkid, with one update per row. Errors
        /// are swallowed.
        /// </summary>
        private void UpdataCKLYTB(int rkid)
        {
            string sql = string.Format(@"SELECT id, CKLY_Table.RK_id  FROM CKLY_Table where CKLY_Table.RK_id={0}", rkid.ToString());

            try
            {
                using (OleDbCommand DBcommand = new OleDbCommand(sql, con))
                {
                    OleDbDataReader myReader = DBcommand.ExecuteReader();
                    if (myReader.HasRows)
                        while (myReader.Read())
                        {
                            int ckly_id = Convert.ToInt32(myReader["id"]);
                            UpdataCKLY(ckly_id, 0);

                        }
                    myReader.Close();

                }
            }
            catch (Exception)


            {

            }
        }

        /// <summary>
        /// Unlinks the record's issue rows before deleting it, so no CKLY_Table row keeps pointing
        /// at the removed id. Returns the number of rows deleted, or 0.
        /// </summary>
        public int DelRKForid(int id)
        {
            try
            {
                UpdataCKLYTB(id);
                string sql = string.Format(@"delete from SPCK_Table where id={0}", id.ToString());
                OleDbCommand dt_com = new OleDbCommand(sql, con);
                int nums = dt_com.ExecuteNonQuery();
                return nums;
            }
            catch (Exception)
            { return 0; }
        }

        /// <summary>
        /// Returns 0 for an index past the cached rows or for a deleted or detached row; otherwise
        /// it returns that row's id.
        /// </summary>
        public int GetRowRKid(int selrow)
        {
            if (sprktemp_table.Rows.Count <= selrow)
                return 0;
            if (
           (sprktemp_table.Rows[selrow].RowState == DataRowState.Deleted)
           || (sprktemp_table.Rows[selrow].RowState == DataRowState.Detached)) return 0;
            return Convert.ToInt32(sprktemp_table.Rows[selrow]["id"]);
        }

        /// <summary>
        /// Copies the cached row's quantities, price, unit and supplier name into the ref arguments
        /// and returns its id. On the paths that return 0, the ref values are left unchanged.
        /// </summary>
        public int GetRKData(int selrow, ref double rksl, ref double cksl, ref double jhj, ref string dw,ref string ghs)
        {
            if (sprktemp_table.Rows.Count <= selrow)
                return 0;
            if (
            (sprktemp_table.Rows[selrow].RowState == DataRowState.Deleted)
            || (sprktemp_table.Rows[selrow].RowState == DataRowState.Detached)) return 0;
           rksl = Convert.ToDouble(sprktemp_table.Rows[selrow]["RKSL"]);
            dw = Convert.ToString(sprktemp_table.Rows[selrow]["spdw"]);
            jhj = Convert.ToDouble(sprktemp_table.Rows[selrow]["JHJ"]);
           ghs = Convert.ToString(sprktemp_table.Rows[selrow]["GHS"]);
           cksl = Convert.ToDouble(sprktemp_table.Rows[selrow]["CKSL"]);
           return Convert.ToInt32(sprktemp_table.Rows[selrow]["id"]);
        }
        /// <summary>
        /// When the new quantity rksl is below the issued cksl, every link to the record is cleared
        /// first, so its kc then equals the new quantity. jhj is written to both JHJ and SPXSJ.
        /// Returns the number of rows updated, or 0 for an id of 0 or an error.
        /// </summary>
        public int UpdataRK(int rk_id, double rksl,double cksl, double jhj, int hgs_id)
        {
           
            if (rk_id == 0) return 0;
            if (cksl > rksl) UpdataCKLYTB(rk_id);
            try
            {
                using (OleDbCommand savecom = new OleDbCommand("update SPCK_Table set SPSL=?,JHJ=?,SPXSJ=?, GHS_id=? where id=? ", con))
                {
                    savecom.Parameters.Add("@SPSL", OleDbType.Double, 8, "SPSL").Value = rksl;
                    savecom.Parameters.Add("@JHJ", OleDbType.Double, 8, "JHJ").Value = jhj;
                    savecom.Parameters.Add("@SPXSJ", OleDbType.Double, 8, "SPXSJ").Value = jhj;
                    savecom.Parameters.Add("@GHS_id", OleDbType.Integer, 4, "GHS_id").Value = hgs_id;
                    savecom.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = rk_id;
                    int loginnums = savecom.ExecuteNonQuery();
                    return loginnums;
                }
            }
            catch (Exception)
            { return 0; }
        }

        /// <summary>
        /// Points a record at another SPZL_Table item and returns the number of rows changed, or 0
        /// for an id of 0 or an error.
        /// </summary>
        public int UpdataRKForSPZLid(int rk_id, int newspzl_id)
        {
            if (rk_id == 0) return 0;
            try
            {
                using (OleDbCommand savecom = new OleDbCommand("update SPCK_Table set SPZL_id=? where id=? ", con))
                {
                    savecom.Parameters.Add("@SPZL_id", OleDbType.Integer, 4, "SPZL_id").Value = newspzl_id;
                    savecom.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = rk_id;
                    int nums = savecom.ExecuteNonQuery();
                    return nums;
                }
            }
            catch (Exception)
            { return 0; }


        }

    }
}
