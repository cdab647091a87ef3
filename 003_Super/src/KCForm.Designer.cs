namespace Super
{
    partial class KCForm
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.LXtree = new System.Windows.Forms.TreeView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ZJCZBox = new System.Windows.Forms.TextBox();
            this.CXbut = new System.Windows.Forms.Button();
            this.XXcheckBox = new System.Windows.Forms.CheckBox();
            this.SPRKGridView = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.KCXXBox = new System.Windows.Forms.TextBox();
            this.SZXXbut = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.YClab = new System.Windows.Forms.Label();
            this.YCbut = new System.Windows.Forms.Button();
            this.DELbut = new System.Windows.Forms.Button();
            this.CLbut = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.SLBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.GHScombo = new System.Windows.Forms.ComboBox();
            this.THbut = new System.Windows.Forms.Button();
            this.BSbut = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SPRKGridView)).BeginInit();
            this.groupBox1.SuspendLayout();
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
            this.label1.Text = "库存查询";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.LXtree);
            this.groupBox3.Location = new System.Drawing.Point(6, 50);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(151, 440);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "类别";
            // 
            // LXtree
            // 
            this.LXtree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.LXtree.HideSelection = false;
            this.LXtree.Location = new System.Drawing.Point(2, 20);
            this.LXtree.Name = "LXtree";
            this.LXtree.Size = new System.Drawing.Size(147, 416);
            this.LXtree.TabIndex = 0;
            this.LXtree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.LXtree_AfterSelect);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.ZJCZBox);
            this.groupBox4.Controls.Add(this.CXbut);
            this.groupBox4.Controls.Add(this.XXcheckBox);
            this.groupBox4.Location = new System.Drawing.Point(163, 50);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(617, 44);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "查询条件";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(113, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "商品名称\\条码\\编码";
            // 
            // ZJCZBox
            // 
            this.ZJCZBox.Location = new System.Drawing.Point(126, 15);
            this.ZJCZBox.Name = "ZJCZBox";
            this.ZJCZBox.Size = new System.Drawing.Size(141, 21);
            this.ZJCZBox.TabIndex = 1;
            this.ZJCZBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZJCZBox_KeyDown);
            // 
            // CXbut
            // 
            this.CXbut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.CXbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CXbut.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CXbut.Location = new System.Drawing.Point(272, 14);
            this.CXbut.Name = "CXbut";
            this.CXbut.Size = new System.Drawing.Size(60, 22);
            this.CXbut.TabIndex = 2;
            this.CXbut.Text = "查找";
            this.CXbut.UseVisualStyleBackColor = true;
            this.CXbut.Click += new System.EventHandler(this.CXbut_Click);
            // 
            // XXcheckBox
            // 
            this.XXcheckBox.AutoSize = true;
            this.XXcheckBox.Location = new System.Drawing.Point(350, 18);
            this.XXcheckBox.Name = "XXcheckBox";
            this.XXcheckBox.Size = new System.Drawing.Size(168, 16);
            this.XXcheckBox.TabIndex = 3;
            this.XXcheckBox.Text = "只显示不高于库存下限的商品";
            this.XXcheckBox.UseVisualStyleBackColor = true;
            this.XXcheckBox.CheckedChanged += new System.EventHandler(this.XXcheckBox_CheckedChanged);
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
            this.SPRKGridView.Location = new System.Drawing.Point(163, 100);
            this.SPRKGridView.MultiSelect = false;
            this.SPRKGridView.Name = "SPRKGridView";
            this.SPRKGridView.ReadOnly = true;
            this.SPRKGridView.RowHeadersWidth = 20;
            this.SPRKGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.SPRKGridView.RowTemplate.Height = 23;
            this.SPRKGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SPRKGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SPRKGridView.Size = new System.Drawing.Size(617, 390);
            this.SPRKGridView.TabIndex = 3;
            this.SPRKGridView.CurrentCellChanged += new System.EventHandler(this.SPRKGridView_CurrentCellChanged);
            this.SPRKGridView.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.SPRKGridView_RowPostPaint);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.KCXXBox);
            this.groupBox1.Controls.Add(this.SZXXbut);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.YClab);
            this.groupBox1.Controls.Add(this.YCbut);
            this.groupBox1.Controls.Add(this.DELbut);
            this.groupBox1.Controls.Add(this.CLbut);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.SLBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.GHScombo);
            this.groupBox1.Controls.Add(this.THbut);
            this.groupBox1.Controls.Add(this.BSbut);
            this.groupBox1.Location = new System.Drawing.Point(6, 496);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(774, 80);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "选中的商品";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "库存下限";
            // 
            // KCXXBox
            // 
            this.KCXXBox.Location = new System.Drawing.Point(66, 18);
            this.KCXXBox.Name = "KCXXBox";
            this.KCXXBox.Size = new System.Drawing.Size(70, 21);
            this.KCXXBox.TabIndex = 1;
            this.KCXXBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KCXXBox_KeyDown);
            // 
            // SZXXbut
            // 
            this.SZXXbut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.SZXXbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SZXXbut.Location = new System.Drawing.Point(142, 17);
            this.SZXXbut.Name = "SZXXbut";
            this.SZXXbut.Size = new System.Drawing.Size(70, 22);
            this.SZXXbut.TabIndex = 2;
            this.SZXXbut.Text = "设置下限";
            this.SZXXbut.UseVisualStyleBackColor = true;
            this.SZXXbut.Click += new System.EventHandler(this.SZXXbut_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(240, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "异常数量:";
            // 
            // YClab
            // 
            this.YClab.Location = new System.Drawing.Point(300, 22);
            this.YClab.Name = "YClab";
            this.YClab.Size = new System.Drawing.Size(60, 12);
            this.YClab.TabIndex = 4;
            this.YClab.Text = "0.00";
            // 
            // YCbut
            // 
            this.YCbut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.YCbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.YCbut.Location = new System.Drawing.Point(362, 17);
            this.YCbut.Name = "YCbut";
            this.YCbut.Size = new System.Drawing.Size(94, 22);
            this.YCbut.TabIndex = 5;
            this.YCbut.Text = "修改异常库存";
            this.YCbut.UseVisualStyleBackColor = true;
            this.YCbut.Click += new System.EventHandler(this.YCbut_Click);
            // 
            // DELbut
            // 
            this.DELbut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.DELbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DELbut.Location = new System.Drawing.Point(480, 17);
            this.DELbut.Name = "DELbut";
            this.DELbut.Size = new System.Drawing.Size(130, 22);
            this.DELbut.TabIndex = 6;
            this.DELbut.Text = "删除该商品出入库记录";
            this.DELbut.UseVisualStyleBackColor = true;
            this.DELbut.Click += new System.EventHandler(this.DELbut_Click);
            // 
            // CLbut
            // 
            this.CLbut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.CLbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CLbut.Location = new System.Drawing.Point(620, 17);
            this.CLbut.Name = "CLbut";
            this.CLbut.Size = new System.Drawing.Size(94, 22);
            this.CLbut.TabIndex = 7;
            this.CLbut.Text = "拆零";
            this.CLbut.UseVisualStyleBackColor = true;
            this.CLbut.Click += new System.EventHandler(this.CLbut_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 7;
            this.label5.Text = "数量";
            // 
            // SLBox
            // 
            this.SLBox.Location = new System.Drawing.Point(66, 49);
            this.SLBox.Name = "SLBox";
            this.SLBox.Size = new System.Drawing.Size(70, 21);
            this.SLBox.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(142, 53);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 9;
            this.label6.Text = "退回的供货商";
            // 
            // GHScombo
            // 
            this.GHScombo.FormattingEnabled = true;
            this.GHScombo.Location = new System.Drawing.Point(222, 49);
            this.GHScombo.Name = "GHScombo";
            this.GHScombo.Size = new System.Drawing.Size(120, 20);
            this.GHScombo.TabIndex = 10;
            // 
            // THbut
            // 
            this.THbut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.THbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.THbut.Location = new System.Drawing.Point(362, 48);
            this.THbut.Name = "THbut";
            this.THbut.Size = new System.Drawing.Size(94, 22);
            this.THbut.TabIndex = 11;
            this.THbut.Text = "退货给供货商";
            this.THbut.UseVisualStyleBackColor = true;
            this.THbut.Click += new System.EventHandler(this.THbut_Click);
            // 
            // BSbut
            // 
            this.BSbut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.BSbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BSbut.Location = new System.Drawing.Point(480, 48);
            this.BSbut.Name = "BSbut";
            this.BSbut.Size = new System.Drawing.Size(94, 22);
            this.BSbut.TabIndex = 12;
            this.BSbut.Text = "商品报损";
            this.BSbut.UseVisualStyleBackColor = true;
            this.BSbut.Click += new System.EventHandler(this.BSbut_Click);
            // 
            // KCForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(786, 586);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.SPRKGridView);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "KCForm";
            this.Text = "KCForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.KCForm_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SPRKGridView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TreeView LXtree;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox ZJCZBox;
        private System.Windows.Forms.Button CXbut;
        private System.Windows.Forms.CheckBox XXcheckBox;
        private System.Windows.Forms.DataGridView SPRKGridView;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox KCXXBox;
        private System.Windows.Forms.Button SZXXbut;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label YClab;
        private System.Windows.Forms.Button YCbut;
        private System.Windows.Forms.Button DELbut;
        private System.Windows.Forms.Button CLbut;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox SLBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox GHScombo;
        private System.Windows.Forms.Button THbut;
        private System.Windows.Forms.Button BSbut;
    }
}
