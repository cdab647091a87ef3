namespace Super
{
    partial class SPRKForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SPRKForm));
            this.label1 = new System.Windows.Forms.Label();
            this.SPTMBox = new System.Windows.Forms.TextBox();
            this.XZSPcheckBox = new System.Windows.Forms.CheckBox();
            this.ZDcheckBox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SPMCBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SPBMBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.SPLBcomboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DWcomboBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.LSJBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.SPJJBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.SPSLBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.GHScomboBox = new System.Windows.Forms.ComboBox();
            this.ADDGHSbut = new System.Windows.Forms.Button();
            this.JRbut = new System.Windows.Forms.Button();
            this.SPRKGridView = new System.Windows.Forms.DataGridView();
            this.HJlab = new System.Windows.Forms.Label();
            this.SPRKbut = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SPRKGridView)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Name = "label1";
            this.label1.Text = "商品条码";
            // 
            // SPTMBox
            // 
            this.SPTMBox.Location = new System.Drawing.Point(70, 22);
            this.SPTMBox.Name = "SPTMBox";
            this.SPTMBox.Size = new System.Drawing.Size(150, 21);
            this.SPTMBox.TabIndex = 0;
            this.SPTMBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPTMBox_KeyDown);
            // 
            // XZSPcheckBox
            // 
            this.XZSPcheckBox.AutoSize = true;
            this.XZSPcheckBox.Location = new System.Drawing.Point(236, 24);
            this.XZSPcheckBox.Name = "XZSPcheckBox";
            this.XZSPcheckBox.TabIndex = 20;
            this.XZSPcheckBox.Text = "加入新商品";
            this.XZSPcheckBox.UseVisualStyleBackColor = true;
            // 
            // ZDcheckBox
            // 
            this.ZDcheckBox.AutoSize = true;
            this.ZDcheckBox.Location = new System.Drawing.Point(336, 24);
            this.ZDcheckBox.Name = "ZDcheckBox";
            this.ZDcheckBox.TabIndex = 21;
            this.ZDcheckBox.Text = "扫描时自动加入列表(同一商品数量加1)";
            this.ZDcheckBox.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 53);
            this.label2.Name = "label2";
            this.label2.Text = "商品名称";
            // 
            // SPMCBox
            // 
            this.SPMCBox.Location = new System.Drawing.Point(70, 50);
            this.SPMCBox.Name = "SPMCBox";
            this.SPMCBox.Size = new System.Drawing.Size(150, 21);
            this.SPMCBox.TabIndex = 1;
            this.SPMCBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Box_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(236, 53);
            this.label3.Name = "label3";
            this.label3.Text = "商品编码";
            // 
            // SPBMBox
            // 
            this.SPBMBox.Location = new System.Drawing.Point(296, 50);
            this.SPBMBox.Name = "SPBMBox";
            this.SPBMBox.Size = new System.Drawing.Size(100, 21);
            this.SPBMBox.TabIndex = 2;
            this.SPBMBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Box_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(412, 53);
            this.label4.Name = "label4";
            this.label4.Text = "商品类别";
            // 
            // SPLBcomboBox
            // 
            this.SPLBcomboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SPLBcomboBox.FormattingEnabled = true;
            this.SPLBcomboBox.Location = new System.Drawing.Point(472, 50);
            this.SPLBcomboBox.Name = "SPLBcomboBox";
            this.SPLBcomboBox.Size = new System.Drawing.Size(110, 21);
            this.SPLBcomboBox.TabIndex = 3;
            this.SPLBcomboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Box_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 81);
            this.label5.Name = "label5";
            this.label5.Text = "单位";
            // 
            // DWcomboBox
            // 
            this.DWcomboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DWcomboBox.FormattingEnabled = true;
            this.DWcomboBox.Items.AddRange(new object[] {"个", "袋", "箱", "盒", "包", "瓶", "斤", "千克", "克", "只", "支", "根", "两", "打"});
            this.DWcomboBox.Location = new System.Drawing.Point(70, 78);
            this.DWcomboBox.Name = "DWcomboBox";
            this.DWcomboBox.Size = new System.Drawing.Size(80, 21);
            this.DWcomboBox.TabIndex = 4;
            this.DWcomboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Box_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(236, 81);
            this.label6.Name = "label6";
            this.label6.Text = "零售价";
            // 
            // LSJBox
            // 
            this.LSJBox.Location = new System.Drawing.Point(296, 78);
            this.LSJBox.Name = "LSJBox";
            this.LSJBox.Size = new System.Drawing.Size(100, 21);
            this.LSJBox.TabIndex = 5;
            this.LSJBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Box_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 109);
            this.label7.Name = "label7";
            this.label7.Text = "进货价";
            // 
            // SPJJBox
            // 
            this.SPJJBox.Location = new System.Drawing.Point(70, 106);
            this.SPJJBox.Name = "SPJJBox";
            this.SPJJBox.Size = new System.Drawing.Size(80, 21);
            this.SPJJBox.TabIndex = 6;
            this.SPJJBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Box_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(236, 109);
            this.label8.Name = "label8";
            this.label8.Text = "入库数量";
            // 
            // SPSLBox
            // 
            this.SPSLBox.Location = new System.Drawing.Point(296, 106);
            this.SPSLBox.Name = "SPSLBox";
            this.SPSLBox.Size = new System.Drawing.Size(100, 21);
            this.SPSLBox.TabIndex = 7;
            this.SPSLBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPSLBox_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(412, 109);
            this.label9.Name = "label9";
            this.label9.Text = "供货商";
            // 
            // GHScomboBox
            // 
            this.GHScomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GHScomboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GHScomboBox.FormattingEnabled = true;
            this.GHScomboBox.Location = new System.Drawing.Point(472, 106);
            this.GHScomboBox.Name = "GHScomboBox";
            this.GHScomboBox.Size = new System.Drawing.Size(150, 21);
            this.GHScomboBox.TabIndex = 8;
            // 
            // ADDGHSbut
            // 
            this.ADDGHSbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ADDGHSbut.Location = new System.Drawing.Point(626, 105);
            this.ADDGHSbut.Name = "ADDGHSbut";
            this.ADDGHSbut.Size = new System.Drawing.Size(30, 23);
            this.ADDGHSbut.TabIndex = 9;
            this.ADDGHSbut.Text = "...";
            this.ADDGHSbut.UseVisualStyleBackColor = true;
            this.ADDGHSbut.Click += new System.EventHandler(this.ADDGHSbut_Click);
            // 
            // JRbut
            // 
            this.JRbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.JRbut.Location = new System.Drawing.Point(472, 132);
            this.JRbut.Name = "JRbut";
            this.JRbut.Size = new System.Drawing.Size(150, 23);
            this.JRbut.TabIndex = 10;
            this.JRbut.Text = "加入入库列表";
            this.JRbut.UseVisualStyleBackColor = true;
            this.JRbut.Click += new System.EventHandler(this.JRbut_Click);
            // 
            // SPRKGridView
            // 
            this.SPRKGridView.AllowUserToAddRows = false;
            this.SPRKGridView.AllowUserToResizeRows = false;
            this.SPRKGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SPRKGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.SPRKGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.SPRKGridView.ContextMenuStrip = this.contextMenuStrip1;
            this.SPRKGridView.Location = new System.Drawing.Point(5, 20);
            this.SPRKGridView.MultiSelect = false;
            this.SPRKGridView.Name = "SPRKGridView";
            this.SPRKGridView.ReadOnly = true;
            this.SPRKGridView.RowHeadersWidth = 20;
            this.SPRKGridView.RowTemplate.Height = 23;
            this.SPRKGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SPRKGridView.Size = new System.Drawing.Size(693, 298);
            this.SPRKGridView.TabIndex = 0;
            this.SPRKGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SPRKGridView_CellDoubleClick);
            // 
            // HJlab
            // 
            this.HJlab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.HJlab.AutoSize = true;
            this.HJlab.Location = new System.Drawing.Point(10, 330);
            this.HJlab.Name = "HJlab";
            this.HJlab.Text = "合计金额:0.00";
            // 
            // SPRKbut
            // 
            this.SPRKbut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SPRKbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SPRKbut.Location = new System.Drawing.Point(598, 325);
            this.SPRKbut.Name = "SPRKbut";
            this.SPRKbut.Size = new System.Drawing.Size(100, 23);
            this.SPRKbut.TabIndex = 1;
            this.SPRKbut.Text = "确认入库";
            this.SPRKbut.UseVisualStyleBackColor = true;
            this.SPRKbut.Click += new System.EventHandler(this.SPRKbut_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem1,
            this.ToolStripMenuItem2});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            // 
            // ToolStripMenuItem1
            // 
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            this.ToolStripMenuItem1.Text = "删除选中商品";
            this.ToolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItem1_Click);
            // 
            // ToolStripMenuItem2
            // 
            this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            this.ToolStripMenuItem2.Text = "清空列表";
            this.ToolStripMenuItem2.Click += new System.EventHandler(this.ToolStripMenuItem2_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(15, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(149, 36);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.SPTMBox);
            this.groupBox1.Controls.Add(this.XZSPcheckBox);
            this.groupBox1.Controls.Add(this.ZDcheckBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.SPMCBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.SPBMBox);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.SPLBcomboBox);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.DWcomboBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.LSJBox);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.SPJJBox);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.SPSLBox);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.GHScomboBox);
            this.groupBox1.Controls.Add(this.ADDGHSbut);
            this.groupBox1.Controls.Add(this.JRbut);
            this.groupBox1.Location = new System.Drawing.Point(7, 62);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(706, 164);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "商品资料(条码回车查找商品,新商品请填写名称等资料)";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.SPRKGridView);
            this.groupBox2.Controls.Add(this.HJlab);
            this.groupBox2.Controls.Add(this.SPRKbut);
            this.groupBox2.Location = new System.Drawing.Point(7, 230);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(706, 356);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "入库列表(双击可修改,按Del键或鼠标右键可删除)";
            // 
            // SPRKForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(717, 590);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SPRKForm";
            this.Text = "SPRKForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.SPRKForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SPRKGridView)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox SPTMBox;
        private System.Windows.Forms.CheckBox XZSPcheckBox;
        private System.Windows.Forms.CheckBox ZDcheckBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox SPMCBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox SPBMBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox SPLBcomboBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox DWcomboBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox LSJBox;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox SPJJBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox SPSLBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox GHScomboBox;
        private System.Windows.Forms.Button ADDGHSbut;
        private System.Windows.Forms.Button JRbut;
        private System.Windows.Forms.DataGridView SPRKGridView;
        private System.Windows.Forms.Label HJlab;
        private System.Windows.Forms.Button SPRKbut;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
