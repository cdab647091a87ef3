/*
 * Records product returns against an existing sale in an OLE DB database, keeping three in-memory
 * DataTables that persist between calls. GetLSTable finds a sale's id in SPQTXS_Table by its slip
 * number. GetCKTable loads that sale's negative-quantity SPCK_Table lines into MX_table, and
 * GetSHTable loads its positive-quantity lines into SH_table. InsertSHTable appends unsaved rows,
 * marked by spck_id 0, and SaveSHTable writes each one to SPCK_Table, to the payment tables
 * through AddSKTB, and to CKLY_Table through AddCKLY. Errors are mostly caught, shown in a message
 * box, and turned into 0, null or false.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Windows.Forms;


namespace PosDataLib
{
	public class THHHandle
	{
		/// <summary>
		/// Set by the caller before any method runs; nothing here opens or closes it, and the
		/// methods that call ExecuteReader or ExecuteNonQuery directly need it already open.
		/// </summary>
		public OleDbConnection con;
		/// <summary>
		/// Filled by GetLSTable with only the id column of the matching SPQTXS_Table rows; GetCKid
		/// reads it back by row index.
		/// </summary>
		private DataTable LS_table = new DataTable();
		/// <summary>
		/// Holds the lines from GetCKTable; GetSPJGid and GetSPZLid index into it by the row order
		/// Fill returned.
		/// </summary>
		private DataTable MX_table = new DataTable();
		/// <summary>
		/// Holds the sale's saved lines plus rows added by InsertSHTable; a row whose spck_id is 0
		/// has not yet been written to SPCK_Table.
		/// </summary>
		private DataTable SH_table = new DataTable();
		private DataSet SH_ds = new DataSet();
		public THHHandle()
		{
		}
		#region "流水单退货处理代码"
		/// <summary>
		/// （流水单退货，第1步）：根据流水单号，获取流水表中数据 
		/// </summary>
		/// <param name="lsh">流水单号</param>
		/// <returns>流水单的id，未找到时为0</returns>
		public int GetLSTable(string lsh)
		{
			try
			{
				// Fill appends when the table has no primary key, so without Clear a second lookup
				// would still find the previous slip's row at index 0.
				LS_table.Clear();
				string sql = "select SPQTXS_Table.id FROM SPQTXS_Table where SPQTXS_Table.QTLSH=?";
				OleDbDataAdapter myda = new OleDbDataAdapter(sql, con);
				// OLE DB binds ? placeholders by position, so the parameter name is only a label;
				// a null slip number is sent as an empty string.
				myda.SelectCommand.Parameters.Add("@QTLSH", OleDbType.VarWChar).Value = lsh ?? string.Empty;
				myda.Fill(LS_table);
				if (LS_table.Rows.Count > 0)
				{
					// If several sales share the slip number, only the first returned row's id is
					// used.
					return Convert.ToInt32(LS_table.Rows[0]["id"]);
				}
				else
				{
					return 0;
				}


			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
				return 0;
			}

		}
		/// <summary>
		/// （流水单退货，第1步）更据流水单的id号得到，该流水单下的所有出库单商品的数据
		/// </summary>
		/// <param name="QTXS_id">销售ID号码</param>
		public DataTable GetCKTable(string QTXS_id)
		{
			try
			{
				MX_table.Clear();
				// Only lines with negative SPSL are kept, and the sign is flipped: SPSL -2 at
				// SPXSJ 5 yields LSSL 2 and XJ 10. SPTHSL and SPTTGE start as 0.0 columns that the
				// caller can fill.
				string sql = "select SPCK_Table.id as [spck_id], SPZL_Table.spmc as [SPMC] , (-SPCK_Table.SPSL) as [LSSL],SPZL_Table.spdw as [LSDW],SPZL_Table.id as [SPZL_id],SPCK_Table.SPJG_id as [SPJG],SPJG_Table.SPLSJ as [SPLSJ] ,SPCK_Table.SPXSJ as [SPXSJ] ,(-SPCK_Table.SPSL*SPCK_Table.SPXSJ) as [XJ] ,SPCK_Table.SM as [SPZPSM],0.0 as [SPTHSL],0.0 as [SPTTGE] FROM (SPCK_Table inner join SPZL_Table on SPZL_Table.id=SPCK_Table.SPZL_id )   inner join SPJG_Table on SPCK_Table.SPJG_id= SPJG_Table.id where SPCK_Table.SPQTXS_id=? and SPCK_Table.SPSL<0";
				OleDbDataAdapter myda = new OleDbDataAdapter(sql, con);
				// A non-numeric QTXS_id throws FormatException, which the catch turns into a
				// message and a null return.
				myda.SelectCommand.Parameters.Add("@SPQTXS_id", OleDbType.Integer).Value = Convert.ToInt32(QTXS_id);
				myda.Fill(MX_table);
				if (MX_table.Rows.Count == 0)
				{
					// No lines yields null rather than an empty table, so callers must check for
					// null before binding.
					return null;
				}
				else
				{
					return MX_table;
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
				return null;
			}

		}

		/// <summary>
		/// 得到该出库对应的SPJG_id
		/// </summary>
		/// <param name="selrow">当前行号</param>
		/// <returns>SPJG_id</returns>
		public int GetSPJGid(int selrow)
		{
			try
			{
				// Out-of-range rows and errors both give 0, so 0 cannot be told apart from a
				// failure.
				if (selrow >= MX_table.Rows.Count || selrow < 0)
				{
					return 0;
				}
				return Convert.ToInt32(MX_table.Rows[selrow]["SPJG"]);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
				return 0;
			}
		}
		public int GetSPZLid(int selrow)
		{
			try
			{
				// Only the upper bound is checked; a negative selrow makes the Rows indexer throw,
				// which ends in the catch and returns 0.
				if (selrow >= MX_table.Rows.Count)
				{
					return 0;
				}
				return Convert.ToInt32(MX_table.Rows[selrow]["SPZL_id"]);
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
				return 0;
			}
		}
		/// <summary>
		/// 根据行号得到LS_table中的ID
		/// </summary>
		/// <param name="rowno">制定行完</param>
		/// <returns>对应行的ID</returns>
		public int GetCKid(int rowno)
		{
			try
			{
				// Since LS_table holds only ids from GetLSTable, rowno 0 returns the same id that
				// GetLSTable returned.
				if (LS_table.Rows.Count <= rowno)
				{
					return 0;
				}
				else
				{
					return Convert.ToInt32(LS_table.Rows[rowno]["id"].ToString());
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
				return 0;
			}
		}
		/// <summary>
		/// 流水单退货，第（2步）
		/// 根据出库数据的id号得到收货数据
		/// </summary>
		/// <param name="QTXS_id">出库数据的QTXS_ID</param>
		public DataTable GetSHTable(string QTXS_id)
		{
			if (SH_table != null)
			{
				// Clearing also drops any rows added by InsertSHTable that SaveSHTable has not yet
				// written.
				SH_table.Clear();
			}
			try
			{
				// This query keeps positive SPSL unchanged and adds CKDateTime and SM. Each loaded
				// row has its real SPCK_Table id as spck_id, which is how IsSHTableChanger and
				// SaveSHTable tell saved rows from new ones.
				string sql = "select SPCK_Table.id as [spck_id], SPZL_Table.spmc as [SPMC] , (SPCK_Table.SPSL) as [LSSL],SPZL_Table.spdw as [LSDW],SPZL_Table.id as [SPZL_id],CKDateTime  ,SPCK_Table.SPJG_id as [SPJG],SPJG_Table.SPLSJ as [SPLSJ] ,SPCK_Table.SPXSJ as [SPXSJ] ,(SPCK_Table.SPSL*SPCK_Table.SPXSJ) as [XJ] ,SPCK_Table.SM as [SM]  FROM (SPCK_Table inner join SPZL_Table on SPZL_Table.id=SPCK_Table.SPZL_id  )  inner join SPJG_Table on SPCK_Table.SPJG_id= SPJG_Table.id where SPCK_Table.SPQTXS_id=? and SPCK_Table.SPSL>0";
				using (OleDbDataAdapter myda = new OleDbDataAdapter(sql, con))
				{
					myda.SelectCommand.Parameters.Add("@SPQTXS_id", OleDbType.Integer).Value = Convert.ToInt32(QTXS_id);
					myda.Fill(SH_table);
				}

				// Unlike GetCKTable, an empty result still returns the table rather than null.
				return SH_table;
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
				return null;
			}
		}

		/// <param name="qtxs_id">退货QTXS的ID</param>
		/// <param name="thsl">退换数量</param>
		/// <param name="thjg">退换价格</param>
		/// <param name="spxsj">销售价格</param>
		/// <param name="splzid">商品流水id</param>
		/// <param name="mc">商品名称</param>
		/// <param name="dw">商品单位</param>
		/// <param name="spjg_id">商品分批id</param>
		/// <returns>影响SH_table的行数</returns>
		public int InsertSHTable(int qtxs_id, double thsl, double thjg, double spxsj, int splzid, string mc, string dw, int spjg_id)
		{

			try
			{
				// A qtxs_id of 0 is the not-found value from GetLSTable. If GetSHTable never ran,
				// SH_table has no columns, so the field assignments below throw and 0 is returned.
				if (SH_table == null || qtxs_id == 0)
				{
					return 0;
				}
				DataRow dr = SH_table.NewRow();
				dr["spck_id"] = 0;
				dr["SPMC"] = mc;
				dr["SPJG"] = spjg_id;
				// The time is stored as a formatted string; SaveSPCKTable later passes it as the
				// DBTimeStamp parameter.
				dr["CKDateTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
				dr["LSDW"] = dw;
				dr["SPZL_id"] = 0;
				if (thsl != 0)
				{
					// The unit price is derived from the total: thjg 12 over thsl 3 gives 4,
					// rounded to four decimals. A zero quantity falls back to the given spxsj.
					dr["SPXSJ"] = Math.Round(thjg / thsl, 4);
				}
				else
				{
					dr["SPXSJ"] = spxsj;
				}
				dr["XJ"] = thjg;
				dr["SPZL_id"] = splzid;
				dr["LSSL"] = thsl;
				dr["SM"] = "流水单退货";


				SH_table.Rows.Add(dr);
				// AcceptChanges sets the row to Unchanged, so RowState cannot identify new rows;
				// spck_id 0 serves as the only marker.
				dr.AcceptChanges();
				// Returns the table's total row count after the add, not 1.
				return SH_table.Rows.Count;

			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
				return 0;
			}


		}
		/// <summary>
		/// 收货表中数据，是否有改动过
		/// </summary>
		/// <returns>bool值</returns>
		public bool IsSHTableChanger()
		{
			try
			{
				bool ischanger = false;
				if (SH_table.Rows.Count > 0)
				{
					for (int i = 0; i < SH_table.Rows.Count; i++)
					{
						// The RowState test must come first: && then skips reading fields of a
						// Deleted row, which would throw.
						if (SH_table.Rows[i].RowState != DataRowState.Deleted && Convert.ToInt32(SH_table.Rows[i]["spck_id"]) == 0)
						{
							ischanger = true;
						}
					}
				}
				return ischanger;
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
				return false;
			}
		}


		/// <summary>
		/// 判断是否为新增行
		/// </summary>
		/// <param name="currow">行号</param>
		public bool IsNewRow(int currow)
		{
			try
			{
				bool is_new_row = false;
				if (SH_table.Rows.Count > 0)
				{
					// currow is not range-checked; an invalid index throws and the catch returns
					// false.
					if (SH_table.Rows[currow].RowState != DataRowState.Deleted && Convert.ToInt32(SH_table.Rows[currow]["spck_id"]) == 0)
					{
						is_new_row = true;
					}
				}

				return is_new_row;
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
				return false;
			}
		}
		/// <summary>
		/// 得到该商品最近的一次进货价 
		/// </summary>
		/// <param name="spzlid">商品流水ID</param>
		/// <returns>上次进货价</returns>
		private double GetPJJHJ(int spzlid)
		{
			double jhj = 0;
			try
			{
				// Picks the most recent CKYY 2 record for the product by CKDateTime; top 1 means
				// the loop reads at most one row.
				string mysql = string.Format("select top 1 SPCK_Table.JHJ  from SPCK_Table where SPCK_Table.SPZL_id={0} and SPCK_Table.CKYY=2 order by CKDateTime desc", spzlid.ToString());
				OleDbCommand command = new OleDbCommand(mysql, con);
				using (command)
				{
					OleDbDataReader reader = command.ExecuteReader();
					if (!reader.HasRows)
					{
						reader.Close();
						return 0;
					}
					while (reader.Read())
					{
						jhj = Convert.ToDouble(reader["JHJ"]);
					}
					reader.Close();
				}
				return jhj;
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
				return 0;
			}
		}
		/// <summary>
		/// 删除收货表中的某行
		/// </summary>
		/// <param name="selrow">行号</param>
		/// <returns>是否删除成功</returns>
		public bool DelRowForSHTB(int selrow)
		{
			try
			{
				// Deletes the SPCK_Table record by the row's spck_id and leaves the SH_table row
				// in place, so the table no longer matches the database until GetSHTable runs
				// again.
				if (selrow >= SH_table.Rows.Count)
				{
					return false;
				}
				int spck_id = Convert.ToInt32(SH_table.Rows[selrow]["spck_id"]);
				OleDbCommand command = new OleDbCommand("DELETE FROM SPCK_Table where id=" + spck_id.ToString(), con);
				command.Connection = this.con;
				if (command.ExecuteNonQuery() > 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
				return false;
			}



		}
		/// <summary>
		/// 得到出库金额
		/// </summary>
		/// <param name="selrow">指定行</param>
		public double GetCKRowJE(int selrow)
		{
			try
			{
				if (selrow >= SH_table.Rows.Count)
				{
					return 0;
				}
				// For a row added by InsertSHTable, XJ is the thjg total that was passed in.
				return Convert.ToDouble(SH_table.Rows[selrow]["XJ"]);
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
				return 0;
			}
		}
		//建立出库良源表
		private void InsterCKLY(int spck_id, int spzl_id, double sl, int rk_id)
		{
			try
			{
				using (OleDbCommand command = new OleDbCommand("INSERT INTO CKLY_Table (CK_id, CKSL,SPZL_id,RK_id) VALUES (?, ?,?,?)", con))
				{
					//出库id
					command.Parameters.Add("@CK_id", OleDbType.Integer, 4, "CK_id").Value = spck_id;
					//出库数量
					command.Parameters.Add("@CKSL", OleDbType.Double, 8, "CKSL").Value = -sl;
					//商品流水id
					command.Parameters.Add("@SPZL_id", OleDbType.Integer, 4, "SPZL_id").Value = spzl_id;
					//良源id
					command.Parameters.Add("@RK_id", OleDbType.Integer, 4, "RK_id").Value = rk_id;
					command.ExecuteNonQuery();
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
			}

		}
		//根据rk_id出库编号，流水编号，出库数量来处理CKLY表存入数据库
		private bool AddCKLY(int QTXS_id, int spck_id, int spzl_id, double sl)
		{
			// Reads the CKLY_Table links of this sale's SPCK_Table lines for the same product,
			// then splits the returned quantity across them in reader order. For example, sl 5
			// with links of CKSL 3 then 4 writes 3 against the first RK_id and 2 against the
			// second.
			string sqlstr = string.Format("SELECT SPCK_Table.[id],SPCK_Table.[SPZL_id],[SPJG_id] ,[SZP],[SPQTXS_id],CKLY_Table.RK_id,CKLY_Table.CKSL  FROM [SPCK_Table] inner join CKLY_Table on CKLY_Table.CK_id=SPCK_Table.id  where SPQTXS_id={0} and SPCK_Table.[SPZL_id]={1}", QTXS_id, spzl_id.ToString());
			try
			{
				OleDbCommand command = new OleDbCommand(sqlstr, con);
				using (command)
				{
					OleDbDataReader reader = command.ExecuteReader();
					if (reader.HasRows)
					{
						double sl2 = sl;//记录还要出库的数量
						// Stops when the quantity is used up or the reader runs out of links.
						while (reader.Read() && sl2 > 0)
						{
							int rk_id = Convert.ToInt32(reader["RK_id"]);
							double ckyl = Convert.ToDouble(reader["CKSL"]);//记录入库单的出库信息
							if (sl2 <= ckyl)
							{
								InsterCKLY(spck_id, spzl_id, sl2, rk_id);
								sl2 = 0;
								break;
							}
							else
							{
								InsterCKLY(spck_id, spzl_id, ckyl, rk_id);
								sl2 -= ckyl;
							}
						}
						if (sl2 > 0)
						{
							// Any quantity left after all links is written with RK_id 0.
							InsterCKLY(spck_id, spzl_id, sl2, 0);
						}
					}
					else
					{
						// With no links at all, the whole quantity is written with RK_id 0.
						InsterCKLY(spck_id, spzl_id, sl, 0);
					}
					reader.Close();

				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "提示！");
				return false;
			}
			// Returns true even if an insert failed, because InsterCKLY catches its own errors.
			return true;



		}
		//保存SPCK_Table
		private int SaveSPCKTable(int shtablerow, string QTXS_id)
		{
			try
			{
				int spck_id = 0, Beid = 0, kf_id = 0, spjg_id = 0;

				bool szp = false;
				double xsjg = 0;
				//根据shbh,jgid,spid进行重建SPCK表的数据
				//得到商品流水的id
				int spzlid = Convert.ToInt32(SH_table.Rows[shtablerow]["SPZL_id"]);
				//出库数量
				double cksl = Convert.ToDouble(SH_table.Rows[shtablerow]["LSSL"]);
				//操作员的id
				int ygh_id = GetLSForYGH(QTXS_id);
				// thsl and cksl both read LSSL; each is used for a different purpose below.
				double thsl = Convert.ToDouble(SH_table.Rows[shtablerow]["LSSL"]);
				double thjg = Convert.ToDouble(SH_table.Rows[shtablerow]["XJ"]);
				//出库数量不能为0
				if (thsl != 0)
				{
					// Same price rule as InsertSHTable: XJ 10 and LSSL 3 give 3.3333.
					xsjg = Math.Round(thjg / thsl, 4);
				}
				else
				{
					xsjg = 0;
				}
				string mysql;
				//得到出库的背景id
				mysql = "SELECT SPCK_Table.[id],SPCK_Table.[SPZL_id],[SPJG_id] ,[SZP],[SPQTXS_id],KF_id  FROM [SPCK_Table] where SPQTXS_id=? and SPCK_Table.[SPZL_id]=? ";
				OleDbCommand command = new OleDbCommand(mysql, con);
				using (command)
				{
					command.Parameters.Add("@SPQTXS_id", OleDbType.Integer, 4, "SPQTXS_id").Value = Convert.ToInt32(QTXS_id);
					command.Parameters.Add("@SPZL_id", OleDbType.Integer, 4, "SPZL_id").Value = spzlid;
					OleDbDataReader reader = command.ExecuteReader();
					if (!reader.HasRows)
					{
						reader.Close();
						// A product with no line on this sale produces no insert, and the method
						// returns 0.
						return 0;
					}
					while (reader.Read())
					{
						Beid = Convert.ToInt32(reader["id"]);
						spjg_id = Convert.ToInt32(reader["SPJG_id"]);
						szp = Convert.ToBoolean(reader["SZP"]);
						kf_id = Convert.ToInt32(reader["KF_id"]);
					}
					reader.Close();
				}

				if (Beid == 0)
				{
					return 0;
				}

				//退货成功，增加SPCK_Table记录
				string sqlstr = "INSERT INTO SPCK_Table (SPZL_id,SPJG_id,SPXSJ,SPSL,CKYY,CKDateTime,SM,SZP,SPQTXS_id,GHS_id,YGH_id,JHJ,KF_id) VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";
				using (OleDbCommand command3 = new OleDbCommand(sqlstr, con))
				{
					command3.Parameters.Add("@SPZL_id", OleDbType.Integer, 4, "SPZL_id").Value = SH_table.Rows[shtablerow]["SPZL_id"];
					command3.Parameters.Add("@SPJG_id", OleDbType.Integer, 4, "SPJG_id").Value = SH_table.Rows[shtablerow]["SPJG"];
					command3.Parameters.Add("@SPXSJ", OleDbType.Double, 8, "SPXSJ").Value = xsjg;
					command3.Parameters.Add("@SPSL", OleDbType.Double, 8, "SPSL").Value = cksl;
					// CKYY 1 and the fixed SM text mark the inserted line; its SPJG_id comes from
					// the SH_table row, not from the query above.
					command3.Parameters.Add("@CKYY", OleDbType.Integer, 4, "CKYY").Value = 1;
					command3.Parameters.Add("@CKDateTime", OleDbType.DBTimeStamp, 4, "CKDateTime").Value = SH_table.Rows[shtablerow]["CKDateTime"];
					command3.Parameters.Add("@SM", OleDbType.VarWChar, 500, "SM").Value = "流水单退货";
					command3.Parameters.Add("@SZP", OleDbType.Boolean, 1, "SZP").Value = szp;
					command3.Parameters.Add("@SPQTXS_id", OleDbType.Integer, 4, "SPQTXS_id").Value = Convert.ToInt32(QTXS_id);
					// GHS_id and JHJ are written as DBNull.
					command3.Parameters.Add("@GHS_id", OleDbType.Integer, 4, "GHS_id").Value = System.Convert.DBNull;
					command3.Parameters.Add("@YGH_id", OleDbType.Integer, 4, "YGH_id").Value = ygh_id;
					command3.Parameters.Add("@JHJ", OleDbType.Double, 8, "JHJ").Value = System.Convert.DBNull;
					command3.Parameters.Add("@KF_id", OleDbType.Integer, 4, "KF_id").Value = kf_id;
					if (command3.ExecuteNonQuery() == 0)
					{
						return 0;
					}
				}
				//处理商款信息
				if (!AddSKTB(Convert.ToInt32(QTXS_id), ygh_id, cksl * xsjg))
				{
					return 0;
				}
				// The new line's id is taken to be the largest id in SPCK_Table.
				mysql = string.Format("select max(id) as [id] FROM SPCK_Table");
				OleDbCommand command4 = new OleDbCommand(mysql, con);
				using (command4)
				{
					OleDbDataReader  reader4 = command4.ExecuteReader();
					if (!reader4.HasRows)
					{
						reader4.Close();
						return 0;
					}
					while (reader4.Read())
					{
						spck_id = Convert.ToInt32(reader4["id"]);
					}
					reader4.Close();
					return spck_id;
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
				return 0;
			}

		}
		public void SaveSHTable(string QTXS_id, int ygh)
		{
			// This conversion sits outside the try, so a non-numeric QTXS_id throws to the caller.
			int qtxs_id = Convert.ToInt32(QTXS_id);

			try
			{

				if (SH_table.Rows.Count > 0)
				{
					for (int i = 0; i < SH_table.Rows.Count; i++)
					{
						// Rows already saved, with a nonzero spck_id, are skipped, so calling this
						// again writes only rows added since the last save.
						if (Convert.ToInt32(SH_table.Rows[i]["spck_id"]) == 0)
						{
							int spck_id = SaveSPCKTable(i, QTXS_id);
							if (spck_id == 0)
							{
								continue;
							}

							// A failed save leaves the row marked unsaved and skips AddCKLY.
							SH_table.Rows[i]["spck_id"] = spck_id;
							// Once spck_id is written back, a later IsSHTableChanger or
							// SaveSHTable call no longer treats the row as new.
							int spzl_id = Convert.ToInt32(SH_table.Rows[i]["SPZL_id"]);
							// LSSL is the positive returned quantity that AddCKLY splits across
							// sources.
							double cksl = Convert.ToDouble(SH_table.Rows[i]["LSSL"]);
							//保存出库良源表
							AddCKLY(qtxs_id, spck_id, spzl_id, cksl);


						}
					}
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);

			}

		}
		private int GetLSForYGH(string ls_id)
		{
			int yghid = 0;
			// Reads ygh for the sale id; with several rows the last one wins, and no row or an
			// error gives 0.
			string mysql = "SELECT SPQTXS_Table.[ygh] FROM [SPQTXS_Table] where id=?";
			try
			{
				OleDbCommand command = new OleDbCommand(mysql, con);
				using (command)
				{
					command.Parameters.Add("@id", OleDbType.Integer, 4, "id").Value = Convert.ToInt32(ls_id);
					OleDbDataReader reader = command.ExecuteReader ();
					if (!reader.HasRows)
					{
						reader.Close();
						return 0;
					}
					while (reader.Read())
					{
						yghid = Convert.ToInt32(reader["ygh"]);
					}
					reader.Close();
					return yghid;
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
				return 0;
			}
		}
		/// <summary>
		///得到QTXS单的会员ID
		/// </summary>
		private int GetLSForHYid(int ls_id)
		{
			int hyid = 0;
			// A DBNull HY makes Convert.ToInt32 throw, which the catch turns into 0 after showing
			// the message.
			string mysql = string.Format("SELECT SPQTXS_Table.[HY] FROM [SPQTXS_Table] where id={0}", ls_id);
			try
			{
				OleDbCommand command = new OleDbCommand(mysql, con);
				using (command)
				{
					OleDbDataReader reader =command.ExecuteReader ();
					if (!reader.HasRows)
					{
						reader.Close();
						return 0;
					}
					while (reader.Read())
					{
						hyid = Convert.ToInt32(reader["HY"]);
					}
					reader.Close();
					return hyid;
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
				return 0;
			}
		}
		//添加QKTX，QTXJ表数据
		public bool AddSKTB(int spqtxs_id, int ygh, double ys)
		{
			try
			{
				// Works out how the refund is recorded. If the sale has a member and a negative
				// QTKF_Table amount whose czyy is 2 or 3, a QTKF_Table row with that czyy and the
				// positive ys is written. Any other czyy writes nothing and returns true. With no
				// member or no such amount, a cash row with -ys is written, so ys 12 becomes xjje
				// -12.
				if (spqtxs_id == 0) return false;
				//得到会员ID
				int hy_id = GetLSForHYid(spqtxs_id);
				double czje = 0;
				int czyy = 0;
				if (hy_id != 0)
				{
					//获取充值的金额
					czje = GetCZJE(spqtxs_id, ref czyy);
				}
				if (czje != 0)
				{
					if (czyy == 2)
					{
						//充值金额款项退回
						return InsterCZJE(hy_id, spqtxs_id, ygh, 2, ys);
					}
					else if (czyy == 3)//充值退款 
					{
						return InsterCZJE(hy_id, spqtxs_id, ygh, 3, ys);
					}
				}
				else
				{
					//现金付款退回
					return InsterQTXJ(spqtxs_id, ygh, -ys);
				}

				return true;
			}
			catch (System.Exception)
			{
				// Exceptions here return false without a message, unlike most other methods.
				return false;
			}
		}

		/// <summary>
		/// 得到QTKF_Table的充值金额及原由
		/// </summary>
		public double GetCZJE(int spqtxs_id, ref int czyy)
		{
			double czje = 0;
			try
			{
				// Only negative czje rows for the sale count; with several, the last row read sets
				// both czje and czyy. With no rows, czyy keeps the caller's value.
				string mysql = string.Format("select czje,czyy from QTKF_Table where czje<0 and spqtxs_id={0}", spqtxs_id.ToString());
				OleDbCommand conm = new OleDbCommand(mysql, con);
				using (conm)
				{
					OleDbDataReader reader = conm.ExecuteReader();
					if (!reader.HasRows)
					{
						reader.Close();
						return 0;
					}
					while (reader.Read())
					{
						czje = Convert.ToDouble(reader["czje"]);
						czyy = Convert.ToInt32(reader["czyy"]);
					}
					reader.Close();
				}

				return czje;

			}
			catch (System.Exception)
			{
				// Errors return 0 silently, which AddSKTB then treats as a cash payment.
				return 0;
			}



		}
		//建立退货中充值表
		public bool InsterCZJE(int hy_id, int spqtxs_id, int ygh_id, int czyy, double czje)
		{
			try
			{
				using (OleDbCommand command = new OleDbCommand("INSERT INTO QTKF_Table (spqtxs_id, CLTime,ygh_id,hy_id,czje,czyy) VALUES (?, ?,?,?,?,?)", con))
				{
					command.Parameters.Add("@spqtxs_id", OleDbType.Integer, 4, "spqtxs_id").Value = spqtxs_id;
					// CLTime is sent as a formatted string through a DBTimeStamp parameter, as in
					// InsterQTXJ.
					command.Parameters.Add("@CLTime", OleDbType.DBTimeStamp, 4, "CLTime").Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
					command.Parameters.Add("@ygh_id", OleDbType.Integer, 4, "ygh_id").Value = ygh_id;
					command.Parameters.Add("@hy_id", OleDbType.Integer, 4, "hy_id").Value = hy_id;
					command.Parameters.Add("@czje", OleDbType.Double, 8, "czje").Value = czje;
					command.Parameters.Add("@czyy", OleDbType.Integer, 4, "czyy").Value = czyy;
					// Returns false when the insert affected no row; database errors are shown and
					// also return false.
					if (command.ExecuteNonQuery() == 0)
					{
						return false;
					}
					return true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "提示！");
				return false;
			}
		}
		/// <summary>
		/// 建立退货中QTXJ表
		/// </summary>
		public bool InsterQTXJ(int spqtxs_id, int ygh_id, double xjje)
		{
			try
			{
				using (OleDbCommand command = new OleDbCommand("INSERT INTO QTXJ_Table (spqtxs_id, CLTime,ygh_id,xjje) VALUES (?, ?,?,?)", con))
				{
					command.Parameters.Add("@spqtxs_id", OleDbType.Integer, 4, "spqtxs_id").Value = spqtxs_id;
					command.Parameters.Add("@CLTime", OleDbType.DBTimeStamp, 4, "CLTime").Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
					command.Parameters.Add("@ygh_id", OleDbType.Integer, 4, "ygh_id").Value = ygh_id;
					command.Parameters.Add("@xjje", OleDbType.Double, 8, "xjje").Value = xjje;
					// As in InsterCZJE, false means no row was inserted or an error was shown;
					// xjje arrives already negated by AddSKTB.
					if (command.ExecuteNonQuery() == 0)
					{
						return false;
					}
					return true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "提示！");
				return false;
			}
		}
		#endregion
	}
}
