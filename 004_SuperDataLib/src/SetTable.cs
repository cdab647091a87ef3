/*
 * Keeps settings in two places: the Set_Table database table, read and written through con, and a
 * Set.xml file in the application's startup folder, handled through the shared document field.
 * Each XML method loads the file again before use, so document holds only the most recent load,
 * and a write saves the whole document back to the same path. Most methods report failure by
 * returning false or 0 rather than throwing.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace SuperDataLib
{
    public class SetTable
    {
        private DataTable Set_table = new DataTable();
        public OleDbConnection con = null;
        private XmlDocument document = new XmlDocument();
        /// <summary>
        /// Copies the first Set_Table row into the nine ref arguments. Returns false with the
        /// arguments unchanged when the table is empty; on an error it shows a message box and
        /// returns false. A null column converts through an empty string and throws, so arguments
        /// assigned before that column keep their new values.
        /// </summary>
        public  bool GetHYSetTable(ref int jf1,ref int jf2,ref int jf3,ref int jf4,ref double xfqsdjf,ref double jf1zk,ref double jf2zk,ref double jf3zk,ref double jf4zk)
        {
            try
            {
                string sql = string.Format("select * from Set_Table");
                OleDbDataAdapter myAdapter = new OleDbDataAdapter(sql, con);
                // Set_table is cleared before each Fill, and only Rows[0] is read.
                Set_table.Clear();
                myAdapter.Fill(Set_table);
                if (Set_table.Rows.Count == 0)
                {
                    return false;
                }
                else
                {
                    jf1 = Convert.ToInt32(Set_table.Rows[0]["JF1"].ToString());
                    jf2 = Convert.ToInt32(Set_table.Rows[0]["JF2"].ToString());
                    jf3 = Convert.ToInt32(Set_table.Rows[0]["JF3"].ToString());
                    jf4 = Convert.ToInt32(Set_table.Rows[0]["JF4"].ToString());
                    xfqsdjf = Convert.ToDouble(Set_table.Rows[0]["XFQSDJF"].ToString());
                    jf1zk = Convert.ToDouble(Set_table.Rows[0]["JF1ZK"].ToString());
                    jf2zk = Convert.ToDouble(Set_table.Rows[0]["JF2ZK"].ToString());
                    jf3zk = Convert.ToDouble(Set_table.Rows[0]["JF3ZK"].ToString());
                    jf4zk = Convert.ToDouble(Set_table.Rows[0]["JF4ZK"].ToString());
                    return true;
                }
            }
            catch (Exception Error)
            {
                MessageBox.Show(Error.Message, "提示！");
                return false;
            }
        }
        /// <summary>
        /// Returns XFQSDJF from the last row the reader yields, or 0 when Set_Table is empty, the
        /// value is null, or the query fails.
        /// </summary>
        public double Getxfqsdjf()
        {
            double jf=0;
            try
            {
                string sqlstr = string.Format("select XFQSDJF from Set_Table ");
                using (OleDbCommand cmd = new OleDbCommand(sqlstr, con))
                {
                    OleDbDataReader myReader_DBMCGX = cmd.ExecuteReader();
                    if (!myReader_DBMCGX.HasRows)
                    {
                        myReader_DBMCGX.Close();
                        return 0;
                    }
                    while (myReader_DBMCGX.Read())
                    {
                        jf = Convert.ToDouble(myReader_DBMCGX["XFQSDJF"]);
                    }
                    myReader_DBMCGX.Close();
                    return jf;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// The update has no WHERE clause, so every Set_Table row is changed. jfjsff goes to JF1ZK,
        /// and JF2ZK to JF4ZK are set to 0. Returns the count of rows changed, or 0 on error.
        /// </summary>
        public int Setxfqsdjf(int jf1, int jf2, int jf3, int jf4, double jf,double jfjsff)
        {
            try
            {
                using (OleDbCommand cmdSave = new OleDbCommand("update Set_Table set JF1=?,JF2=?,JF3=?,JF4=?,XFQSDJF=?,JF1ZK=?,JF2ZK=?,JF3ZK=?,JF4ZK=?", con))
                {
                    cmdSave.Parameters.Add("@JF1", OleDbType.Integer, 4, "JF1").Value = jf1;
                    cmdSave.Parameters.Add("@JF2", OleDbType.Integer, 4, "JF2").Value = jf2;
                    cmdSave.Parameters.Add("@JF3", OleDbType.Integer, 4, "JF3").Value = jf3;
                    cmdSave.Parameters.Add("@JF4", OleDbType.Integer, 4, "JF4").Value = jf4;
                    cmdSave.Parameters.Add("@XFQSDJF", OleDbType.Double, 8, "XFQSDJF").Value = jf;
                    cmdSave.Parameters.Add("@JF1ZK", OleDbType.Double, 8, "JF1ZK").Value = jfjsff;
                    cmdSave.Parameters.Add("@JF2ZK", OleDbType.Double, 8, "JF2ZK").Value = 0;
                    cmdSave.Parameters.Add("@JF3ZK", OleDbType.Double, 8, "JF3ZK").Value = 0;
                    cmdSave.Parameters.Add("@JF4ZK", OleDbType.Double, 8, "JF4ZK").Value = 0;
                    
                    int syo = cmdSave.ExecuteNonQuery();
                    return syo;
                }

            }
            catch (Exception)
            {
                return 0;
            }
        }
        /// <summary>
        /// Only loads the file into document; the methods below reload it themselves and do not
        /// need this call first. A missing or malformed file throws here, since there is no catch.
        /// </summary>
        public void LoadHardXml()
        {
            string sPath = Application.StartupPath + "\\Set.xml";
            document.Load(sPath);
        }
        /// <summary>
        /// Reads the text of the first child of the element named Keyname under the root. Text
        /// starting with a digit is converted, so "42" gives 42. Text starting with anything else,
        /// such as "-5" or "abc", sets 0 and still returns true. Text such as "12a" starts with a
        /// digit but fails to convert; that case, a missing element, or one with no child node
        /// returns false and leaves keyValue unchanged.
        /// </summary>
        public bool GetHardValue(string Keyname,ref int keyValue)
        {
            
            string sKeyname = Keyname;
            try
            {
                string sPath = Application.StartupPath + "\\Set.xml";
                document.Load(sPath);

                XmlNode nodePar = document.DocumentElement.SelectSingleNode(sKeyname);
                XmlNode nodechirl = nodePar.FirstChild;

                if ((nodechirl.InnerText.Length > 0) && char.IsDigit(nodechirl.InnerText[0]))
                {
                    keyValue = Convert.ToInt32(nodechirl.InnerText);
                    return true;
                }
                else
                {
                    keyValue = 0;
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Returns the same text as a string; a first child with empty text sets keyValue to null
        /// and returns true. An element with no child at all has a null FirstChild and returns
        /// false from the catch.
        /// </summary>
        public bool GetHardString(string Keyname, ref string keyValue)
        {

            string sKeyname = Keyname;
            try
            {
                string sPath = Application.StartupPath + "\\Set.xml";
                document.Load(sPath);

                XmlNode nodePar = document.DocumentElement.SelectSingleNode(sKeyname);
                XmlNode nodechirl = nodePar.FirstChild;

                if (nodechirl.InnerText.Length > 0)
                {
                    keyValue = nodechirl.InnerText;
                    return true;
                }
                else
                {
                    keyValue =null;
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Writes the number as the text of the first child of element Keyname and saves the file.
        /// Returns false if the file cannot be loaded or saved, the element is missing, or it has
        /// no child node.
        /// </summary>
        public bool SetHardValuestring(string Keyname,int KeyValue)
        {
            string sKeyname = Keyname;
            
            try
            {
                string sPath = Application.StartupPath + "\\Set.xml";
                document.Load(sPath);

                XmlNode nodePar = document.DocumentElement.SelectSingleNode(sKeyname);

                XmlNode nodechird = nodePar.FirstChild;
                nodechird.InnerText = KeyValue.ToString();

                document.Save(sPath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }



        }
        /// <summary>
        /// Works the same as SetHardValuestring for a string value; a null KeyValue throws on
        /// ToString and returns false without saving.
        /// </summary>
        public bool SetHardstring(string Keyname, string KeyValue)
        {
            string sKeyname = Keyname;

            try
            {
                string sPath = Application.StartupPath + "\\Set.xml";
                document.Load(sPath);

                XmlNode nodePar = document.DocumentElement.SelectSingleNode(sKeyname);

                XmlNode nodechird = nodePar.FirstChild;
                nodechird.InnerText = KeyValue.ToString();

                document.Save(sPath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }
    }
}
