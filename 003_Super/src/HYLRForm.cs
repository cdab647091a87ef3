/*
 * Enters new members one at a time. The constructor points three SuperDataLib helpers at one
 * shared OleDb connection and fills the list of handling employees. Savebut_Click then checks the
 * card number, phone and top-up amount, inserts the member, records any top-up against the new
 * member's id, and raises updataprant so a listening form can refresh. After each save the inputs
 * are cleared and focus returns to the card box for the next member. Pressing the mouse on panel1
 * moves the window through user32 calls.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using SuperDataLib;

namespace Super
{
    public partial class HYLRForm : Form
    {
        //移动窗体的api函数
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public extern static bool ReleaseCapture();
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public extern static bool SendMessage(IntPtr hwdn, int wMsg, int mParam, int lParam);
        /// <summary>
        /// Sending WM_SYSCOMMAND with SC_MOVE + HTCAPTION starts a window move as if the caption
        /// bar were being dragged.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0X0002;

        //会员保存后通知会员浏览窗体刷新
        public event UpdateDataPrantForm updataprant;

        /// <summary>
        /// These helpers get their connection only in the public constructor, so every query below
        /// depends on that assignment.
        /// </summary>
        private HYTable hytable = new HYTable();
        private QTKFTBClass qtkftable = new QTKFTBClass();
        private RegisterClass regtable = new RegisterClass();

        /// <summary>
        /// Chains with a null connection, so the helpers have no connection to query through.
        /// </summary>
        private HYLRForm()
            : this(null)
        {
        }

        public HYLRForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            // The connection must be assigned before GetYGH and GetZT below run, since both query
            // through regtable.
            hytable.con = currentcon;
            qtkftable.con = currentcon;
            regtable.con = currentcon;
            //经办员工,默认为当班员工
            YGHcomboBox.DataSource = regtable.GetYGH();
            YGHcomboBox.DisplayMember = "ygh";
            YGHcomboBox.ValueMember = "ind";
            YGHcomboBox.FormatString = "000";
            // A zero from GetZT leaves the combo on whatever item the data binding selected.
            int zt = regtable.GetZT();
            if (zt != 0)
            {
                YGHcomboBox.SelectedValue = zt;
            }
        }

        private void HYLRForm_Load(object sender, EventArgs e)
        {
            // Focus starts on the card box because the card number is the only required field.
            HYKHBox.Select();
        }

        //回车转到下一输入框
        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Moves forward through tab stops, including nested controls, and wraps from the
                // last one back to the first.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void CZcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Savebut_Click also ignores the amount while the box is unchecked, so disabling it
            // here only stops editing.
            CZJEBox.Enabled = CZcheckBox.Checked;
        }

        //保存会员
        private void Savebut_Click(object sender, EventArgs e)
        {
            try
            {
                string hykh = HYKHBox.Text.Trim();
                string phone = PhoneBox.Text.Trim();
                if (hykh.Length == 0)
                {
                    MessageBox.Show("会员卡号不能为空!", "提示");
                    HYKHBox.Select();
                    return;
                }
                //卡号或电话已被使用的不能录入
                if (hytable.GetHYid(hykh) != 0)
                {
                    MessageBox.Show("该会员卡号已经存在!", "提示");
                    HYKHBox.Select();
                    return;
                }
                if ((phone.Length != 0) && (hytable.GetHYid(phone) != 0))
                {
                    MessageBox.Show("该电话已经登记过会员!", "提示");
                    PhoneBox.Select();
                    return;
                }
                // czje stays 0 when top-up is unchecked or the box is blank. Zero passes the check
                // but records no top-up, while a negative or unparsable amount stops the save.
                double czje = 0;
                if (CZcheckBox.Checked && (CZJEBox.Text.Trim().Length != 0))
                {
                    if (!double.TryParse(CZJEBox.Text.Trim(), out czje) || (czje < 0))
                    {
                        MessageBox.Show("充值金额输入错误!", "提示");
                        CZJEBox.Select();
                        return;
                    }
                }
                int ygh = 0;
                // SelectedValue holds the "ind" value, which Getygh turns into the employee
                // number; with no selection, 0 is stored.
                if (YGHcomboBox.SelectedValue != null)
                {
                    ygh = regtable.Getygh(Convert.ToInt32(YGHcomboBox.SelectedValue));
                }
                if (hytable.InsertHY(hykh, NameBox.Text.Trim(), AddressBox.Text.Trim(), ygh, phone,
                    SRBox.Text.Trim(), SMBox.Text.Trim(), CZcheckBox.Checked) == 0)
                {
                    MessageBox.Show("会员录入失败!", "提示");
                    return;
                }
                //新建会员的充值金额
                if (czje > 0)
                {
                    // The new member's id is fetched again by card number because InsertHY's
                    // return value is only checked against zero here.
                    qtkftable.InsterCZJE(hytable.GetHYid(hykh), 0, ygh, 1, czje);
                }
                // Raised only after the insert and any top-up have finished.
                if (updataprant != null)
                {
                    updataprant();
                }
                MessageBox.Show("会员录入成功!", "提示");
                //清空输入,继续录入下一个会员
                HYKHBox.Text = "";
                NameBox.Text = "";
                PhoneBox.Text = "";
                AddressBox.Text = "";
                SRBox.Text = "";
                SMBox.Text = "";
                CZJEBox.Text = "";
                // Unchecking also disables CZJEBox through CZcheckBox_CheckedChanged.
                CZcheckBox.Checked = false;
                HYKHBox.Select();
            }
            catch (Exception) { }
        }

        private void Cancelbut_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Closepanel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }
    }
}
