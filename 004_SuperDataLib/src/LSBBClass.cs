/*
 * Builds daily retail report figures from an OleDb database, using Access-style SQL with #date#
 * literals. GetLSDTB runs one query for a day's sale tickets, optionally for one clerk number, and
 * caches the rows in LSDtable. The per-row getters read that cache by index, so GetLSDTB must run
 * first, and its return value bounds the valid indexes. GetTHJE and GetBSHJ run separate queries
 * for no-ticket returns and loss write-offs, returning the amount and passing the matching cost
 * back through a ref argument. Query failures are swallowed and reported as 0.
 */
using System;
using System.Globalization;
using System.Data;
using System.Data.OleDb;
/**
 * 零售报表类
 **/ 
namespace SuperDataLib
{
	public class LSBBClass
	{
		/// <summary>
		/// The caller assigns this connection. The adapter in GetLSDTB opens a closed connection by
		/// itself, but the readers in GetTHJE and GetBSHJ need it already open.
		/// </summary>
		public OleDbConnection con;//数据库连接
		private DataTable LSDtable = new DataTable();//流水单表
		//根据指定条件获取流水单表
		public int GetLSDTB(string starttime,string ygh)
		{
			// This check comes before Clear, so a blank date leaves the previous query's rows in
			// place for the getters.
			if (starttime == null || starttime.Trim().Length == 0)
				return 0;
			//清除原有的值
			LSDtable.Clear();
			string cmdstr = null;
			try
			{
				// An unparsable date throws into the catch after the table has already been
				// cleared. A parsed day is bounded from midnight to 23:59:59.
				starttime = Convert.ToDateTime(starttime).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
				// A null ygh reports all clerks. Otherwise int.Parse runs first, so a non-numeric
				// clerk number throws and the method returns 0.
				if (ygh == null)
				{
					// time is the ticket's first SPCK timestamp, hj sums quantity times sale
					// price, cb sums LSCBView cost with NULL read as 0, and lr is hj minus cb. A
					// ticket is included when that first timestamp falls within the day.
					cmdstr = string.Format("select  SPQTXS_Table.QTLSH,SPQTXS_Table.HY,SPQTXS_Table.id,SPQTXS_Table.ygh  ,(select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) as [time]  ,(SELECT SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ)   FROM SPCK_Table where  SPQTXS_Table.id=SPCK_Table.SPQTXS_id  ) as [hj] ,(SELECT sum(iif(ISNULL([cb]),0,[cb])) FROM [LSCBView]  where LSCBView.SPQTXS_id=SPQTXS_Table.id) as [cb]  ,((SELECT SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ)  FROM SPCK_Table where  SPQTXS_Table.id=SPCK_Table.SPQTXS_id  )-  (SELECT sum(iif(ISNULL([cb]),0,[cb])) FROM [LSCBView]  where LSCBView.SPQTXS_id=SPQTXS_Table.id)) as [lr]  FROM SPQTXS_Table where (select top 1 SPCK_Table.CKDateTime from  SPCK_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) between #{0}# and #{0} 23:59:59# and SPQTXS_Table.id<>1", starttime);
				}
				else
				{
					//后面一句排除流水单为1的 无流水单退货
					cmdstr = string.Format("select  SPQTXS_Table.QTLSH,SPQTXS_Table.HY,SPQTXS_Table.id,SPQTXS_Table.ygh  ,(select top 1 SPCK_Table.CKDateTime from  SPCK_Table where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) as [time]  ,(SELECT SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ)   FROM SPCK_Table where  SPQTXS_Table.id=SPCK_Table.SPQTXS_id  ) as [hj] ,(SELECT sum(iif(ISNULL([cb]),0,[cb])) FROM [LSCBView]  where LSCBView.SPQTXS_id=SPQTXS_Table.id) as [cb]  ,((SELECT SUM(SPCK_Table.SPSL*SPCK_Table.SPXSJ)  FROM SPCK_Table where  SPQTXS_Table.id=SPCK_Table.SPQTXS_id  )-  (SELECT sum(iif(ISNULL([cb]),0,[cb])) FROM [LSCBView]  where LSCBView.SPQTXS_id=SPQTXS_Table.id)) as [lr]  FROM SPQTXS_Table where (select top 1 SPCK_Table.CKDateTime from  SPCK_Table  where SPQTXS_Table.id=SPCK_Table.SPQTXS_id) between #{0}# and #{1} 23:59:59# and ygh={2} and SPQTXS_Table.id<>1 ", starttime, starttime, int.Parse(ygh).ToString());
				}
                                // 用指定的 Connection获取 DataAdapter 的实例
				OleDbDataAdapter da = new OleDbDataAdapter(cmdstr, con);
				// 获得数据集
				da.Fill(LSDtable);   
				// Callers use this count as the exclusive upper bound for the row index r.
				return LSDtable.Rows.Count;
			}
			catch(Exception){
				// A failure returns the same 0 as a day with no tickets.
				return 0;
			}
		}
		//获取制定行的流水号
		public void GetLSH(int r,ref string lsh)
		{
			// Only the upper bound is tested, so r must be non-negative. An index at or past the
			// end sets lsh to null.
			if (r < LSDtable.Rows.Count)
				lsh=LSDtable.Rows[r]["QTLSH"].ToString();
			else
				lsh =null;
		}
		//获取指定行的会员卡号
		public void GetHY(int r,ref string hy)
		{
			int id = 0;
			if (r < LSDtable.Rows.Count)
			{
				// HY holds a member record id, not the card number, and the number is looked up
				// below.
				id = Convert.ToInt32(LSDtable.Rows[r]["HY"]);
			}
			else
			{
				hy = null;
				return;
			}
			//获取会员信息类对象
			HYTable hytb = new HYTable();
			hytb.con = con;
			hytb.GetHYKH(id,ref hy);

		}
		//获取指定行的营业员号
		public int GetYGH(int r)
		{
			if (r < LSDtable.Rows.Count)
				return  Convert.ToInt32(LSDtable.Rows[r]["ygh"]);
			else
				return 0;
		}
		//获取指定行的合计金额
		public double Gethj(int r)
		{
			if (r < LSDtable.Rows.Count)
				return  Convert.ToDouble(LSDtable.Rows[r]["hj"]);
			else
				return 0;
		
		}
		//获取成本金额
		public double Getcb(int r)
		{
			if (r < LSDtable.Rows.Count)
			{
				// cb is NULL when LSCBView has no rows for the ticket, and that case reads as 0.
				if (LSDtable.Rows[r]["cb"]!=Convert.DBNull)
					return Convert.ToDouble(LSDtable.Rows[r]["cb"]);
				else
					return 0;
			}
			else
				return 0;
		}
		//获取流水单中的利润
		//返回由流水单的合计金额和成本金额获取的利润
		public double Getlr(int r)
		{
			if (r < LSDtable.Rows.Count)
			{
				// lr is NULL when the ticket's hj was NULL, because the subtraction carries the
				// NULL through; that case reads as 0.
				if (LSDtable.Rows[r]["lr"] != Convert.DBNull)
					return Convert.ToDouble(LSDtable.Rows[r]["lr"]);
				else
					return 0;
			}
			else
				return 0;
		}
		//获取退货金额
		//cb为退货造成的成本变化
		public double GetTHJE(string starttime, string ygh,ref double cb)
		{
			// The query groups the day's no-ticket return rows by product. je is quantity times
			// sale price, and the cb subquery sums CKSL times JHJ of the source rows linked
			// through CKLY_Table.
			double je = 0;
			try
			{
				starttime = Convert.ToDateTime(starttime).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
				string cmdstr = null;
				// With a clerk number, both the outer rows and the cost subquery filter on YGH_id,
				// so the amount and the cost cover the same clerk.
				if (ygh == null)
				{
					cmdstr = string.Format("SELECT sum(a.[SPSL]*a.SPXSJ) as [je] ,(SELECT (sum(CKSL*c.JHJ)) FROM ([CKLY_Table] inner join SPCK_Table c on c.id=CKLY_Table.RK_id) inner join SPCK_Table d on d.id=CKLY_Table.CK_id where CKLY_Table.SPZL_id=a.[SPZL_id] and d.CKYY=1 and d.SM='无流水单退货' and d.CKDateTime between  #{0}# and #{0} 23:59:59 # ) as [cb] FROM [SPCK_Table] a where a.CKYY=1 and a.SM='无流水单退货' and a.CKDateTime between  #{0}# and #{0} 23:59:59# group by a.[SPZL_id] ", starttime);
				}
				else
				{
					cmdstr = string.Format("SELECT sum(a.[SPSL]*a.SPXSJ) as [je] ,(SELECT (sum(CKSL*c.JHJ)) FROM ([CKLY_Table] inner join SPCK_Table c on c.id=CKLY_Table.RK_id) inner join SPCK_Table d on d.id=CKLY_Table.CK_id where CKLY_Table.SPZL_id=a.[SPZL_id] and d.CKYY=1 and d.SM='无流水单退货' and d.CKDateTime between  #{0}# and #{0} 23:59:59# and d.YGH_id={1} ) as [cb] FROM [SPCK_Table] a where a.CKYY=1 and a.SM='无流水单退货' and a.CKDateTime between  #{0}# and #{0} 23:59:59# and a.YGH_id={1} group by a.[SPZL_id] ", starttime, int.Parse(ygh).ToString());
				}
				// ExecuteReader needs con to be open. The command and the reader are disposed on
				// every exit.
				using (OleDbCommand cmd = new OleDbCommand(cmdstr, con))
				using (OleDbDataReader dr = cmd.ExecuteReader())
				{
					// With no matching rows both outputs are 0.
					cb = 0;
					if (!dr.HasRows)
					{
						cb = 0;
						return 0;
					}
					//从第一行开始读取
					while (dr.Read())
					{
						// Each row adds its product's figures to je and cb, giving the day's total.
						if (dr["je"] != Convert.DBNull)
						{
							je += Convert.ToDouble(dr["je"]);
						}
						if (dr["cb"] != Convert.DBNull)
						{
							cb += Convert.ToDouble(dr["cb"]);
						}
					}
					dr.Close();
					return je;
				}
			}
			catch (Exception)
			{
				// cb may hold a partial sum if the failure happens mid-read, so it is reset to 0
				// along with the amount.
				cb = 0;
				return 0;
			}
		}
		//报损的生意
		public double GetBSHJ(string starttime,string ygh,ref double cb)
		{
			// Follows the same steps as GetTHJE, but for rows whose SM marks a loss write-off,
			// grouped by product for the day.
			double je = 0;
			try
			{
				starttime = Convert.ToDateTime(starttime).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
				string cmdstr = null;
				if (ygh == null)
				{
					cmdstr = string.Format("SELECT sum(a.[SPSL]) as [je] ,(SELECT (sum(CKSL*c.JHJ)) FROM ([CKLY_Table] inner join SPCK_Table c on c.id=CKLY_Table.RK_id) inner join SPCK_Table d on d.id=CKLY_Table.CK_id where CKLY_Table.SPZL_id=a.[SPZL_id] and d.CKYY=1 and d.SM='商品报损' and d.CKDateTime between  #{0}# and #{0} 23:59:59# ) as [cb] FROM [SPCK_Table] a where a.CKYY=1 and a.SM='商品报损' and a.CKDateTime between  #{0}# and #{0} 23:59:59# group by a.[SPZL_id] ", starttime);
				}
				else
				{
					cmdstr = string.Format("SELECT sum(a.[SPSL]*a.SPXSJ) as [je] ,(SELECT (sum(CKSL*c.JHJ)) FROM ([CKLY_Table] inner join SPCK_Table c on c.id=CKLY_Table.RK_id ) inner join SPCK_Table d on d.id=CKLY_Table.CK_id where CKLY_Table.SPZL_id=a.[SPZL_id] and d.CKYY=1 and d.SM='商品报损' and d.CKDateTime between  #{0}# and #{0} 23:59:59# and d.YGH_id={1} ) as [cb] FROM [SPCK_Table] a where a.CKYY=1 and a.SM='商品报损' and a.CKDateTime between  #{0}# and #{0} 23:59:59# and a.YGH_id={1} group by a.[SPZL_id] ", starttime, int.Parse(ygh).ToString());
				}
				using (OleDbCommand cmd = new OleDbCommand(cmdstr, con))
				using (OleDbDataReader dr = cmd.ExecuteReader())
				{
					// cb is zeroed before reading so that the caller's incoming value never adds
					// into the sum. With two products costing 3 and 5, cb ends at 8.
					cb = 0;
					if (!dr.HasRows)
					{
						cb = 0;
						return 0;
					}
					//从第一行开始读取
					while (dr.Read())
					{
						if (dr["je"] != Convert.DBNull)
						{
							je += Convert.ToDouble(dr["je"]);
						}
						if (dr["cb"] != Convert.DBNull)
						{
							cb += Convert.ToDouble(dr["cb"]);
						}
					}
					dr.Close();
					return je;
				}
			}
			catch (Exception)
			{
				cb = 0;
				return 0;
			}
		}
	}
}
