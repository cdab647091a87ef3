namespace Super
{
    partial class SPCZForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SPCZGridView = new System.Windows.Forms.DataGridView();
            this.spmccol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spbmcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sptmcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spdwcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SPCZGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SPCZGridView);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 200);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "请选择小包装商品(回车确定,Esc取消)";
            // 
            // SPCZGridView
            // 
            this.SPCZGridView.AllowUserToAddRows = false;
            this.SPCZGridView.AllowUserToDeleteRows = false;
            this.SPCZGridView.AllowUserToResizeRows = false;
            this.SPCZGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.SPCZGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.SPCZGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.spmccol,
            this.sptmcol,
            this.spbmcol,
            this.spdwcol});
            this.SPCZGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPCZGridView.MultiSelect = false;
            this.SPCZGridView.Name = "SPCZGridView";
            this.SPCZGridView.ReadOnly = true;
            this.SPCZGridView.RowHeadersWidth = 20;
            this.SPCZGridView.RowTemplate.Height = 23;
            this.SPCZGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SPCZGridView.TabIndex = 0;
            this.SPCZGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SPCZGridView_CellDoubleClick);
            this.SPCZGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPCZGridView_KeyDown);
            // 
            // spmccol
            // 
            this.spmccol.DataPropertyName = "spmc";
            this.spmccol.HeaderText = "商品名称";
            this.spmccol.Name = "spmccol";
            this.spmccol.Width = 150;
            // 
            // sptmcol
            // 
            this.sptmcol.DataPropertyName = "sptm";
            this.sptmcol.HeaderText = "商品条码";
            this.sptmcol.Name = "sptmcol";
            this.sptmcol.Width = 110;
            // 
            // spbmcol
            // 
            this.spbmcol.DataPropertyName = "spbm";
            this.spbmcol.HeaderText = "商品编码";
            this.spbmcol.Name = "spbmcol";
            this.spbmcol.Width = 90;
            // 
            // spdwcol
            // 
            this.spdwcol.DataPropertyName = "spdw";
            this.spdwcol.HeaderText = "单位";
            this.spdwcol.Name = "spdwcol";
            this.spdwcol.Width = 50;
            // 
            // SPCZForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(440, 200);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SPCZForm";
            this.ShowInTaskbar = false;
            this.Text = "SPCZForm";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SPCZForm_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SPCZGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView SPCZGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn spmccol;
        private System.Windows.Forms.DataGridViewTextBoxColumn sptmcol;
        private System.Windows.Forms.DataGridViewTextBoxColumn spbmcol;
        private System.Windows.Forms.DataGridViewTextBoxColumn spdwcol;
    }
}
