namespace Super
{
    partial class USESetForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(USESetForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.YGGridView = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.YGHBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.YGMCBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.YGKLBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.QXcombo = new System.Windows.Forms.ComboBox();
            this.Addbut = new System.Windows.Forms.Button();
            this.Savebut = new System.Windows.Forms.Button();
            this.Delbut = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.YGGridView)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(15, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(149, 36);
            this.panel1.TabIndex = 14;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.YGGridView);
            this.groupBox1.Location = new System.Drawing.Point(7, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(480, 504);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "用户列表(单击选中用户可修改或删除)";
            // 
            // YGGridView
            // 
            this.YGGridView.AllowUserToAddRows = false;
            this.YGGridView.AllowUserToDeleteRows = false;
            this.YGGridView.AllowUserToResizeRows = false;
            this.YGGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.YGGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.YGGridView.Location = new System.Drawing.Point(6, 20);
            this.YGGridView.MultiSelect = false;
            this.YGGridView.Name = "YGGridView";
            this.YGGridView.ReadOnly = true;
            this.YGGridView.RowTemplate.Height = 23;
            this.YGGridView.Size = new System.Drawing.Size(468, 478);
            this.YGGridView.TabIndex = 0;
            this.YGGridView.CurrentCellChanged += new System.EventHandler(this.YGGridView_CurrentCellChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.YGHBox);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.YGMCBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.YGKLBox);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.QXcombo);
            this.groupBox2.Controls.Add(this.Addbut);
            this.groupBox2.Controls.Add(this.Savebut);
            this.groupBox2.Controls.Add(this.Delbut);
            this.groupBox2.Location = new System.Drawing.Point(493, 70);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(220, 230);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "用户信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "员工号";
            // 
            // YGHBox
            // 
            this.YGHBox.Location = new System.Drawing.Point(75, 27);
            this.YGHBox.Name = "YGHBox";
            this.YGHBox.Size = new System.Drawing.Size(130, 21);
            this.YGHBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "员工名称";
            // 
            // YGMCBox
            // 
            this.YGMCBox.Location = new System.Drawing.Point(75, 62);
            this.YGMCBox.MaxLength = 10;
            this.YGMCBox.Name = "YGMCBox";
            this.YGMCBox.Size = new System.Drawing.Size(130, 21);
            this.YGMCBox.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "登录密码";
            // 
            // YGKLBox
            // 
            this.YGKLBox.Location = new System.Drawing.Point(75, 97);
            this.YGKLBox.MaxLength = 50;
            this.YGKLBox.Name = "YGKLBox";
            this.YGKLBox.PasswordChar = '*';
            this.YGKLBox.Size = new System.Drawing.Size(130, 21);
            this.YGKLBox.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 135);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "权限";
            // 
            // QXcombo
            // 
            this.QXcombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QXcombo.DropDownWidth = 160;
            this.QXcombo.FormattingEnabled = true;
            this.QXcombo.Items.AddRange(new object[] {
            "前台收银",
            "前台收银,后台部分操作",
            "前,后台管理员操作"});
            this.QXcombo.Location = new System.Drawing.Point(75, 132);
            this.QXcombo.Name = "QXcombo";
            this.QXcombo.Size = new System.Drawing.Size(130, 20);
            this.QXcombo.TabIndex = 7;
            // 
            // Addbut
            // 
            this.Addbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Addbut.Location = new System.Drawing.Point(10, 180);
            this.Addbut.Name = "Addbut";
            this.Addbut.Size = new System.Drawing.Size(60, 25);
            this.Addbut.TabIndex = 8;
            this.Addbut.Text = "增加";
            this.Addbut.UseVisualStyleBackColor = true;
            this.Addbut.Click += new System.EventHandler(this.Addbut_Click);
            // 
            // Savebut
            // 
            this.Savebut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Savebut.Location = new System.Drawing.Point(78, 180);
            this.Savebut.Name = "Savebut";
            this.Savebut.Size = new System.Drawing.Size(60, 25);
            this.Savebut.TabIndex = 9;
            this.Savebut.Text = "修改";
            this.Savebut.UseVisualStyleBackColor = true;
            this.Savebut.Click += new System.EventHandler(this.Savebut_Click);
            // 
            // Delbut
            // 
            this.Delbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delbut.Location = new System.Drawing.Point(146, 180);
            this.Delbut.Name = "Delbut";
            this.Delbut.Size = new System.Drawing.Size(60, 25);
            this.Delbut.TabIndex = 10;
            this.Delbut.Text = "删除";
            this.Delbut.UseVisualStyleBackColor = true;
            this.Delbut.Click += new System.EventHandler(this.Delbut_Click);
            // 
            // USESetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(717, 586);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "USESetForm";
            this.Text = "USESetForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.YGGridView)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView YGGridView;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox YGHBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox YGMCBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox YGKLBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox QXcombo;
        private System.Windows.Forms.Button Addbut;
        private System.Windows.Forms.Button Savebut;
        private System.Windows.Forms.Button Delbut;
    }
}
