using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PosDataLib;

namespace pos
{
    /// <summary>
    /// Till start and cashier login: connects, checks the cashier's number and password, starts
    /// the shift and shows the sale window. When the sale window closes, the login is shown again
    /// for the next cashier; cancelling the login ends the program.
    /// </summary>
    public class StartForm : Form
    {
        private IContainer components = null;
        private Label label1;
        private ComboBox YGHcombo;
        private Label label2;
        private TextBox MMBox;
        private Button DLbut;
        private Button Cancelbut;
        private Label SMlab;
        private PosQtDataLibClass posdata = new PosQtDataLibClass();   //前台零售数据
        private JJBTable jjbtable = new JJBTable();                    //交班表

        public StartForm()
        {
            InitializeComponent();
        }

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
            this.label1 = new Label();
            this.YGHcombo = new ComboBox();
            this.label2 = new Label();
            this.MMBox = new TextBox();
            this.DLbut = new Button();
            this.Cancelbut = new Button();
            this.SMlab = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new Point(50, 33);
            this.label1.Name = "label1";
            this.label1.Size = new Size(66, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "收银员";
            // 
            // YGHcombo
            // 
            this.YGHcombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.YGHcombo.FormattingEnabled = true;
            this.YGHcombo.Location = new Point(130, 32);
            this.YGHcombo.Name = "YGHcombo";
            this.YGHcombo.Size = new Size(126, 20);
            this.YGHcombo.TabIndex = 1;
            this.YGHcombo.SelectedIndexChanged += new EventHandler(this.YGHcombo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new Point(50, 73);
            this.label2.Name = "label2";
            this.label2.Size = new Size(67, 19);
            this.label2.TabIndex = 2;
            this.label2.Text = "密  码";
            // 
            // MMBox
            // 
            this.MMBox.Location = new Point(130, 72);
            this.MMBox.Name = "MMBox";
            this.MMBox.PasswordChar = '*';
            this.MMBox.Size = new Size(126, 21);
            this.MMBox.TabIndex = 3;
            this.MMBox.KeyDown += new KeyEventHandler(this.MMBox_KeyDown);
            // 
            // DLbut
            // 
            this.DLbut.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.DLbut.Location = new Point(62, 140);
            this.DLbut.Name = "DLbut";
            this.DLbut.Size = new Size(87, 33);
            this.DLbut.TabIndex = 4;
            this.DLbut.Text = "登录";
            this.DLbut.UseVisualStyleBackColor = true;
            this.DLbut.Click += new EventHandler(this.DLbut_Click);
            // 
            // Cancelbut
            // 
            this.Cancelbut.DialogResult = DialogResult.Cancel;
            this.Cancelbut.Font = new Font("宋体", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Cancelbut.Location = new Point(169, 140);
            this.Cancelbut.Name = "Cancelbut";
            this.Cancelbut.Size = new Size(87, 33);
            this.Cancelbut.TabIndex = 5;
            this.Cancelbut.Text = "退出";
            this.Cancelbut.UseVisualStyleBackColor = true;
            this.Cancelbut.Click += new EventHandler(this.Cancelbut_Click);
            // 
            // SMlab
            // 
            this.SMlab.ForeColor = Color.Red;
            this.SMlab.Location = new Point(50, 110);
            this.SMlab.Name = "SMlab";
            this.SMlab.Size = new Size(220, 12);
            this.SMlab.TabIndex = 6;
            this.SMlab.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // StartForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.CancelButton = this.Cancelbut;
            this.ClientSize = new Size(320, 200);
            this.Controls.Add(this.SMlab);
            this.Controls.Add(this.Cancelbut);
            this.Controls.Add(this.DLbut);
            this.Controls.Add(this.MMBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.YGHcombo);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StartForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "前台收银登录";
            this.Load += new EventHandler(this.StartForm_Load);
            this.FormClosed += new FormClosedEventHandler(this.StartForm_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void StartForm_Load(object sender, EventArgs e)
        {
            // Without a database the till cannot work, so the program ends here.
            if (!posdata.ConnectData())
            {
                MessageBox.Show("数据库连接失败!", "提示");
                this.Close();
                return;
            }
            // Once per connection: it adds the sale table's event handlers on every call.
            posdata.IniQTLSTable();
            jjbtable.con = posdata.con;
            YGHcombo.DataSource = jjbtable.GetYGH();
            YGHcombo.DisplayMember = "ygh";
            YGHcombo.ValueMember = "ind";
            YGHcombo.FormatString = "000";
            MMBox.Select();
        }

        private void StartForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (posdata.con != null)
                posdata.CloseCon();
        }

        private void YGHcombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            MMBox.Select();
        }

        private void MMBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                this.DLHandle();
            }
        }

        private void DLbut_Click(object sender, EventArgs e)
        {
            this.DLHandle();
        }

        private void Cancelbut_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Logs the cashier in and starts the shift: a shift not yet handed over (zt true) goes
        /// on from its start time, otherwise a new one starts now. Then the sale window runs until
        /// it is closed, and the login is shown again.
        /// </summary>
        private void DLHandle()
        {
            string jbtime1 = null, sm1 = null, jbtime2 = null, sm2 = null;
            double jbxj1 = 0, jbxj2 = 0;
            bool zt = false;
            int ind = jjbtable.GetYGid(YGHcombo.Text, MMBox.Text.Trim(), ref jbtime1, ref sm1, ref jbxj1, ref jbtime2, ref jbxj2, ref sm2, ref zt);
            if (ind == 0)
            {
                SMlab.Text = "收银员号或密码错误!";
                MMBox.SelectAll();
                return;
            }
            if (!zt || jbtime1.Length == 0)
            {
                jbtime1 = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                jbtime1 = Convert.ToDateTime(jbtime1).ToString("yyyy-MM-dd HH:mm:ss");
            }
            if (jjbtable.UpDataJB(ind, jbtime1, sm1, jbxj1, null, jbxj2, sm2, true) == 0)
            {
                SMlab.Text = "上班登记失败!";
                return;
            }
            SMlab.Text = null;
            MMBox.Text = null;
            pos posform = new pos(posdata, ind, Convert.ToInt32(YGHcombo.Text), jbtime1);
            this.Hide();
            posform.ShowDialog();
            posform.Dispose();
            this.Show();
            MMBox.Select();
        }
    }
}
