/*
 * Maintains the SPDL_Table category list through the OleDb connection in con, which callers set
 * first. GetSPDLTable caches all rows in spdl_table, ordered by loc, and the index- and id-based
 * getters read that cache. AddNewDL and DeleteDL change one row and then renumber loc to 1..n in
 * loc, id order. The renumbering refills the cache from an id, loc query, so GetSPDLTable must run
 * again before names are read.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;




namespace SuperDataLib
{
	/// <summary>
	/// 商品类型维护
	/// </summary>
	public class LXClass
	{
		public System.Data.OleDb.OleDbConnection con =null; 
		/// <summary>
		/// Cleared at the start of every fill, so after a failed fill it is empty and the getters
		/// return 0 or -1.
		/// </summary>
		private DataTable spdl_table=new DataTable();
		public LXClass()
		{
		}
		/// <summary>
		/// 获取商品大类的行集合
		/// </summary>
		/// <returns></returns>
		public DataTable GetSPDLTable()
		{
			spdl_table.Clear();
			try
			{
				string str=string.Format("select * from SPDL_Table order by loc");
				OleDbDataAdapter da=new OleDbDataAdapter(str,con);
				da.Fill(spdl_table);
				// An empty category table returns null rather than an empty table.
				if(spdl_table.Rows.Count>0)
					return spdl_table;
				return null;
			}
			catch(Exception)
			{
				return null;
			}
		}
		/// <summary>
		/// 获取行数
		/// </summary>
		/// <returns></returns>
		public int GetRowCount()
		{
			if(spdl_table!=null)
				return spdl_table.Rows.Count;
			return 0;
		}
		/// <summary>
		/// 获取行序号的ID
		/// </summary>
		/// <param name="selrow"></param>
		/// <param name="dlmc"></param>
		/// <returns></returns>
		public int GetSPDLid(int selrow,ref string dlmc)
		{
			// A negative or out-of-range row returns 0 and leaves dlmc unchanged.
			if(!(selrow<spdl_table.Rows.Count && selrow>=0)) 
				return 0;
			dlmc=spdl_table.Rows[selrow]["dlmc"].ToString();
			return System.Convert.ToInt32(spdl_table.Rows[selrow]["id"]);
		}
		/// <summary>
		/// 获取行序号的ID
		/// </summary>
		/// <param name="selrow"></param>
		/// <returns></returns>
		public int GetSPDLid(int selrow)
		{
			if(!(selrow<spdl_table.Rows.Count && selrow>=0)) 
				return 0;
			return System.Convert.ToInt32(spdl_table.Rows[selrow]["id"]);
		}
		/// <summary>
		/// 获取行序号的loc
		/// </summary>
		/// <param name="selrow"></param>
		/// <returns></returns>
		public int GetSPDLloc(int selrow)
		{
			if(!(selrow<spdl_table.Rows.Count && selrow>=0)) 
				return 0;
			return System.Convert.ToInt32(spdl_table.Rows[selrow]["loc"]);
		}
		/// <summary>
		/// 根据ID取行号
		/// </summary>
		/// <param name="spdlid">ID</param>
		/// <param name="dlmc">名称</param>
		/// <returns></returns>
		public int GetSPDLMc(int spdlid ,ref string dlmc)
		{
			// Linear search of the cache for the first row with that id. Returns its row index and
			// sets dlmc, or returns -1 with dlmc unchanged.
			bool find=false;
			int i=0;
			int newselrow=-1;//新行
			while(!find && i<spdl_table.Rows.Count)
			{
				if(System.Convert.ToInt32(spdl_table.Rows[i]["id"])==spdlid)
				{
					find=true;
					dlmc= spdl_table.Rows[i]["dlmc"].ToString();
					newselrow=i;
				}
				i++;
			}
			return newselrow;
		}
		/// <summary>
		/// 修改大类名称
		/// </summary>
		/// <param name="id"></param>
		/// <param name="mc"></param>
		/// <returns></returns>
		public bool SetDLMC(int id,string mc)
		{
			try
			{
				System.Data.OleDb.OleDbCommand cmd = new OleDbCommand("update SPDL_Table set dlmc=? where id=? ",con);
				System.Data.OleDb.OleDbParameter ColSPBH = new OleDbParameter("@dlmc",OleDbType.VarWChar ,50 ,"dlmc");
				ColSPBH.Value=mc;
				cmd.Parameters.Add(ColSPBH);  	
				System.Data.OleDb.OleDbParameter Colid = new OleDbParameter("@id",OleDbType.Integer ,4 ,"id");
				Colid.Value=id;
				cmd.Parameters.Add(Colid);  				
				// true only when a row with that id was updated.
				if(cmd.ExecuteNonQuery()>0)
					return true;
				return false;
			}
			catch(Exception)
			{
				return false;
			}
		}
		/// <summary>
		/// 添加一行
		/// </summary>
		/// <param name="mc"></param>
		/// <param name="loc"></param>
		/// <returns></returns>
		private int Inisertrow(string mc,int loc)
		{
			try
			{
				OleDbCommand cmd = new OleDbCommand("INSERT INTO SPDL_Table (dlmc,loc) VALUES (?,?)",con);

				System.Data.OleDb.OleDbParameter Colmc = new OleDbParameter("@dlmc",OleDbType.VarWChar,50,"dlmc");
				Colmc.Value=mc;
				cmd.Parameters.Add(Colmc);  	
		
				System.Data.OleDb.OleDbParameter Colloc = new OleDbParameter("@loc",OleDbType.Integer ,4 ,"loc");
				Colloc.Value=loc;
				cmd.Parameters.Add(Colloc);

				int len=cmd.ExecuteNonQuery();
				return len;
			}
			catch(Exception)
			{
				return 0;
			}
		}

		/// <summary>
		/// 添加一行
		/// </summary>
		/// <param name="mc"></param>
		/// <param name="loc"></param>
		/// <returns></returns>
		public bool AddNewDL(string mc,int loc)
		{
			// The row is inserted first; a failed insert stops before any renumbering.
			if(Inisertrow(mc,loc)==0) return false;
			try
			{				
				spdl_table.Clear();
				// Sorting by loc, then id, and writing i+1 makes loc run 1..n with no gaps. Rows
				// at loc 1, 3, 3 with ids 5, 2, 7 become 1, 2, 3 in that order. Each update's
				// affected count is ignored.
				string str=string.Format("select id,loc from SPDL_Table  order by loc,id");
				OleDbDataAdapter da=new OleDbDataAdapter(str,con);
				if(da.Fill(spdl_table)==0) return false;
				for(int i=0;i<spdl_table.Rows.Count;i++)
				{
					OleDbCommand cmd = new OleDbCommand("update SPDL_Table set loc=? where id=? ",con);
					System.Data.OleDb.OleDbParameter Colloc = new OleDbParameter("@loc",OleDbType.Integer , 4 ,"loc");
					Colloc.Value=i+1;
					cmd.Parameters.Add(Colloc);  	

					System.Data.OleDb.OleDbParameter Colid = new OleDbParameter("@id",OleDbType.Integer ,4 ,"id");
					Colid.Value=spdl_table.Rows[i][0];
					cmd.Parameters.Add(Colid); 

					cmd.ExecuteNonQuery();
				}				
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}
		/// <summary>
		/// 删除一行
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		private int Deleterow(int id)
		{
			try
			{
				// Returns the rows deleted, 0 when none matched or on error; DeleteDL treats 0 as
				// failure.
				string str="delete from SPDL_Table where id="+id.ToString();
				OleDbCommand cmd = new OleDbCommand(str,con);
				int len=cmd.ExecuteNonQuery();
				return len;
			}
			catch(Exception)
			{
				return 0;
			}
		}
		public bool DeleteDL(int id,int loc)
		{
			if(Deleterow(id)==0) return false;
			try
			{				
				spdl_table.Clear();
				string str=string.Format("select id,loc from SPDL_Table  order by loc,id");
				OleDbDataAdapter da=new OleDbDataAdapter(str,con);
				// After the last category is deleted, the refill finds no rows and the method
				// returns false even though the delete succeeded.
				if(da.Fill(spdl_table)==0) return false;
				for(int i=0;i<spdl_table.Rows.Count;i++)
				{
					OleDbCommand cmd = new OleDbCommand("update SPDL_Table set loc=? where id=? ",con);
					System.Data.OleDb.OleDbParameter Colloc = new OleDbParameter("@loc",OleDbType.Integer , 4 ,"loc");
					Colloc.Value=i+1;
					cmd.Parameters.Add(Colloc);  	
		
					System.Data.OleDb.OleDbParameter Colid = new OleDbParameter("@id",OleDbType.Integer ,4 ,"id");
					Colid.Value=spdl_table.Rows[i][0];
					cmd.Parameters.Add(Colid); 

					cmd.ExecuteNonQuery();
				}				
				return true;
			}
			catch(Exception)
			{
				return false;
			}
		}
	}
}
