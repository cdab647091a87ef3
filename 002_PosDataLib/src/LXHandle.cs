/*
 * Caches SPDL_Table in memory and answers lookups from that cache. GetSPDLTable fills the cache
 * through the public con connection. The GetSPDLid overloads and GetSPDLMc then read it by row
 * index or by id without going back to the database. Until GetSPDLTable succeeds, the cache is
 * empty, so the GetSPDLid overloads return 0 and GetSPDLMc returns -1.
 */
using System;
using System.Data;
using System.Data.OleDb;



namespace PosDataLib
{
	public class LXHandle
	{
          public OleDbConnection  con;

       
            private DataTable spdl_table = new DataTable();


      
        
        public LXHandle()
		{
			
		}

        public int GetSPDLTable()
        {
            try
            {
                string mystr = string.Format("select * from SPDL_Table");
                OleDbDataAdapter myadp = new OleDbDataAdapter(mystr, con);
                // The table is not cleared first, so calling this again adds the rows a second
                // time, and the count returned includes the earlier rows.
                myadp.Fill(spdl_table);
                return spdl_table.Rows.Count;

            }
            catch (Exception e)
            {
                return 0;
            }
           
        }

        public int GetSPDLid(int selrow,ref string dlmc)
        {

            try
            {

                // selrow is a row index into the cache. An out-of-range index returns 0 and leaves
                // dlmc unchanged.
                if (selrow >= spdl_table.Rows.Count||selrow<0)
                {
                    return 0;
                }
                dlmc = spdl_table.Rows[selrow]["dlmc"].ToString();
                return Convert.ToInt32(spdl_table.Rows[selrow]["id"]);

            }
            catch (Exception e)
            {
                return 0;
            }

        }

        public int GetSPDLid(int selrow)
        {

            try
            {

                // Same index check as the overload above, for callers that need only the id.
                if (selrow >= spdl_table.Rows.Count || selrow < 0)
                {
                    return 0;
                }
                return Convert.ToInt32(spdl_table.Rows[selrow]["id"]);

            }
            catch (Exception e)
            {
                return 0;
            }

        }

        public int GetSPDLMc(int spdlid,ref string dlmc)
        {
            try
            {
                bool yy = false;
                int i = 0;
                int result=-1;
                // Linear search by id. Example: ids 3, 5 and 8 with spdlid 5 return row index 1
                // and set dlmc from that row. If nothing matches, dlmc is unchanged and -1 is
                // returned.
                while (!yy && i < spdl_table.Rows.Count)
                {
                    if (Convert.ToInt32(spdl_table.Rows[i]["id"]) == spdlid)
                    {
                        yy = true;
                        dlmc = spdl_table.Rows[i]["dlmc"].ToString();
                        result = i;
                    }
                    i++;
                }
               
                return result;

            }
            catch (Exception e)
            {
                return 0;
            }
           
        }
	}
}
