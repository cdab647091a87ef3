/*
 * Reads settings from two places: the first row of Set_Table, through the public con connection,
 * and single-value elements of Set.xml, opened by a relative path. GetHYSetTable returns JF1 to
 * JF4, JF1ZK to JF4ZK and XFQSDJF through ref parameters, while Getxfqsdjf and GetDJFF each read
 * one column. The Set.xml methods share one XmlDocument field but reload the file on every call,
 * so LoadHardXml is not needed before them, and each set method saves straight back to the file.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Xml;
using System.Windows.Forms;

namespace PosDataLib
{
    public class SetTable
    {
        public OleDbConnection  con;
        private DataTable Set_table = new DataTable();
        private XmlDocument document = new XmlDocument();
     
        
        
        
     

     
        /// <summary>
        /// 获得VIP级别折扣查询信息
        /// </summary>
        /// <returns> 成功true；失败false</returns>
        public bool  GetHYSetTable  (ref int jf1, ref int jf2, ref int jf3, ref int  jf4,ref double xfqsdjf,ref double jf1zk,ref double jf2zk,ref double jf3zk,ref double jf4zk)
        {
            try
            {
                string mystr = string.Format("select * from Set_Table");
                OleDbDataAdapter myadp = new OleDbDataAdapter(mystr, con);
                // Set_table is cleared before each Fill, and only row 0 is read.
                Set_table.Clear();
                myadp.Fill(Set_table);
                if (Set_table.Rows.Count == 0)
                {
                    return false;
                }
                // Each value goes through ToString before Convert, so a null column becomes an
                // empty string and throws FormatException. The catch then shows the message and
                // returns false, with the earlier outputs already changed.
                jf1 = Convert.ToInt32(Set_table.Rows[0]["JF1"].ToString());
                jf2 = Convert.ToInt32(Set_table.Rows[0]["JF2"].ToString());
                jf3= Convert.ToInt32(Set_table.Rows[0]["JF3"].ToString());
                jf4 = Convert.ToInt32(Set_table.Rows[0]["JF4"].ToString());
                xfqsdjf = Convert.ToDouble(Set_table.Rows[0]["XFQSDJF"].ToString());
                jf1zk = Convert.ToDouble(Set_table.Rows[0]["JF1ZK"].ToString());
                jf2zk = Convert.ToDouble(Set_table.Rows[0]["JF2ZK"].ToString());
                jf3zk = Convert.ToDouble(Set_table.Rows[0]["JF3ZK"].ToString());
                jf4zk = Convert.ToDouble(Set_table.Rows[0]["JF4ZK"].ToString());
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "提示！");
                return false;
            }
           


        }

      
        /// <summary>
        ///  得到消费切算点积分
        /// </summary>
        /// <returns>消费切算点积分</returns>
        public double Getxfqsdjf()
        {
            double result = 0;

            try
            {
                OleDbDataReader myReader;
                string mystr = string.Format("select XFQSDJF from Set_Table ");
                OleDbCommand mycmd1 = new OleDbCommand(mystr, con);
                myReader = mycmd1.ExecuteReader();
                if (myReader.HasRows)
                {
                    // If Set_Table has several rows, the last row read wins. A null XFQSDJF
                    // throws, and the catch returns 0 with no message.
                    while (myReader.Read())
                    {
                        result = Convert.ToDouble(myReader["XFQSDJF"]);
                    }
                    myReader.Close();
                    return result;
                }
                else
                {
                    myReader.Close();
                    return 0;
                }

            }
            catch (Exception e)
            {
                return 0;
            }
        }
        /// <summary>
        /// 得到读卡方式
        /// </summary>
        /// <returns>0：USB最新读卡方式；1：串口老式读卡方式</returns>
        public int GetDJFF()
        {
            int result = 0;

            try
            {
                OleDbDataReader myReader;
                string mystr = string.Format("select JF1ZK from Set_Table ");
                OleDbCommand mycmd1 = new OleDbCommand(mystr, con);
                myReader = mycmd1.ExecuteReader();
                if (myReader.HasRows)
                {
                    while (myReader.Read())
                    {
                        // Reads the JF1ZK column. If it holds a double, Convert.ToInt32 rounds to
                        // the nearest integer with ties going to the even number, so 2.5 gives 2
                        // and 3.5 gives 4.
                        result = Convert.ToInt32(myReader["JF1ZK"]);
                    }
                    myReader.Close();
                    return result;
                }
                else
                {
                    myReader.Close();
                    return 0;
                }

            }
            catch (Exception e)
            {
                return 0;
            }
        }
     
        /// <summary>
        /// 设置文件装入
        /// </summary>
		public void LoadHardXml()
           {
                    try{
                        // Load errors, such as a missing file, are ignored, and the document stays
                        // as it was.
                        this.document.Load("Set.xml");     
                    }
                    catch(Exception e)
                    {
            
                    }
         }
  
        /// <summary>
        /// 得到Hard表的数值
        /// </summary>
        /// <param name="Keyname"> 要求得的属性</param>
        /// <param name="keyValue">属性的值（加载的变量）</param>
        /// <returns>返回值类型:true 成功;false 失败</returns>
		public bool GetHardValue(string Keyname,ref int keyValue)
		{
			string keyname=Keyname;
            
		try
		{
              // Reloading on every call picks up any change made to Set.xml since the last call.
              this.document.Load("Set.xml");   
    			XmlNode node=this.document.DocumentElement.SelectSingleNode(keyname);
                XmlNode nodename=node.FirstChild;
             // Only text that starts with a digit is converted: "12" gives 12, and "12a" throws
             // and returns false. "-5" and empty text give 0 with true. A missing element leaves
             // node null, which throws and returns false.
             if(nodename.InnerText.Length != 0 && char.IsDigit(nodename.InnerText[0]))
			{
				keyValue=Convert.ToInt32(nodename.InnerText);
				return true;
			}
			else
			{
			 keyValue=0;
			 return true;
			 
			}
          }
		catch(Exception e)
		{
			return false;
		}
		}

        /// <summary>
        /// 得到Hard表的文本
        /// </summary>
        /// <param name="Keyname">要求得的属性</param>
        /// <param name="keyValue">属性的值（加载的变量）</param>
        /// <returns>返回值类型:true 成功;false 失败</returns>
		public bool GetHardString(string Keyname,ref string keyValue)
		{
			string keyname=Keyname;
            
		
		 try
		{
                this.document.Load("Set.xml");  
    			XmlNode node=this.document.DocumentElement.SelectSingleNode(keyname);
                XmlNode nodename=node.FirstChild;
             // Empty text yields null rather than an empty string, and true is still returned.
             if(nodename.InnerText.Length != 0)
			{
				keyValue=nodename.InnerText;
                return true;
			}
              else
			{
			 keyValue= null;
			 return true;
			 
			}
        }
		catch(Exception e)
		{
			return false;
		}
         }

        /// <summary>
        /// 设置Hard属性
        /// </summary>
        /// <param name="Keyname">要求的属性名</param>
        /// <param name="KeyValue">设置的值</param>
        /// <returns>返回值类型:ture 成功;false 失败</returns>
		public bool SetHardValuestring(string Keyname,int KeyValue)
		{
			string keyname=Keyname;
            
		try
		{
                 this.document.Load("Set.xml");   
    			XmlNode node=this.document.DocumentElement.SelectSingleNode(keyname);                
                XmlNode nodename=node.FirstChild;   			
                 nodename.InnerText= KeyValue.ToString();
                // Save rewrites the whole Set.xml file; a write failure lands in the catch and
                // returns false.
                this.document.Save("Set.xml");
				return true;
			}
		catch(Exception e)
		{
			return false;
		}
		}
        /// <summary>
        /// 设置Hard属性
        /// </summary>
        /// <param name="Keyname">要求的属性名</param>
        /// <param name="KeyValue">设置的值</param>
        /// <returns>返回值类型:ture 成功;false 失败</returns>
		public bool SetHardstring(string Keyname,string KeyValue)
		{
			string keyname=Keyname;
            
		try
		{
                 this.document.Load("Set.xml");   
    			XmlNode node=this.document.DocumentElement.SelectSingleNode(keyname);                
                XmlNode nodename=node.FirstChild;   			
                // A null KeyValue makes ToString throw, so nothing is saved and false is returned.
                nodename.InnerText= KeyValue.ToString();
                this.document.Save("Set.xml");
				return true;
			}
		catch(Exception e)
		{
			return false;
		}
		}

	}
}
