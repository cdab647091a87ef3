/*
 * Reads and changes stock through the OleDb connection in con. Each query method fills one shared
 * DataTable from SPKCZLView, and the index-based getters then read its rows, so a getter sees
 * whatever query ran last. The write paths work on SPCK_Table rows and on CKLY_Table rows. A CKLY
 * row's RK_id points at an SPCK row whose CKYY is 2, or is 0 when no such row covers the amount.
 * SPBS inserts a negative-quantity SPCK row and then spreads the amount over SPCK rows with
 * quantity left; UpdataRKSL lowers SPSL across such rows after unlinking their CKLY rows; UpdataYC
 * later tries to attach the RK_id-0 rows. Failures are caught and reported as null, 0, -1 or
 * false.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
namespace SuperDataLib
{
	/// <summary>
	/// 库存操作类
	/// </summary>
	public class KCClass
	{
		/// <summary>
		/// The caller must set this before any call. The adapter-based queries also work on a
		/// closed connection, because Fill opens and closes it. The command-based writes and
		/// readers need it already open, and otherwise fall into their catch blocks.
		/// </summary>
		public System.Data.OleDb.OleDbConnection  con=null;
		/// <summary>
		/// Shared result of every query method below. Each one clears and refills it and returns
		/// this same instance, so a table a caller holds is emptied by the next query. GetKCXX,
		/// GetRowSPid and GetYC index into it.
		/// </summary>
		private DataTable ALLSPKC_table=new DataTable();//所有商品库存
		/// <summary>
		/// Filled by GetGHSandSP and returned as the same instance on each call.
		/// </summary>
		private DataTable SPKCTH_table=new DataTable();//所有商品库存退货
		public KCClass()
		{
		}

		#region 库存表管理
		/// <summary>
		/// 取实时库存表
		/// </summary>
		/// <returns></returns>
		public DataTable GetCurrentTB() 
		{
			// Only rows are removed. Columns added by an earlier fill, such as spbm from
			// GetTableForOther, stay in the table and are left null by this query.
			ALLSPKC_table.Clear();
			try
			{
				// yc is the total CKSL of the product's CKLY rows with RK_id 0. A product is
				// listed when zkc or that total is nonzero. With no such CKLY rows the sum is NULL
				// and the comparison is not true, so the product then shows only if zkc is
				// nonzero.
				string str="SELECT [spmc],[sptm],[id],[zkc],[spdw],[pjjhj],[kcje],[dqlsj],[yjxse],[yjmlr],[spdl_id]"+
									",(select sum(CKLY_Table.CKSL) from CKLY_Table where CKLY_Table.SPZL_id=SPKCZLView.id and CKLY_Table.RK_id=0) as [yc]"+
							" ,SPKCZLView.[kcxx]"+
				   			" FROM [SPKCZLView] where  zkc<>0 or(select sum(CKLY_Table.CKSL) from CKLY_Table "+
					" where CKLY_Table.SPZL_id=SPKCZLView.id and CKLY_Table.RK_id=0)<>0  order by spdl_id";
				OleDbDataAdapter da=new OleDbDataAdapter(str,con);
				da.Fill(ALLSPKC_table);
				return ALLSPKC_table;
			}
			catch(Exception)
			{
				// Any failure returns null instead of the table, so callers must check for null;
				// the shared table has already been cleared by then.
				return null;
			}
		}
		/// <summary>
		/// 取实时库存表
		/// </summary>
		/// <param name="lxid"></param>
		/// <returns></returns>
		public DataTable GetTableForDL(int lxid) 
		{
			ALLSPKC_table.Clear();
			try
			{
				// Same filter as GetCurrentTB, narrowed to one spdl_id. The parentheses keep the
				// or together before the and applies. Rows come back unordered.
				string str=string.Format("SELECT [spmc],[sptm],[id],[zkc],[spdw],[pjjhj],[kcje],[dqlsj],[yjxse],[yjmlr],[spdl_id]"+
					",(select sum(CKLY_Table.CKSL) from CKLY_Table where CKLY_Table.SPZL_id=SPKCZLView.id and CKLY_Table.RK_id=0) as [yc] "+
					",SPKCZLView.[kcxx]"+
					" FROM [SPKCZLView] where (zkc<>0 or (select sum(CKLY_Table.CKSL) from CKLY_Table "+
					" where CKLY_Table.SPZL_id=SPKCZLView.id and CKLY_Table.RK_id=0)<>0 )and spdl_id={0}",lxid.ToString());
				OleDbDataAdapter da=new OleDbDataAdapter(str,con);
				da.Fill(ALLSPKC_table);
				return ALLSPKC_table;
			}
			catch(Exception)
			{
				return null;
			}
		}

		public DataTable GetTableForOther(string mc) 
		{
			ALLSPKC_table.Clear();
			try
			{
				// Unlike GetCurrentTB, rows with zero zkc are dropped even when they have RK_id-0
				// CKLY quantity, and spbm is returned. The three ? markers are bound by position,
				// in the order the parameters are added below.
				string str="SELECT [spmc],[sptm],[id],[zkc],[spdw],[pjjhj],[kcje],[dqlsj],[yjxse],[yjmlr],[spdl_id],[spbm]"+
					",(select sum(CKLY_Table.CKSL) from CKLY_Table where CKLY_Table.SPZL_id=SPKCZLView.id and CKLY_Table.RK_id=0) as [yc] "+
					",SPKCZLView.[kcxx]"+
					" FROM [SPKCZLView] where zkc<>0 " +
					" and (spmc like ? or sptm=? or spbm=?)";
				OleDbDataAdapter da=new OleDbDataAdapter(str,con);
				// mc is matched as a substring of spmc and exactly against sptm and spbm; for mc
				// "ab" the pattern is %ab%. A null mc gives the pattern %% and empty strings for
				// the exact matches.
				da.SelectCommand.Parameters.Add("@spmc",OleDbType.VarWChar).Value="%"+mc+"%";
				da.SelectCommand.Parameters.Add("@sptm",OleDbType.VarWChar).Value=(mc==null?"":mc);
				da.SelectCommand.Parameters.Add("@spbm",OleDbType.VarWChar).Value=(mc==null?"":mc);
				da.Fill(ALLSPKC_table);
				return ALLSPKC_table;
			}
			catch(Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// 取实时库存表
		/// </summary>
		/// <returns></returns>
		public DataTable GetCurrentTBXX() 
		{
			ALLSPKC_table.Clear();
			try
			{
				// Lists products whose zkc is at or below kcxx. A row with a null kcxx or zkc
				// fails the comparison and is left out.
				string str=string.Format("SELECT [spmc],[sptm],[id],[zkc],[spdw],[pjjhj],[kcje],[dqlsj],[yjxse],[yjmlr],[spdl_id] "+
					",(select sum(CKLY_Table.CKSL) from CKLY_Table where CKLY_Table.SPZL_id=SPKCZLView.id and CKLY_Table.RK_id=0) as [yc]"+
					" ,SPKCZLView.[kcxx]"+
					 " FROM [SPKCZLView] where  SPKCZLView.[zkc]<=SPKCZLView.[kcxx]  ");
				OleDbDataAdapter da=new OleDbDataAdapter(str,con);
				da.Fill(ALLSPKC_table);
				return ALLSPKC_table;
			}
			catch(Exception)
			{
				return null;
			}
		}
		/// <summary>
		/// 取实时库存表小于警戒值的
		/// </summary>
		/// <param name="lxid"></param>
		/// <returns></returns>
		public DataTable GetTableForDLXX(int lxid) 
		{
			ALLSPKC_table.Clear();
			try
			{
				// Low-stock filter of GetCurrentTBXX, restricted to one spdl_id.
				string str=string.Format("SELECT [spmc],[sptm],[id],[zkc],[spdw],[pjjhj],[kcje],[dqlsj],[yjxse],[yjmlr],[spdl_id] "+
					",(select sum(CKLY_Table.CKSL) from CKLY_Table where CKLY_Table.SPZL_id=SPKCZLView.id and CKLY_Table.RK_id=0) as [yc]"+
					" ,SPKCZLView.[kcxx]"+
					 " FROM [SPKCZLView] where  zkc<=SPKCZLView.kcxx and spdl_id={0}",lxid.ToString());
				OleDbDataAdapter da=new OleDbDataAdapter(str,con);
				da.Fill(ALLSPKC_table);
				return ALLSPKC_table;
			}
			catch(Exception)
			{
				return null;
			}
		}
		/// <summary>
		/// 取某个包含某个关键字的表
		/// </summary>
		/// <param name="mc"></param>
		/// <returns></returns>
		public DataTable GetTableForOtherXX(string mc) 
		{
			ALLSPKC_table.Clear();
			try
			{
				// Low-stock filter combined with the same keyword match as GetTableForOther; here
				// spbm is matched but not returned.
				string str="SELECT [spmc],[sptm],[id],[zkc],[spdw],[pjjhj],[kcje],[dqlsj],[yjxse],[yjmlr],[spdl_id] "+
					",(select sum(CKLY_Table.CKSL) from CKLY_Table where CKLY_Table.SPZL_id=SPKCZLView.id and CKLY_Table.RK_id=0) as [yc]"+
					" ,SPKCZLView.[kcxx]"+
					 " FROM [SPKCZLView] where  zkc<=SPKCZLView.kcxx " +
					" and (spmc like ? or sptm=? or spbm=?)";
				OleDbDataAdapter da=new OleDbDataAdapter(str,con);
				da.SelectCommand.Parameters.Add("@spmc",OleDbType.VarWChar).Value="%"+mc+"%";
				da.SelectCommand.Parameters.Add("@sptm",OleDbType.VarWChar).Value=(mc==null?"":mc);
				da.SelectCommand.Parameters.Add("@spbm",OleDbType.VarWChar).Value=(mc==null?"":mc);
				da.Fill(ALLSPKC_table);
				return ALLSPKC_table;
			}
			catch(Exception)
			{
				return null;
			}
		}
	
		/// <summary>
		/// 取库存的警戒值
		/// </summary>
		/// <param name="selrow"></param>
		/// <returns></returns>
		public double GetKCXX(int selrow)
		{
			// selrow indexes the shared table from the last query. An index at or past the row
			// count yields 0, and so does a null kcxx. Only the upper bound is checked, so selrow
			// must not be negative.
			if(!(ALLSPKC_table.Rows.Count>selrow)) 
					return 0;
			if(ALLSPKC_table.Rows[selrow].RowState==DataRowState.Detached) 
				return 0;
			if(Convert.IsDBNull(ALLSPKC_table.Rows[selrow]["kcxx"])) 
					return 0;
			return System.Convert.ToDouble(ALLSPKC_table.Rows[selrow]["kcxx"]);
		}

		/// <summary>
		/// 设置查询表行为kcxx的值
		/// </summary>
		/// <param name="spzl_id"></param>
		/// <param name="kcxx"></param>
		/// <returns></returns>
		public int SetKCXX(int spzl_id,double kcxx)
		{
			try
			{
				// kcxx is bound first and id second, matching the order of the ? markers. Returns
				// the rows affected: 0 when no product has that id or the update fails.
				using(System.Data.OleDb.OleDbCommand cmd = new OleDbCommand("update SPZL_Table set kcxx=? where id=? ",con))
				{
					System.Data.OleDb.OleDbParameter ColKCXX = new OleDbParameter("@kcxx",OleDbType.Double ,8 ,"kcxx");				
					ColKCXX.Value=kcxx;
					cmd.Parameters.Add(ColKCXX);  	
	
					System.Data.OleDb.OleDbParameter ColID = new OleDbParameter("@id",OleDbType.Integer,4,"id");
					ColID.Value=spzl_id;
					cmd.Parameters.Add(ColID);
					int len=cmd.ExecuteNonQuery();
					return len;
				}
			}
			catch(Exception)
			{
				return 0;
			}
		}
		/// <summary>
		/// 取得商品ID
		/// </summary>
		/// <param name="selrow"></param>
		/// <returns></returns>
		public int GetRowSPid(int selrow)
		{
			// An index past the end returns 0, which callers cannot tell apart from an id of 0.
			if(!(ALLSPKC_table.Rows.Count>selrow)) 
				return 0;
			if(ALLSPKC_table.Rows[selrow].RowState==DataRowState.Detached) 
				return 0;
			return System.Convert.ToInt32(ALLSPKC_table.Rows[selrow]["id"]);
		}

		/// <summary>
		/// 取得异常总数
		/// </summary>
		/// <param name="selrow"></param>
		/// <returns></returns>
		public double GetYC(int selrow)
		{
			if(!(ALLSPKC_table.Rows.Count>selrow)) 
				return 0;
			if(ALLSPKC_table.Rows[selrow].RowState==DataRowState.Detached) 
				return 0;
			// yc is null when the product has no RK_id-0 CKLY rows; that case reads as 0.
			if(Convert.IsDBNull(ALLSPKC_table.Rows[selrow]["yc"])) 
				return 0;
			return System.Convert.ToDouble(ALLSPKC_table.Rows[selrow]["yc"]);
		}
		#endregion

		#region 入库记录相关
		/// <summary>
		/// 取货商和商品入库记录
		/// </summary>
		/// <param name="ghs_id">0不区分供货商</param>
		/// <param name="spzl_id"></param>
		/// <returns></returns>
		private DataTable GetGHSandSP(int ghs_id,int spzl_id)
		{
			SPKCTH_table.Clear();
			try
			{
				// kc is SPSL minus the CKSL total of the CKLY rows pointing at this SPCK row. With
				// none, the subtraction is NULL and SPSL is used: SPSL 10 with linked CKSL 3 and 2
				// gives kc 5. A ghs_id of 0 drops the GHS_id filter.
				if(ghs_id!=0)
				{
					string str=string.Format("SELECT [id],[SPSL]" +
						" ,iif(ISNULL((a.SPSL-(select sum(CKSL) from CKLY_Table "+
						"where CKLY_Table.RK_id=a.id))),a.SPSL,(a.SPSL-(select sum(CKSL) from CKLY_Table "+
						"where CKLY_Table.RK_id=a.id))) AS [kc] "+
						" FROM [SPCK_Table] AS a where CKYY=2 and SPZL_id={0} and [GHS_id]={1} ",
						spzl_id.ToString(),ghs_id.ToString());
					OleDbDataAdapter da=new OleDbDataAdapter(str,con);
					da.Fill(SPKCTH_table);
					return SPKCTH_table;					
				}
				else
				{
					string str=string.Format("SELECT [id],[SPSL]" +
						" ,iif(ISNULL((a.SPSL-(select sum(CKSL) from CKLY_Table "+
						"where CKLY_Table.RK_id=a.id))),a.SPSL,(a.SPSL-(select sum(CKSL) from CKLY_Table "+
						"where CKLY_Table.RK_id=a.id))) AS [kc] "+
						" FROM [SPCK_Table] AS a where CKYY=2 and SPZL_id={0} ",
						spzl_id.ToString());
					OleDbDataAdapter da=new OleDbDataAdapter(str,con);
					da.Fill(SPKCTH_table);
					return SPKCTH_table;
				}
			}
			catch(Exception)
			{
				return null;
			}
		}

		
		/// <summary>
		/// 修改CKLY中的RK_id信息
		/// </summary>
		/// <param name="id"></param>
		/// <param name="newrk_id"></param>
		/// <returns></returns>
		private int UpdataCKLY(int id,int newrk_id)
		{
			// An id of 0 is treated as no row, and nothing is updated.
			if(id==0)
			{
				return 0;
			}
			try
			{	
				// RK_id is bound before id to match the order of the ? markers.
				using(System.Data.OleDb.OleDbCommand cmd = 
					new OleDbCommand("update CKLY_Table set RK_id=? where id=? ",con))
				{
					System.Data.OleDb.OleDbParameter RKID2 = 
						new OleDbParameter("@RK_id",OleDbType.Integer  ,4 ,"RK_id");
					RKID2.Value=newrk_id;
					cmd.Parameters.Add(RKID2);  	
		
					System.Data.OleDb.OleDbParameter SPID = 
						new OleDbParameter("@id",OleDbType.Double ,8 ,"id");
					SPID.Value=id;
					cmd.Parameters.Add(SPID);
					int len=cmd.ExecuteNonQuery();
					return len;
				}
			}
			catch(Exception)
			{
				return 0;
			}
		}
		/// <summary>
		/// 检测CKLY表是否需要修改RK_ID值
		/// </summary>
		/// <param name="rkid"></param>
		private void  UpdataCKLYTB(int rkid)
		{
		
			// Finds every CKLY row that points at rkid and sets each back to RK_id 0 through
			// UpdataCKLY while the reader is still open. Errors are ignored, so UpdataRK goes on
			// to its SPSL update either way.
			string str=string.Format("SELECT id, CKLY_Table.RK_id  FROM CKLY_Table where CKLY_Table.RK_id={0}",rkid.ToString() );
			try	
			{
				using(System.Data.OleDb.OleDbCommand cmd = new OleDbCommand(str,con))
				{
					System.Data.OleDb.OleDbDataReader Reader=cmd.ExecuteReader();	
					int id;
					if(Reader.HasRows)
					{
						while(Reader.Read())
						{
							id=Convert.ToInt32(Reader["id"]);
							UpdataCKLY(id,0);
						}
					}
					Reader.Close();
				}
			}
			catch(Exception)
			{
			}
		}
		/// <summary>
		/// 修改入库记录的SPSL值
		/// </summary>
		/// <param name="rk_id"></param>
		/// <param name="rksl"></param>
		/// <returns></returns>
		private int UpdataRK(int rk_id,double rksl)
		{
			// An rk_id of 0 changes nothing and returns 0.
			if(rk_id==0)
			{
				return 0;
			}
			// CKLY rows tied to this SPCK row are unlinked before its SPSL changes, so their
			// quantities move into the RK_id-0 total that yc reports for their SPZL_id.
			UpdataCKLYTB(rk_id);
			try
			{	
				using(System.Data.OleDb.OleDbCommand cmd = new OleDbCommand("update SPCK_Table set SPSL=? where id=? ",con))
				{
					System.Data.OleDb.OleDbParameter ColSPSL = new OleDbParameter("@SPSL",OleDbType.Double ,8 ,"SPSL");
					ColSPSL.Value=rksl;
					cmd.Parameters.Add(ColSPSL);  	
		
					System.Data.OleDb.OleDbParameter ColID = new OleDbParameter("@id",OleDbType.Integer,4,"id");
					ColID.Value=rk_id;
					cmd.Parameters.Add(ColID);
					int len=cmd.ExecuteNonQuery();
					return len;
				}
			}
			catch(Exception)
			{
				return 0;
			}
		}
		/// <summary>
		/// 修改入库记录
		/// </summary>
		/// <param name="spzl_id"></param>
		/// <param name="thsl"></param>
		/// <returns></returns>
		public double UpdataRKSL(int spzl_id,double thsl)
		{
			// Takes the product's rows from every supplier and reduces their SPSL in the order
			// returned, which has no ORDER BY. Example: thsl 5 over SPSL 3 then 4 sets the first
			// to 0 and the second to 2 and returns 0. thsl 10 over the same rows sets both to 0
			// and returns 3, the amount not covered. -1 means the lookup or the loop failed.
			DataTable tb=GetGHSandSP(0,spzl_id);
			if(tb==null)
			{
				return -1;
			}

			try
			{
				double opsl=thsl;
				for(int i=0;i<tb.Rows.Count && opsl>0 ;i++)
				{
					// The full SPSL is used here, not the kc column, so quantity already linked
					// through CKLY rows still counts toward what a row can absorb.
					double spsl=Convert.ToDouble(tb.Rows[i]["SPSL"]);
					int id=Convert.ToInt32(tb.Rows[i]["id"]);
					double newsl=0;
					if(opsl>=spsl) 
					{
						newsl=0;
						opsl-=spsl;
					}
					else
					{
						newsl=spsl-opsl;
						opsl=0;
					}
					// UpdataRK also resets CKLY rows linked to this SPCK row to RK_id 0 before
					// setting SPSL; its return value is not checked.
					UpdataRK(id,newsl);
				}
				return  opsl;
			}
			catch(Exception)
			{
				return -1;
			}
		
		}
		
		/// <summary>
		/// 修改入库记录
		/// </summary>
		/// <param name="spzl_id"></param>
		/// <param name="thsl"></param>
		/// <returns></returns>
		public double UpdataRKSL(int spzl_id,double thsl,int GHS_id)
		{
			// Same walk as the two-argument overload, limited to SPCK rows of the given GHS_id; a
			// GHS_id of 0 covers all suppliers.
			DataTable tb=GetGHSandSP(GHS_id,spzl_id);
			if(tb==null)
			{
				return -1;
			}

			try
			{
				double opsl=thsl;
				for(int i=0;i<tb.Rows.Count && opsl>0 ;i++)
				{
					double spsl=Convert.ToDouble(tb.Rows[i]["SPSL"]);
					int id=Convert.ToInt32(tb.Rows[i]["id"]);
					double newsl=0;
					if(opsl>=spsl) 
					{
						newsl=0;
						opsl-=spsl;
					}
					else
					{
						newsl=spsl-opsl;
						opsl=0;
					}
					UpdataRK(id,newsl);
				}
				return  opsl;
			}
			catch(Exception)
			{
				return -1;
			}
		}
		#endregion
			
		#region 报损商品
		/// <summary>
		/// 商品报损
		/// </summary>
		/// <param name="spzl_id"></param>
		/// <param name="cksl"></param>
		/// <returns></returns>
		public bool SPBS(int spzl_id,double cksl,int kf_id)
		{
			// The SPCK row is written first because its id becomes CK_id on the CKLY rows that
			// AddCKLY creates. An id of 0 means the insert or the id lookup failed.
			int spck_id = UpdataCKSL(spzl_id,cksl ,kf_id );
			if(spck_id==0) return false;
			if(!AddCKLY(spck_id,spzl_id,cksl)) return false;
			return true;
		}
		/// <summary>
		/// 修改数量
		/// </summary>
		/// <param name="spzl_id"></param>
		/// <param name="cksl"></param>
		/// <returns></returns>
		private int UpdataCKSL(int spzl_id,double cksl,int kf_id)
		{	
			try
			{
				// Thirteen ? markers are bound by position, so the parameters below must be added
				// in exactly this column order.
				string str="INSERT INTO SPCK_Table (SPZL_id,SPJG_id,SPXSJ,SPSL,CKYY,CKDateTime,SM,SZP,SPQTXS_id,GHS_id,YGH_id,JHJ,KF_id) "+
						" VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)" ;
				using(System.Data.OleDb.OleDbCommand cmd = new OleDbCommand(str,con))
				{
					System.Data.OleDb.OleDbParameter SPZLID = new OleDbParameter("@SPZL_id",OleDbType.Integer  ,4 ,"SPZL_id");
					SPZLID.Value= spzl_id;
					cmd.Parameters.Add(SPZLID);

					System.Data.OleDb.OleDbParameter SPJG = new OleDbParameter("@SPJG_id",OleDbType.Integer  ,4 ,"SPJG_id");
					SPJG.Value=0;
					cmd.Parameters.Add(SPJG);

					System.Data.OleDb.OleDbParameter SPXSJ = new OleDbParameter("@SPXSJ",OleDbType.Double  ,8 ,"SPXSJ");
					SPXSJ.Value=0;
					cmd.Parameters.Add(SPXSJ);
		
					System.Data.OleDb.OleDbParameter SPSL = new OleDbParameter("@SPSL",OleDbType.Double ,8 ,"SPSL");
					// The quantity is stored negated: cksl 3 is written as SPSL -3.
					SPSL.Value=-cksl;
					cmd.Parameters.Add(SPSL);  	
		
					System.Data.OleDb.OleDbParameter CKYY = new OleDbParameter("@CKYY",OleDbType.Integer,4,"CKYY");
					CKYY.Value=1;
					cmd.Parameters.Add(CKYY);

					System.Data.OleDb.OleDbParameter CKDateTime = new OleDbParameter("@CKDateTime",OleDbType.DBTimeStamp,4,"CKDateTime");
					// The timestamp is passed as text in yyyy-MM-dd HH:mm:ss form, for the
					// provider to convert.
					CKDateTime.Value=DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
					cmd.Parameters.Add(CKDateTime);

					System.Data.OleDb.OleDbParameter SM = new OleDbParameter("@SM",OleDbType.VarWChar,50,"SM");
					SM.Value="商品报损";
					cmd.Parameters.Add(SM);
			
					System.Data.OleDb.OleDbParameter SZP = new OleDbParameter("@SZP",OleDbType.Boolean,1,"SZP");
					SZP.Value=false;
					cmd.Parameters.Add(SZP);

					System.Data.OleDb.OleDbParameter SPQTXSID = new OleDbParameter("@SPQTXS_id",OleDbType.Integer  ,4 ,"SPQTXS_id");
					SPQTXSID.Value=1;
					cmd.Parameters.Add(SPQTXSID);

					System.Data.OleDb.OleDbParameter GHS_id = new OleDbParameter("@GHS_id",OleDbType.Integer  ,4 ,"GHS_id");
					// Supplier, YGH_id and purchase price are written as database NULL.
					GHS_id.Value=Convert.DBNull;
					cmd.Parameters.Add(GHS_id);

					System.Data.OleDb.OleDbParameter YGH_id = new OleDbParameter("@YGH_id",OleDbType.Integer  ,4 ,"YGH_id");
					YGH_id.Value=Convert.DBNull;
					cmd.Parameters.Add(YGH_id);

					System.Data.OleDb.OleDbParameter JHJ = new OleDbParameter("@JHJ",OleDbType.Double  ,8 ,"JHJ");
					JHJ.Value=Convert.DBNull;
					cmd.Parameters.Add(JHJ);	
				

					System.Data.OleDb.OleDbParameter KF_id = new OleDbParameter("@KF_id",OleDbType.Integer  ,4 ,"KF_id");
					KF_id.Value=kf_id;
					cmd.Parameters.Add(KF_id);	

					if(cmd.ExecuteNonQuery()==0) return 0;
				}
				
				int id=0;
				// The inserted row's id is taken as the largest id now in SPCK_Table.
				string cmdstr=string.Format("select max(id) as [id] FROM SPCK_Table");
				using(System.Data.OleDb.OleDbCommand cmd = new OleDbCommand(cmdstr, con))
				{
					System.Data.OleDb.OleDbDataReader Reader=cmd.ExecuteReader();	
					if(!Reader.HasRows)
					{
						Reader.Close();
						return 0;
					}
					while(Reader.Read())
					{
						id=Convert.ToInt32(Reader["id"]);
					}
					Reader.Close();
					return id;
				}
			}
			catch(Exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// 报损(退回)
		/// </summary>
		/// <param name="spck_id"></param>
		/// <param name="sl"></param>
		private void InsterCKLY(int spck_id,int spzl_id,double sl,int rk_id )
		{			
			// Writes one CKLY row that links CK_id spck_id to SPCK row rk_id, or to 0 for none.
			// Failures and zero-row inserts are ignored, so callers cannot detect them.
			try
			{
				using(System.Data.OleDb.OleDbCommand cmd = 
					new OleDbCommand("INSERT INTO CKLY_Table (CK_id, CKSL,SPZL_id,RK_id) VALUES (?, ?,?,?)",con))
				{
					System.Data.OleDb.OleDbParameter CK_id = 
						new OleDbParameter("@CK_id",OleDbType.Integer ,4 ,"CK_id");
					CK_id.Value=spck_id;
					cmd.Parameters.Add(CK_id);

					System.Data.OleDb.OleDbParameter CKSL = 
						new OleDbParameter("@CKSL",OleDbType.Double ,8 ,"CKSL");
					CKSL.Value=sl;
					cmd.Parameters.Add(CKSL);

					System.Data.OleDb.OleDbParameter SPZLID = 
						new OleDbParameter("@SPZL_id",OleDbType.Integer  ,4 ,"SPZL_id");
					SPZLID.Value= spzl_id;
					cmd.Parameters.Add(SPZLID);

					System.Data.OleDb.OleDbParameter KCC_id = 
						new OleDbParameter("@RK_id",OleDbType.Integer  ,4 ,"RK_id");
					KCC_id.Value=rk_id;
					cmd.Parameters.Add(KCC_id);
				

					if(cmd.ExecuteNonQuery()==0)return ;
				}
			}
			catch(Exception)
			{
			}

		}


		/// <summary>
		/// 添加记录日志
		/// </summary>
		/// <param name="spck_id">报损ID</param>
		/// <param name="spzl_id"></param>
		/// <param name="sl"></param>
		/// <returns></returns>
		private bool AddCKLY(int spck_id,int spzl_id,double sl)
		{
			// Lists the product's SPCK rows with CKYY 2 whose remaining quantity kc, computed as
			// in GetGHSandSP, is above 0. There is no ORDER BY, so rows come in provider order.
			string str=string.Format("SELECT "+
					" [id],iif(ISNULL((SPCK_Table.SPSL-(select sum(CKSL) from CKLY_Table " +
					" where  CKLY_Table.RK_id=SPCK_Table.id))),SPCK_Table.SPSL,(SPCK_Table.SPSL-(select sum(CKSL) from CKLY_Table " +
					" where   CKLY_Table.RK_id=SPCK_Table.id))) as [kc] " +
					 " FROM [SPCK_Table] " +
					 " where CKYY=2 and SPZL_id={0} " +
					 " and  iif(ISNULL((SPCK_Table.SPSL-(select sum(CKSL) from CKLY_Table "+
					 " where  CKLY_Table.RK_id=SPCK_Table.id))),SPCK_Table.SPSL,(SPCK_Table.SPSL-(select sum(CKSL) from CKLY_Table " +
					 " where   CKLY_Table.RK_id=SPCK_Table.id)))>0 ",spzl_id.ToString());
			try
			{
				using(System.Data.OleDb.OleDbCommand cmd = new OleDbCommand(str,con))
				{
					System.Data.OleDb.OleDbDataReader Reader=cmd.ExecuteReader();	
					if(Reader.HasRows)
					{
						double oldcksl=sl;//原来需要付出
						// Spreads sl over those rows. For sl 5 against kc 2 then 4, it writes CKSL
						// 2 linked to the first row and 3 linked to the second. With only the kc 2
						// row, 2 is linked and the remaining 3 goes into a row with RK_id 0.
						while(Reader.Read()&& oldcksl>0)
						{
							int id=Convert.ToInt32(Reader["id"]);
							double kcsl=Convert.ToDouble(Reader["kc"]);
							if(oldcksl<=kcsl)
							{
								InsterCKLY(spck_id,spzl_id,oldcksl,id);
								oldcksl=0;
							}
							else
							{
								InsterCKLY(spck_id,spzl_id,kcsl,id);
								oldcksl-=kcsl;
							}
						}
						if(oldcksl>0)
						{
							InsterCKLY(spck_id,spzl_id,oldcksl,0);
						}

					}
					else
					{
						// No SPCK row has quantity left, so the whole amount is recorded unlinked.
						InsterCKLY(spck_id,spzl_id,sl,0);
					}
					Reader.Close();
				}
			}
			catch(Exception)
			{
				return false;
			}
			// true only means no exception was thrown, since InsterCKLY catches its own failures.
			return true;
		}
		#endregion
	
		#region 修改异常
		/// <summary>
		/// 修改异常库存对应的入库记录
		/// </summary>
		/// <param name="spzl_id"></param>
		/// <returns></returns>
		public bool UpdataYC(int spzl_id)
		{
			// A CKLYTBClass instance on this same connection performs the lookups and updates
			// below.
			CKLYTBClass kc=new CKLYTBClass();
			kc.con=this.con;
			bool kk=true;
			DataTable tb=new DataTable();
			try
			{
				// Works through the product's CKLY rows with RK_id 0. If there are none there is
				// nothing to attach, and the method returns true.
				string str=string.Format("SELECT [id],[CK_id],[CKSL],[SPZL_id],[RK_id]"+
					" FROM [CKLY_Table] where SPZL_id={0} and RK_id=0",spzl_id.ToString());
				OleDbDataAdapter da=new OleDbDataAdapter(str,con);
				da.Fill(tb);
				if(tb.Rows.Count==0)
				{
					return true;
				}
				for(int i=0;i<tb.Rows.Count;i++)
				{
					double cksl=Convert.ToDouble(tb.Rows[i]["CKSL"]);
					int  ck_id=Convert.ToInt32(tb.Rows[i]["CK_id"]);
					int id=Convert.ToInt32(tb.Rows[i]["id"]);
					// For a positive CKSL, when kc.GetCKKC returns 0 the loop stops with a message
					// and the result is false. Otherwise kc.AddCKLY runs, and the original row's
					// id goes to DelCKLYForID only when AddCKLY returns true.
					if(cksl>0)
					{
						if(kc.GetCKKC(spzl_id)==0) 
						{
							kk=false;
							MessageBox.Show("没有足够的入库商品,所以不能对所有的商品找到相应的入库记录!","兴客隆提示！");
							break;
						}
						if(kc.AddCKLY(ck_id,spzl_id,cksl))
						{
							kc.DelCKLYForID(id);
						}
						
					}
					else
					{
						// A CKSL of 0 or below lands here, and 0 skips the loop. Each pass takes
						// an SPCK id from GetRKid and a quantity, negated into jjsl. If the
						// remainder fits, the row is linked outright. Otherwise the row is cut to
						// jjsl and linked, and the rest moves into a new unlinked row whose id is
						// used next. Example: wzsl -5 with jjsl -2 leaves -3 in the new row.
						double jjsl=0.0;//进货数量
						double wzsl=cksl;//未找到的数量
						while(wzsl!=0)
						{
							int rkid=kc.GetRKid(spzl_id,ref jjsl);
							jjsl=jjsl*-1;
							if(rkid==0) break;
							if(Math.Abs(wzsl)<=Math.Abs(jjsl))
							{								
								kc.UpdataCKLY(id,rkid);
								wzsl=0;
							}
							else
							{
								if(kc.UpdataCKSL(id,jjsl)!=0 && kc.UpdataCKLY(id,rkid)!=0 )
								{
									wzsl-=jjsl;
									id=kc.InsterCKLY(ck_id,spzl_id,wzsl,0);
									if(id==0) 
									{
										wzsl+=jjsl;
									}
								}
							}						
						}
						// Any remainder left once GetRKid returns 0 is reported and makes the
						// result false. Later CKLY rows are still processed.
						if(wzsl!=0)
						{
							MessageBox.Show("退货的数量大于已经售出的数量,所以不能对所有的退货找到相应的入库记录!","兴客隆提示！");
							kk=false;
						}
					}
				}
				
			}
			catch(Exception)
			{
				return false;
			}
			return kk;
		}

		/// <summary>
		/// Returns JHJ from the product's most recent SPCK row with CKYY 2, ordered by CKDateTime.
		/// No rows gives 0; a null JHJ fails the conversion and also gives 0.
		/// </summary>
		private double GetPJJHJ(int spzlid)
		{
			double jj=0;
			try
			{
				string str=string.Format("select top 1 SPCK_Table.JHJ " +
					" from SPCK_Table where SPCK_Table.SPZL_id={0} and SPCK_Table.CKYY=2 " +
					" order by CKDateTime desc",spzlid.ToString());
				using(OleDbCommand cmd =new OleDbCommand(str,con))
				{
					System.Data.OleDb.OleDbDataReader Reader=cmd.ExecuteReader();
					if(!Reader.HasRows)
					{
						Reader.Close();
						return 0;
					}
					while(Reader.Read())
					{
						jj=Convert.ToDouble(Reader["JHJ"]);
					}
					Reader.Close();
					return jj;
				}
			}
			catch(Exception)
			{
				return 0;
			}
		}
		/// <summary>
		/// 删除库存退回日志
		/// </summary>
		/// <param name="spzl_id"></param>
		private void DelCKLY(int spzl_id)
		{
			try
			{
				// Removes every CKLY row of the product, linked or not.
				string strcmd=string.Format("delete from CKLY_Table where SPZL_id={0}",spzl_id.ToString());
				OleDbCommand cmd =new OleDbCommand(strcmd,con);				
				int i=cmd.ExecuteNonQuery();
			}
			catch(Exception)
			{
			}
		}
		/// <summary>
		/// 删除库存退回
		/// </summary>
		/// <param name="spzl_id"></param>
		public int DelSPCK(int spzl_id)
		{
			// CKLY rows are deleted first; a failure there is ignored and the SPCK delete still
			// runs. Returns the number of SPCK rows deleted, or 0.
			DelCKLY(spzl_id);
			try
			{
				string strcmd=string.Format("delete from SPCK_Table where SPZL_id={0}",spzl_id.ToString());
				OleDbCommand cmd =new OleDbCommand(strcmd,con);				
				int i=cmd.ExecuteNonQuery();
				return i;
			}
			catch(Exception)
			{
				return 0;
			}
		}
		#endregion
	}
}
