namespace pos
{
    partial class pos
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.YGHlabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.LSHlabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.HYlabel = new System.Windows.Forms.Label();
            this.PosSpDataGrid = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.SPTMBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.YSlabel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ZQlabel = new System.Windows.Forms.Label();
            this.SMlab = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PosSpDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.YGHlabel);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.LSHlabel);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.HYlabel);
            this.panel1.ForeColor = System.Drawing.Color.White;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 40);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "收银员:";
            // 
            // YGHlabel
            // 
            this.YGHlabel.Location = new System.Drawing.Point(80, 12);
            this.YGHlabel.Name = "YGHlabel";
            this.YGHlabel.Size = new System.Drawing.Size(60, 16);
            this.YGHlabel.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(160, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "流水单号:";
            // 
            // LSHlabel
            // 
            this.LSHlabel.Location = new System.Drawing.Point(245, 12);
            this.LSHlabel.Name = "LSHlabel";
            this.LSHlabel.Size = new System.Drawing.Size(180, 16);
            this.LSHlabel.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(450, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "会员卡:";
            // 
            // HYlabel
            // 
            this.HYlabel.Location = new System.Drawing.Point(520, 12);
            this.HYlabel.Name = "HYlabel";
            this.HYlabel.Size = new System.Drawing.Size(270, 16);
            this.HYlabel.TabIndex = 5;
            // 
            // PosSpDataGrid
            // 
            this.PosSpDataGrid.AllowUserToAddRows = false;
            this.PosSpDataGrid.AllowUserToDeleteRows = false;
            this.PosSpDataGrid.AllowUserToResizeRows = false;
            this.PosSpDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.PosSpDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.PosSpDataGrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.PosSpDataGrid.Location = new System.Drawing.Point(10, 50);
            this.PosSpDataGrid.MultiSelect = false;
            this.PosSpDataGrid.Name = "PosSpDataGrid";
            this.PosSpDataGrid.ReadOnly = true;
            this.PosSpDataGrid.RowHeadersWidth = 20;
            this.PosSpDataGrid.RowTemplate.Height = 23;
            this.PosSpDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PosSpDataGrid.Size = new System.Drawing.Size(780, 350);
            this.PosSpDataGrid.TabIndex = 1;
            this.PosSpDataGrid.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 418);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 16);
            this.label4.TabIndex = 2;
            this.label4.Text = "输入:";
            // 
            // SPTMBox
            // 
            this.SPTMBox.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SPTMBox.Location = new System.Drawing.Point(60, 413);
            this.SPTMBox.Name = "SPTMBox";
            this.SPTMBox.Size = new System.Drawing.Size(250, 29);
            this.SPTMBox.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(340, 418);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 16);
            this.label5.TabIndex = 3;
            this.label5.Text = "应收:";
            // 
            // YSlabel
            // 
            this.YSlabel.Font = new System.Drawing.Font("宋体", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.YSlabel.ForeColor = System.Drawing.Color.Red;
            this.YSlabel.Location = new System.Drawing.Point(390, 408);
            this.YSlabel.Name = "YSlabel";
            this.YSlabel.Size = new System.Drawing.Size(170, 35);
            this.YSlabel.TabIndex = 4;
            this.YSlabel.Text = "0.00";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(580, 418);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 16);
            this.label6.TabIndex = 5;
            this.label6.Text = "折扣率:";
            // 
            // ZQlabel
            // 
            this.ZQlabel.Location = new System.Drawing.Point(650, 418);
            this.ZQlabel.Name = "ZQlabel";
            this.ZQlabel.Size = new System.Drawing.Size(100, 16);
            this.ZQlabel.TabIndex = 6;
            // 
            // SMlab
            // 
            this.SMlab.ForeColor = System.Drawing.Color.Red;
            this.SMlab.Location = new System.Drawing.Point(10, 455);
            this.SMlab.Name = "SMlab";
            this.SMlab.Size = new System.Drawing.Size(780, 20);
            this.SMlab.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 485);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(780, 60);
            this.label7.TabIndex = 8;
            this.label7.Text = "回车:录入条码  F2:数量  F3:单价  F4:折扣%  F5:金额  F6:整单议价  F7:会员卡  F8:挂单/取单  F9:赠品  F12:结帐\r\n" +
                "F10:流水单退货  F11:无流水单退货  End:交班  Del:删除商品  ↑↓:选择商品  Esc:清除输入    (先输入数值或卡号，再按功能键)";
            // 
            // pos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(800, 550);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.SMlab);
            this.Controls.Add(this.ZQlabel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.YSlabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.SPTMBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PosSpDataGrid);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "pos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "前台收银";
            this.Load += new System.EventHandler(this.pos_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pos_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PosSpDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label YGHlabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LSHlabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label HYlabel;
        public System.Windows.Forms.DataGridView PosSpDataGrid;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox SPTMBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label YSlabel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label ZQlabel;
        private System.Windows.Forms.Label SMlab;
        private System.Windows.Forms.Label label7;
    }
}
