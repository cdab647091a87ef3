using System;
using System.Data;
using System.Windows.Forms;
using PosDataLib;

namespace pos
{
    //交班界面
    public partial class JBForm : Form
    {
        public JJBTable jjbtable = new JJBTable();
        public SPCKAndHZ hz;        //班次汇总
        public int ind;             //收银员(LSH_Table.ind)
        public int ygh;             //收银员工号
        public string jbtime1;      //上班时间
        public bool jb;             //已交班
        private string jbtime2;     //交班时间

        public JBForm()
        {
            InitializeComponent();
        }

        #region 功能性函数
        /// <summary>
        /// Closes the shift with the cash counted; the start of the shift is kept as it was.
        /// </summary>
        private void JBHandle()
        {
            double jbxj2;
            if (!double.TryParse(XJBox.Text.Trim(), out jbxj2))
            {
                SMlab.Text = "请输入交班现金!";
                XJBox.Select();
                return;
            }
            string sm1 = null;
            double jbxj1 = 0;
            foreach (DataRow dr in jjbtable.GetYGH().Rows)
            {
                if (Convert.ToInt32(dr["ind"]) == ind)
                {
                    sm1 = dr["SM1"].ToString();
                    jbxj1 = Convert.ToDouble(dr["jbxj1"]);
                }
            }
            if (jjbtable.UpDataJB(ind, jbtime1, sm1, jbxj1, jbtime2, jbxj2, SMBox.Text.Trim(), false) == 0)
            {
                SMlab.Text = "交班失败!";
                return;
            }
            jb = true;
            this.Close();
        }

        public Boolean F1_F12Handle(Keys keycode)
        {
            switch (keycode)
            {
                case Keys.Escape:
                    this.Close();
                    return true;
                case Keys.F1:
                    XJBox.Select();
                    return true;
                case Keys.F2:
                    SMBox.Select();
                    return true;
                case Keys.F5:
                    this.JBHandle();
                    return true;
            }
            return false;
        }
        #endregion

        #region 窗体事件函数
        /// <summary>
        /// The shift's sums from its start until now. Sales and payments out of the till come
        /// back negative and are shown as amounts.
        /// </summary>
        private void JBForm_Load(object sender, EventArgs e)
        {
            jbtime2 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            HZlabel.Text = string.Format("收银员:       {0}\r\n上班时间:     {1}\r\n交班时间:     {2}\r\n\r\n"
                + "现金销售:     {3}\r\n现金流水退货: {4}\r\n无流水单退货: {5}\r\n\r\n"
                + "现金收入:     {6}\r\n现金退款:     {7}\r\n银联:         {8}\r\n"
                + "会员卡付款:   {9}\r\n会员卡退款:   {10}\r\n赊帐:         {11}",
                ygh.ToString("000"), jbtime1, jbtime2,
                (0 - hz.GetSPCKHJ(ygh, jbtime1, jbtime2)).ToString("f"),
                hz.GetTHHJ(ygh, jbtime1, jbtime2).ToString("f"),
                hz.GetZJTHHJ(ygh, jbtime1, jbtime2).ToString("f"),
                hz.GetXJ(ygh, jbtime1, jbtime2).ToString("f"),
                (0 - hz.GetTHXJ(ygh, jbtime1, jbtime2)).ToString("f"),
                hz.GetYL(ygh, jbtime1, jbtime2).ToString("f"),
                (0 - hz.GetKF(ygh, jbtime1, jbtime2)).ToString("f"),
                hz.GetKFTH(ygh, jbtime1, jbtime2).ToString("f"),
                (0 - hz.GetKFQK(ygh, jbtime1, jbtime2)).ToString("f"));
            XJBox.Select();
        }

        private void JBForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.F1_F12Handle(e.KeyCode))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void JBbut_Click(object sender, EventArgs e)
        {
            this.JBHandle();
        }

        private void Cancelbut_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
