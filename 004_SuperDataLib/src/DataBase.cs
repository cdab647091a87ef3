/*
 * Opens and closes the OLE DB connection to the Jet database PosDB.mdb in the application's
 * startup folder. ConnectData leaves the connection in the public con field, and CloseCon must
 * come after it because con is null until then.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace SuperDataLib
{
    /// <summary>
    /// 访问数据库
    /// </summary>
   public class DataBase
    {
        public OleDbConnection con;
        /// <summary>
        /// 连接数据库
        /// </summary>
        /// <returns>连接成功则返回true</returns>
        public bool ConnectData()
        {
            string connstr = string.Format(@"Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:DataBase Password='YOUR_DB_PASSWORD';User Id=admin;Data source={0}\PosDB.mdb", Application.StartupPath);
            con = new OleDbConnection(connstr);
            try
            {
                con.Open();
            }
            catch (OleDbException e)
            {
                // Only OleDbException is caught here, so a failed open is reported as false.
                return false;
            }
            if (con.State == ConnectionState.Open) return true;
            else
                return false;
        }
        /// <summary>
        /// 关闭数据库
        /// </summary>
        public void CloseCon()
        {
            if (con.State == ConnectionState.Open) con.Close();
            // A disposed connection can't be reopened; ConnectData builds a new one.
            con.Dispose();
        }
    }
}
