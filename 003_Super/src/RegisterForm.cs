/*
 * Shows a borderless, topmost login dialog where a cashier is picked from a combo box filled
 * through RegisterClass and a password is typed. The constructor gives regtable the connection
 * before the list is loaded. Pressing Return in the password box, or clicking the login button,
 * checks permission and password through regtable. On success it copies the employee's details
 * into public fields and closes; the cancel paths set cancel instead.
 */
using SuperDataLib;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Super
{
    public class RegisterForm : Form
    {
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwdn, int wMsg, int mParam, int lParam);//发送指令 
        public const int WM_SYSCOMMAND = 0x0112;//监视桌面系统指令
        public const int SC_MOVE = 0xF010;//监视标题栏鼠指
        public const int HTCAPTION = 0x0002;//不敏感区即除边缘外
        public const int WM_KEYDOWN = 0x100;//模拟按键消息
        private IContainer components = null;
        private Panel panel1;
        private Panel Closepanel;
        private Panel panel4;
        private Panel panel2;
        private Panel panel3;
        private Label SMlab;
        private Button Cancelbut;
        private Button DLbut;
        private TextBox MMBox;
        private Label label2;
        private ComboBox YGHcombo;
        private Label label1;
        private RegisterClass regtable = new RegisterClass();             //记事登录表
        public bool cancel = false;                         //是否取消登录
        public int ygh = 0;                   //员工号
        /// <summary>
        /// Together with ygh, szyid and order, this is filled only after a password match, while qx
        /// is set on every Return attempt, even a refused one.
        /// </summary>
        public string szymc;
        public int szyid = 0;
        public int order = 0;
        public int qx = 0;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RegisterForm));
            this.panel1 = new Panel();
            this.Closepanel = new Panel();
            this.panel4 = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.SMlab = new Label();
            this.Cancelbut = new Button();
            this.DLbut = new Button();
            this.MMBox = new TextBox();
            this.label2 = new Label();
            this.YGHcombo = new ComboBox();
            this.label1 = new Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = (Image)resources.GetObject("panel1.BackgroundImage");
            this.panel1.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Closepanel);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(340, 30);
            this.panel1.TabIndex = 1;
            this.panel1.MouseDown += new MouseEventHandler(this.panel1_MouseDown);
            // 
            // Closepanel
            // 
            this.Closepanel.BackgroundImage = (Image)resources.GetObject("Closepanel.BackgroundImage");
            this.Closepanel.BackgroundImageLayout = ImageLayout.Stretch;
            this.Closepanel.Location = new Point(308, 5);
            this.Closepanel.Name = "Closepanel";
            this.Closepanel.Size = new Size(20, 20);
            this.Closepanel.TabIndex = 0;
            this.Closepanel.Click += new EventHandler(this.Cancelbut_Click);
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = (Image)resources.GetObject("panel4.BackgroundImage");
            this.panel4.Location = new Point(336, 30);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(4, 200);
            this.panel4.TabIndex = 5;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = (Image)resources.GetObject("panel2.BackgroundImage");
            this.panel2.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Location = new Point(0, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(4, 200);
            this.panel2.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = (Image)resources.GetObject("panel3.BackgroundImage");
            this.panel3.Location = new Point(0, 230);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(340, 4);
            this.panel3.TabIndex = 6;
            // 
            // SMlab
            // 
            this.SMlab.Location = new Point(68, 138);
            this.SMlab.Name = "SMlab";
            this.SMlab.Size = new Size(212, 12);
            this.SMlab.TabIndex = 17;
            this.SMlab.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Cancelbut
            // 
            this.Cancelbut.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Cancelbut.Location = new Point(177, 169);
            this.Cancelbut.Name = "Cancelbut";
            this.Cancelbut.Size = new Size(87, 33);
            this.Cancelbut.TabIndex = 16;
            this.Cancelbut.Text = "取消";
            this.Cancelbut.UseVisualStyleBackColor = true;
            this.Cancelbut.Click += new EventHandler(this.Cancelbut_Click);
            // 
            // DLbut
            // 
            this.DLbut.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DLbut.Location = new Point(70, 169);
            this.DLbut.Name = "DLbut";
            this.DLbut.Size = new Size(87, 33);
            this.DLbut.TabIndex = 15;
            this.DLbut.Text = "登录";
            this.DLbut.UseVisualStyleBackColor = true;
            this.DLbut.Click += new EventHandler(this.DLbut_Click);
            // 
            // MMBox
            // 
            this.MMBox.Location = new Point(138, 103);
            this.MMBox.Name = "MMBox";
            this.MMBox.Size = new Size(126, 21);
            this.MMBox.TabIndex = 14;
            this.MMBox.KeyDown += new KeyEventHandler(this.MMBox_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(66, 105);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 19);
            this.label2.TabIndex = 13;
            this.label2.Text = "密  码";
            // 
            // YGHcombo
            // 
            this.YGHcombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.YGHcombo.FormattingEnabled = true;
            this.YGHcombo.Location = new Point(138, 62);
            this.YGHcombo.Name = "YGHcombo";
            this.YGHcombo.Size = new Size(126, 20);
            this.YGHcombo.TabIndex = 12;
            this.YGHcombo.SelectedIndexChanged += new EventHandler(this.YGHcombo_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(66, 63);
            this.label1.Name = "label1";
            this.label1.Size = new Size(66, 19);
            this.label1.TabIndex = 11;
            this.label1.Text = "收银员";
            // 
            // RegisterForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(340, 234);
            this.Controls.Add(this.SMlab);
            this.Controls.Add(this.Cancelbut);
            this.Controls.Add(this.DLbut);
            this.Controls.Add(this.MMBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.YGHcombo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "RegisterForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "RegisterForm";
            this.TopMost = true;
            this.Load += new EventHandler(this.RegisterForm_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Chains with a null connection, so regtable has no connection when the list is loaded.
        /// </summary>
        private RegisterForm() : this(null)
        {
        }

        public RegisterForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            regtable.con = currentcon;
            YGHcombo.DataSource = regtable.GetYGH();
            YGHcombo.DisplayMember = "ygh";
            YGHcombo.ValueMember = "ind";
            // Items show the ygh column and carry ind as their value; a numeric ygh of 7 is shown
            // as 007.
            YGHcombo.FormatString = "000";
        }

        private void Cancelbut_Click(object sender, EventArgs e)
        {
            cancel = true;
            Close();
        }

        private void RegisterForm_Load(object sender, EventArgs e)
        {
            MMBox.Select();
            int index = regtable.GetZT();
            // Selects by the ind value, since ind is the ValueMember.
            YGHcombo.SelectedValue = index;
            // When JCZB reports false, every input is disabled, so only cancelling remains.
            if (!regtable.JCZB()) 
            {
                YGHcombo.Enabled = false;
                MMBox.Enabled = false;
                DLbut.Enabled = false;
                SMlab.Text = "软件已过试用期!";
            }
            // Grey, preselected hint text; the first key press replaces it.
            MMBox.ForeColor = Color.FromArgb(200, 200, 200);
            MMBox.Text = "初始密码123";
            MMBox.SelectAll();
        }

        private void DLbut_Click(object sender, EventArgs e)
        {
            // Mono does not deliver a posted WM_KEYDOWN, so the Return handler is called directly.
            MMBox_KeyDown(MMBox, new KeyEventArgs(Keys.Return));
        }

        private void MMBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key, not only Return, switches the box to black masked input.
            MMBox.ForeColor = Color.Black; MMBox.PasswordChar = '*';
            if (e.KeyCode == Keys.Return)
            {
                cancel = false;
                // FindString returns -1 when nothing matches, leaving SelectedValue null, which
                // Convert.ToInt32 turns into 0.
                YGHcombo.SelectedIndex = YGHcombo.FindString(YGHcombo.Text);
                int num = Convert.ToInt32(YGHcombo.SelectedValue);
                qx = regtable.GetQX(num);
                // A zero permission refuses the login before the password is even read.
                if (qx == 0)
                {
                    SMlab.Text = "您没有足够的权限进行登录!";
                    return;
                }
                string str = this.MMBox.Text.Trim();
                if (str.Length == 0)
                {
                    SMlab.Text = "请输入密码!";
                    return;
                }
                string pass = null;
                // A false result shows the same prompt as an empty password.
                if (regtable.Getygkl(num, ref pass))
                {
                    if (str == pass.Trim())
                    {
                        this.ygh = regtable.Getygh(num);
                        regtable.Getygmc(num, ref szymc);
                        szyid = regtable.Getlsdh(num);
                        order = num;
                        Close();
                    }
                    else
                    {
                        this.SMlab.Text = "密码错误!";//密码错误
                    }
                }
                else
                {
                    this.SMlab.Text = "请输入密码!";
                }
            }
        }

        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            //移动窗体
            ReleaseCapture();
            // 0x112 equals WM_SYSCOMMAND, and 0xf012 is SC_MOVE 0xF010 plus HTCAPTION 0x0002.
            // After ReleaseCapture, this lets the system drag the borderless form by its title
            // panel.
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        private void YGHcombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Puts focus back on the password box after a cashier is chosen.
            MMBox.Select();
        }
    }
}
