namespace Super
{
    partial class SPSelectForm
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
            this.SPSelectGridView = new System.Windows.Forms.DataGridView();
            this.spmccol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spbmcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splsjcol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SPSelectGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.SPSelectGridView);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(360, 180);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "有多个相同条码的商品,请选择(回车确定,Esc取消)";
            // 
            // SPSelectGridView
            // 
            this.SPSelectGridView.AllowUserToAddRows = false;
            this.SPSelectGridView.AllowUserToDeleteRows = false;
            this.SPSelectGridView.AllowUserToResizeRows = false;
            this.SPSelectGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.SPSelectGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.SPSelectGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.spmccol,
            this.spbmcol,
            this.splsjcol});
            this.SPSelectGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SPSelectGridView.MultiSelect = false;
            this.SPSelectGridView.Name = "SPSelectGridView";
            this.SPSelectGridView.ReadOnly = true;
            this.SPSelectGridView.RowHeadersWidth = 20;
            this.SPSelectGridView.RowTemplate.Height = 23;
            this.SPSelectGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SPSelectGridView.TabIndex = 0;
            this.SPSelectGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.SPSelectGridView_CellDoubleClick);
            this.SPSelectGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPSelectGridView_KeyDown);
            // 
            // spmccol
            // 
            this.spmccol.DataPropertyName = "spmc";
            this.spmccol.HeaderText = "商品名称";
            this.spmccol.Name = "spmccol";
            this.spmccol.Width = 160;
            // 
            // spbmcol
            // 
            this.spbmcol.DataPropertyName = "spbm";
            this.spbmcol.HeaderText = "商品编码";
            this.spbmcol.Name = "spbmcol";
            this.spbmcol.Width = 90;
            // 
            // splsjcol
            // 
            this.splsjcol.DataPropertyName = "SPLSJ";
            this.splsjcol.DefaultCellStyle.Format = "f";
            this.splsjcol.HeaderText = "零售价";
            this.splsjcol.Name = "splsjcol";
            this.splsjcol.Width = 70;
            // 
            // SPSelectForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(360, 180);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SPSelectForm";
            this.ShowInTaskbar = false;
            this.Text = "SPSelectForm";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SPSelectForm_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SPSelectGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView SPSelectGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn spmccol;
        private System.Windows.Forms.DataGridViewTextBoxColumn spbmcol;
        private System.Windows.Forms.DataGridViewTextBoxColumn splsjcol;
    }
}
