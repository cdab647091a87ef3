/*
 * Maps keyboard key names to an item code and name stored in KeyBoardXML1.xml. The file is opened
 * by a relative path, so it is found from the process's current directory. LoadKeyXml must run
 * first to fill the shared document. KeyValue reads a key, and SetKeyValuestring changes a key and
 * saves the whole document.
 */
using System;
using System.Xml;

namespace PosDataLib
{
	public class KeyXml
	{
	
  		private XmlDocument document=new XmlDocument();  
  
         public KeyXml()
		{
			
		}
        public void LoadKeyXml()
        {
            try{
                this.document.Load("KeyBoardXML1.xml");     
            }
            catch(Exception e)
            {
            
            }
        }
		
  
  
		/// <summary>
		/// Keyname is an XPath relative to the root element. The first child holds spbm and the
		/// last child holds spmc. A missing key or an unloaded document returns false. Empty code
		/// text returns true and clears both fields.
		/// </summary>
		public bool KeyValue(string Keyname,ref KeyNameAndId keynameandid)
            {
             string keyname=Keyname;
          
		try
		{
  			  XmlNode node=this.document.DocumentElement.SelectSingleNode(keyname);
                XmlNode xmlid=node.FirstChild;
               XmlNode xmlname=node.LastChild;
             if(xmlid.InnerText.Length!=0)
			{
             keynameandid.spbm=xmlid.InnerText;
                keynameandid.spmc=xmlname.InnerText;
				return true;
			}
             else
			{
                keynameandid.spbm="";
                keynameandid.spmc="";
                return true;
			 
			}
          }
		catch(Exception e)
		{
			return false;
		}
            }
            
        
  
		public bool SetKeyValuestring(string Keyname,KeyNameAndId keynameandid)
		{
			string keyname=Keyname;
           
		try
		{
                XmlNode xmlnode=this.document.DocumentElement.SelectSingleNode(keyname);
                XmlNode xmlid=xmlnode.FirstChild;
                XmlNode xmlname=xmlnode.LastChild;
                xmlid.InnerText=keynameandid.spbm;
                xmlname.InnerText=keynameandid.spmc;
                this.document.Save("KeyBoardXML1.xml");
				return true;
			}
		catch(Exception e)
		{
			return false;
		}
		}
	}
}
