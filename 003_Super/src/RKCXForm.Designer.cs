namespace Super
{
    partial class RKCXForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.SPTMBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.GHScombo = new System.Windows.Forms.ComboBox();
            this.CXbut = new System.Windows.Forms.Button();
            this.SPRKGridView = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.XGbut = new System.Windows.Forms.Button();
            this.DELbut = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.XSPTMBox = new System.Windows.Forms.TextBox();
            this.GGSPbut = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SPRKGridView)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("黑体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "入库查询";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.dateTimePicker1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dateTimePicker2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.SPTMBox);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.GHScombo);
            this.groupBox1.Controls.Add(this.CXbut);
            this.groupBox1.Location = new System.Drawing.Point(6, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(774, 48);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询条件";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "进货日期";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(64, 18);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(100, 21);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker1_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(168, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "至";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(188, 18);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(100, 21);
            this.dateTimePicker2.TabIndex = 3;
            this.dateTimePicker2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateTimePicker2_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(296, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "商品名称\\条码\\编码";
            // 
            // SPTMBox
            // 
            this.SPTMBox.Location = new System.Drawing.Point(410, 18);
            this.SPTMBox.Name = "SPTMBox";
            this.SPTMBox.Size = new System.Drawing.Size(120, 21);
            this.SPTMBox.TabIndex = 5;
            this.SPTMBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPTMBox_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(538, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "供货商";
            // 
            // GHScombo
            // 
            this.GHScombo.FormattingEnabled = true;
            this.GHScombo.Location = new System.Drawing.Point(582, 18);
            this.GHScombo.Name = "GHScombo";
            this.GHScombo.Size = new System.Drawing.Size(110, 20);
            this.GHScombo.TabIndex = 7;
            this.GHScombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GHScombo_KeyDown);
            // 
            // CXbut
            // 
            this.CXbut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.CXbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CXbut.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CXbut.Location = new System.Drawing.Point(700, 17);
            this.CXbut.Name = "CXbut";
            this.CXbut.Size = new System.Drawing.Size(64, 22);
            this.CXbut.TabIndex = 8;
            this.CXbut.Text = "查询";
            this.CXbut.UseVisualStyleBackColor = true;
            this.CXbut.Click += new System.EventHandler(this.CXbut_Click);
            // 
            // SPRKGridView
            // 
            this.SPRKGridView.AllowUserToAddRows = false;
            this.SPRKGridView.AllowUserToDeleteRows = false;
            this.SPRKGridView.AllowUserToResizeRows = false;
            this.SPRKGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SPRKGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.SPRKGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SPRKGridView.Location = new System.Drawing.Point(6, 104);
            this.SPRKGridView.MultiSelect = false;
            this.SPRKGridView.Name = "SPRKGridView";
            this.SPRKGridView.ReadOnly = true;
            this.SPRKGridView.RowHeadersWidth = 20;
            this.SPRKGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.SPRKGridView.RowTemplate.Height = 23;
            this.SPRKGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SPRKGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SPRKGridView.Size = new System.Drawing.Size(774, 416);
            this.SPRKGridView.TabIndex = 2;
            this.SPRKGridView.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.SPRKGridView_RowPostPaint);
            this.SPRKGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPRKGridView_KeyDown);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.XGbut);
            this.groupBox2.Controls.Add(this.DELbut);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.XSPTMBox);
            this.groupBox2.Controls.Add(this.GGSPbut);
            this.groupBox2.Location = new System.Drawing.Point(6, 526);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(774, 50);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "选中的入库记录";
            // 
            // XGbut
            // 
            this.XGbut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.XGbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.XGbut.Location = new System.Drawing.Point(10, 18);
            this.XGbut.Name = "XGbut";
            this.XGbut.Size = new System.Drawing.Size(94, 22);
            this.XGbut.TabIndex = 0;
            this.XGbut.Text = "修改入库数据";
            this.XGbut.UseVisualStyleBackColor = true;
            this.XGbut.Click += new System.EventHandler(this.XGbut_Click);
            // 
            // DELbut
            // 
            this.DELbut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.DELbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DELbut.Location = new System.Drawing.Point(112, 18);
            this.DELbut.Name = "DELbut";
            this.DELbut.Size = new System.Drawing.Size(94, 22);
            this.DELbut.TabIndex = 1;
            this.DELbut.Text = "删除入库记录";
            this.DELbut.UseVisualStyleBackColor = true;
            this.DELbut.Click += new System.EventHandler(this.DELbut_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(240, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(137, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "改为另一商品(条码\\编码)";
            // 
            // XSPTMBox
            // 
            this.XSPTMBox.Location = new System.Drawing.Point(380, 19);
            this.XSPTMBox.Name = "XSPTMBox";
            this.XSPTMBox.Size = new System.Drawing.Size(120, 21);
            this.XSPTMBox.TabIndex = 3;
            this.XSPTMBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.XSPTMBox_KeyDown);
            // 
            // GGSPbut
            // 
            this.GGSPbut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.GGSPbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GGSPbut.Location = new System.Drawing.Point(506, 18);
            this.GGSPbut.Name = "GGSPbut";
            this.GGSPbut.Size = new System.Drawing.Size(94, 22);
            this.GGSPbut.TabIndex = 4;
            this.GGSPbut.Text = "更改商品";
            this.GGSPbut.UseVisualStyleBackColor = true;
            this.GGSPbut.Click += new System.EventHandler(this.GGSPbut_Click);
            // 
            // RKCXForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(786, 586);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.SPRKGridView);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RKCXForm";
            this.Text = "RKCXForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.RKCXForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SPRKGridView)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox SPTMBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox GHScombo;
        private System.Windows.Forms.Button CXbut;
        private System.Windows.Forms.DataGridView SPRKGridView;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button XGbut;
        private System.Windows.Forms.Button DELbut;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox XSPTMBox;
        private System.Windows.Forms.Button GGSPbut;
    }
}
