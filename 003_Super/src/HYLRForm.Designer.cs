namespace Super
{
    partial class HYLRForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HYLRForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.Closepanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.HYKHBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.NameBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.PhoneBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.AddressBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SRBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.SMBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.YGHcomboBox = new System.Windows.Forms.ComboBox();
            this.CZcheckBox = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CZJEBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Savebut = new System.Windows.Forms.Button();
            this.Cancelbut = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(360, 30);
            this.panel1.TabIndex = 20;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.Closepanel);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "会员录入";
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // Closepanel
            // 
            this.Closepanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Closepanel.BackgroundImage")));
            this.Closepanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Closepanel.Location = new System.Drawing.Point(330, 5);
            this.Closepanel.Name = "Closepanel";
            this.Closepanel.Size = new System.Drawing.Size(20, 20);
            this.Closepanel.TabIndex = 1;
            this.Closepanel.Click += new System.EventHandler(this.Closepanel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(40, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 12);
            this.label1.TabIndex = 100;
            this.label1.Text = "会员卡号";
            // 
            // HYKHBox
            // 
            this.HYKHBox.Location = new System.Drawing.Point(110, 50);
            this.HYKHBox.Name = "HYKHBox";
            this.HYKHBox.Size = new System.Drawing.Size(210, 21);
            this.HYKHBox.TabIndex = 0;
            this.HYKHBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(40, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(25, 12);
            this.label2.TabIndex = 101;
            this.label2.Text = "姓名";
            // 
            // NameBox
            // 
            this.NameBox.Location = new System.Drawing.Point(110, 82);
            this.NameBox.Name = "NameBox";
            this.NameBox.Size = new System.Drawing.Size(210, 21);
            this.NameBox.TabIndex = 1;
            this.NameBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(40, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(25, 12);
            this.label3.TabIndex = 102;
            this.label3.Text = "电话";
            // 
            // PhoneBox
            // 
            this.PhoneBox.Location = new System.Drawing.Point(110, 114);
            this.PhoneBox.Name = "PhoneBox";
            this.PhoneBox.Size = new System.Drawing.Size(210, 21);
            this.PhoneBox.TabIndex = 2;
            this.PhoneBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(40, 150);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 12);
            this.label4.TabIndex = 103;
            this.label4.Text = "地址";
            // 
            // AddressBox
            // 
            this.AddressBox.Location = new System.Drawing.Point(110, 146);
            this.AddressBox.Name = "AddressBox";
            this.AddressBox.Size = new System.Drawing.Size(210, 21);
            this.AddressBox.TabIndex = 3;
            this.AddressBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(40, 182);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 12);
            this.label5.TabIndex = 104;
            this.label5.Text = "生日";
            // 
            // SRBox
            // 
            this.SRBox.Location = new System.Drawing.Point(110, 178);
            this.SRBox.Name = "SRBox";
            this.SRBox.Size = new System.Drawing.Size(210, 21);
            this.SRBox.TabIndex = 4;
            this.SRBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(40, 214);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 12);
            this.label6.TabIndex = 105;
            this.label6.Text = "说明";
            // 
            // SMBox
            // 
            this.SMBox.Location = new System.Drawing.Point(110, 210);
            this.SMBox.Name = "SMBox";
            this.SMBox.Size = new System.Drawing.Size(210, 21);
            this.SMBox.TabIndex = 5;
            this.SMBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(40, 246);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 12);
            this.label7.TabIndex = 106;
            this.label7.Text = "经办员工";
            // 
            // YGHcomboBox
            // 
            this.YGHcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YGHcomboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.YGHcomboBox.FormattingEnabled = true;
            this.YGHcomboBox.Location = new System.Drawing.Point(110, 242);
            this.YGHcomboBox.Name = "YGHcomboBox";
            this.YGHcomboBox.Size = new System.Drawing.Size(100, 20);
            this.YGHcomboBox.TabIndex = 6;
            this.YGHcomboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // CZcheckBox
            // 
            this.CZcheckBox.AutoSize = true;
            this.CZcheckBox.Location = new System.Drawing.Point(40, 276);
            this.CZcheckBox.Name = "CZcheckBox";
            this.CZcheckBox.Size = new System.Drawing.Size(72, 16);
            this.CZcheckBox.TabIndex = 7;
            this.CZcheckBox.Text = "充值会员";
            this.CZcheckBox.UseVisualStyleBackColor = true;
            this.CZcheckBox.CheckedChanged += new System.EventHandler(this.CZcheckBox_CheckedChanged);
            this.CZcheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(130, 278);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 12);
            this.label8.TabIndex = 107;
            this.label8.Text = "充值金额";
            // 
            // CZJEBox
            // 
            this.CZJEBox.Location = new System.Drawing.Point(190, 274);
            this.CZJEBox.Name = "CZJEBox";
            this.CZJEBox.Size = new System.Drawing.Size(100, 21);
            this.CZJEBox.TabIndex = 8;
            this.CZJEBox.Enabled = false;
            this.CZJEBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TextBox_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(295, 278);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 12);
            this.label9.TabIndex = 108;
            this.label9.Text = "元";
            // 
            // Savebut
            // 
            this.Savebut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Savebut.Location = new System.Drawing.Point(110, 314);
            this.Savebut.Name = "Savebut";
            this.Savebut.Size = new System.Drawing.Size(80, 23);
            this.Savebut.TabIndex = 9;
            this.Savebut.Text = "保存";
            this.Savebut.UseVisualStyleBackColor = true;
            this.Savebut.Click += new System.EventHandler(this.Savebut_Click);
            // 
            // Cancelbut
            // 
            this.Cancelbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancelbut.Location = new System.Drawing.Point(230, 314);
            this.Cancelbut.Name = "Cancelbut";
            this.Cancelbut.Size = new System.Drawing.Size(80, 23);
            this.Cancelbut.TabIndex = 10;
            this.Cancelbut.Text = "取消";
            this.Cancelbut.UseVisualStyleBackColor = true;
            this.Cancelbut.Click += new System.EventHandler(this.Cancelbut_Click);
            // 
            // HYLRForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(360, 354);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HYLRForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员录入";
            this.Load += new System.EventHandler(this.HYLRForm_Load);
            this.Controls.Add(this.Cancelbut);
            this.Controls.Add(this.Savebut);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.CZJEBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.CZcheckBox);
            this.Controls.Add(this.YGHcomboBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.SMBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.SRBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.AddressBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PhoneBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.NameBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.HYKHBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel Closepanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox HYKHBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox NameBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox PhoneBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox AddressBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox SRBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox SMBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox YGHcomboBox;
        private System.Windows.Forms.CheckBox CZcheckBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox CZJEBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button Savebut;
        private System.Windows.Forms.Button Cancelbut;
    }
}
