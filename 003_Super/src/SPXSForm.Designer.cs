namespace Super
{
    partial class SPXSForm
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.YGHcomboBox = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.FKFScombo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.LSDBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.SPTMBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.HYKHBox = new System.Windows.Forms.TextBox();
            this.CXbut = new System.Windows.Forms.Button();
            this.DCbut = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.LSDGridView = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.LSMXGridView = new NewDataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.THHGridView = new System.Windows.Forms.DataGridView();
            this.SPXSGridView = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LSDGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LSMXGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.THHGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SPXSGridView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Text = "开始日期:";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(80, 13);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(200, 17);
            this.label2.Name = "label2";
            this.label2.Text = "结束日期:";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(268, 13);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker2.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(390, 17);
            this.label3.Name = "label3";
            this.label3.Text = "收银员:";
            // 
            // YGHcomboBox
            // 
            this.YGHcomboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.YGHcomboBox.FormattingEnabled = true;
            this.YGHcomboBox.Location = new System.Drawing.Point(440, 13);
            this.YGHcomboBox.Name = "YGHcomboBox";
            this.YGHcomboBox.Size = new System.Drawing.Size(60, 20);
            this.YGHcomboBox.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(510, 17);
            this.label4.Name = "label4";
            this.label4.Text = "付款方式:";
            // 
            // FKFScombo
            // 
            this.FKFScombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FKFScombo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FKFScombo.Items.AddRange(new object[] {
            "全部",
            "现金",
            "银联",
            "会员卡",
            "赊帐",
            "退货"});
            this.FKFScombo.Location = new System.Drawing.Point(578, 13);
            this.FKFScombo.Name = "FKFScombo";
            this.FKFScombo.Size = new System.Drawing.Size(80, 20);
            this.FKFScombo.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 48);
            this.label5.Name = "label5";
            this.label5.Text = "流水单号:";
            // 
            // LSDBox
            // 
            this.LSDBox.Location = new System.Drawing.Point(80, 44);
            this.LSDBox.Name = "LSDBox";
            this.LSDBox.Size = new System.Drawing.Size(110, 21);
            this.LSDBox.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(200, 48);
            this.label6.Name = "label6";
            this.label6.Text = "商品条码/名称:";
            // 
            // SPTMBox
            // 
            this.SPTMBox.Location = new System.Drawing.Point(290, 44);
            this.SPTMBox.Name = "SPTMBox";
            this.SPTMBox.Size = new System.Drawing.Size(100, 21);
            this.SPTMBox.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(400, 48);
            this.label7.Name = "label7";
            this.label7.Text = "会员卡号:";
            // 
            // HYKHBox
            // 
            this.HYKHBox.Location = new System.Drawing.Point(462, 44);
            this.HYKHBox.Name = "HYKHBox";
            this.HYKHBox.Size = new System.Drawing.Size(90, 21);
            this.HYKHBox.TabIndex = 7;
            // 
            // CXbut
            // 
            this.CXbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CXbut.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CXbut.Location = new System.Drawing.Point(562, 42);
            this.CXbut.Name = "CXbut";
            this.CXbut.Size = new System.Drawing.Size(61, 23);
            this.CXbut.TabIndex = 8;
            this.CXbut.Text = "查询";
            this.CXbut.UseVisualStyleBackColor = true;
            this.CXbut.Click += new System.EventHandler(this.CXbut_Click);
            // 
            // DCbut
            // 
            this.DCbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DCbut.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DCbut.Location = new System.Drawing.Point(629, 42);
            this.DCbut.Name = "DCbut";
            this.DCbut.Size = new System.Drawing.Size(75, 23);
            this.DCbut.TabIndex = 9;
            this.DCbut.Text = "导出EXECL";
            this.DCbut.UseVisualStyleBackColor = true;
            this.DCbut.Click += new System.EventHandler(this.DCbut_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(0, 74);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(708, 592);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.LSDGridView);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Text = "流水单查询";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.SPXSGridView);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Text = "商品销售查询";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // LSDGridView
            // 
            this.LSDGridView.AllowUserToAddRows = false;
            this.LSDGridView.AllowUserToDeleteRows = false;
            this.LSDGridView.AllowUserToResizeRows = false;
            this.LSDGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.LSDGridView.Dock = System.Windows.Forms.DockStyle.Top;
            this.LSDGridView.Name = "LSDGridView";
            this.LSDGridView.ReadOnly = true;
            this.LSDGridView.RowTemplate.Height = 23;
            this.LSDGridView.Size = new System.Drawing.Size(700, 210);
            this.LSDGridView.TabIndex = 0;
            this.LSDGridView.SelectionChanged += new System.EventHandler(this.LSDGridView_SelectionChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LSMXGridView);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "商品明细(鼠标单击<数量>或<销售价>可更改,按鼠标右键可删除)";
            // 
            // LSMXGridView
            // 
            this.LSMXGridView.AllowUserToAddRows = false;
            this.LSMXGridView.AllowUserToDeleteRows = false;
            this.LSMXGridView.AllowUserToResizeRows = false;
            this.LSMXGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.LSMXGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LSMXGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.LSMXGridView.Name = "LSMXGridView";
            this.LSMXGridView.RowTemplate.Height = 23;
            this.LSMXGridView.TabIndex = 1;
            this.LSMXGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.LSMXGridView_CellEndEdit);
            this.LSMXGridView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LSMXGridView_MouseDown);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.THHGridView);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(700, 150);
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "退货明细";
            // 
            // THHGridView
            // 
            this.THHGridView.AllowUserToAddRows = false;
            this.THHGridView.AllowUserToDeleteRows = false;
            this.THHGridView.AllowUserToResizeRows = false;
            this.THHGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.THHGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.THHGridView.Name = "THHGridView";
            this.THHGridView.ReadOnly = true;
            this.THHGridView.RowTemplate.Height = 23;
            this.THHGridView.TabIndex = 2;
            // 
            // SPXSGridView
            // 
            this.SPXSGridView.AllowUserToAddRows = false;
            this.SPXSGridView.AllowUserToDeleteRows = false;
            this.SPXSGridView.AllowUserToResizeRows = false;
            this.SPXSGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.SPXSGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPXSGridView.Name = "SPXSGridView";
            this.SPXSGridView.ReadOnly = true;
            this.SPXSGridView.RowTemplate.Height = 23;
            this.SPXSGridView.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            // 
            // ToolStripMenuItem1
            // 
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            this.ToolStripMenuItem1.Text = "删除选中商品";
            this.ToolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItem1_Click);
            // 
            // SPXSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(708, 666);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.DCbut);
            this.Controls.Add(this.CXbut);
            this.Controls.Add(this.HYKHBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.SPTMBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.LSDBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.FKFScombo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.YGHcomboBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SPXSForm";
            this.Text = "SPXSForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LSDGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LSMXGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.THHGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SPXSGridView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox YGHcomboBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox FKFScombo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox LSDBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox SPTMBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox HYKHBox;
        public System.Windows.Forms.Button CXbut;
        private System.Windows.Forms.Button DCbut;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView LSDGridView;
        private System.Windows.Forms.GroupBox groupBox1;
        private NewDataGridView LSMXGridView;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView THHGridView;
        private System.Windows.Forms.DataGridView SPXSGridView;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1;
    }
}
