namespace Super
{
    partial class JHKCBBForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JHKCBBForm));
            this.Viewpanel = new System.Windows.Forms.Panel();
            this.CurPagelabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.GHScomboBox = new System.Windows.Forms.ComboBox();
            this.XYbut = new System.Windows.Forms.Button();
            this.SYbut = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.YMlabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.HZbut = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.DSlab = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.JHJElabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.KCJElabel = new System.Windows.Forms.Label();
            this.Printbut = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Viewpanel
            // 
            this.Viewpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Viewpanel.BackColor = System.Drawing.SystemColors.Window;
            this.Viewpanel.Location = new System.Drawing.Point(0, 116);
            this.Viewpanel.Name = "Viewpanel";
            this.Viewpanel.Size = new System.Drawing.Size(708, 518);
            this.Viewpanel.TabIndex = 39;
            this.Viewpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.Viewpanel_Paint);
            // 
            // CurPagelabel
            // 
            this.CurPagelabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CurPagelabel.Location = new System.Drawing.Point(619, 63);
            this.CurPagelabel.Name = "CurPagelabel";
            this.CurPagelabel.Size = new System.Drawing.Size(46, 17);
            this.CurPagelabel.TabIndex = 38;
            this.CurPagelabel.Text = "0";
            this.CurPagelabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(180, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 14);
            this.label3.TabIndex = 37;
            this.label3.Text = "供货商:";
            // 
            // GHScomboBox
            // 
            this.GHScomboBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GHScomboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GHScomboBox.FormattingEnabled = true;
            this.GHScomboBox.Location = new System.Drawing.Point(236, 62);
            this.GHScomboBox.Name = "GHScomboBox";
            this.GHScomboBox.Size = new System.Drawing.Size(91, 20);
            this.GHScomboBox.TabIndex = 36;
            // 
            // XYbut
            // 
            this.XYbut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.XYbut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("XYbut.BackgroundImage")));
            this.XYbut.FlatAppearance.BorderSize = 0;
            this.XYbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.XYbut.Location = new System.Drawing.Point(662, 60);
            this.XYbut.Name = "XYbut";
            this.XYbut.Size = new System.Drawing.Size(33, 23);
            this.XYbut.TabIndex = 35;
            this.XYbut.UseVisualStyleBackColor = true;
            this.XYbut.Click += new System.EventHandler(this.XYbut_Click);
            // 
            // SYbut
            // 
            this.SYbut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SYbut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SYbut.BackgroundImage")));
            this.SYbut.FlatAppearance.BorderSize = 0;
            this.SYbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SYbut.Location = new System.Drawing.Point(593, 59);
            this.SYbut.Name = "SYbut";
            this.SYbut.Size = new System.Drawing.Size(33, 23);
            this.SYbut.TabIndex = 34;
            this.SYbut.UseVisualStyleBackColor = true;
            this.SYbut.Click += new System.EventHandler(this.SYbut_Click);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(566, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 14);
            this.label4.TabIndex = 33;
            this.label4.Text = "页";
            // 
            // YMlabel
            // 
            this.YMlabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.YMlabel.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.YMlabel.Location = new System.Drawing.Point(535, 63);
            this.YMlabel.Name = "YMlabel";
            this.YMlabel.Size = new System.Drawing.Size(33, 17);
            this.YMlabel.TabIndex = 32;
            this.YMlabel.Text = "0";
            this.YMlabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(508, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 14);
            this.label2.TabIndex = 31;
            this.label2.Text = "共";
            // 
            // HZbut
            // 
            this.HZbut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.HZbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HZbut.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HZbut.Location = new System.Drawing.Point(333, 59);
            this.HZbut.Name = "HZbut";
            this.HZbut.Size = new System.Drawing.Size(61, 23);
            this.HZbut.TabIndex = 30;
            this.HZbut.Text = "汇总";
            this.HZbut.UseVisualStyleBackColor = true;
            this.HZbut.Click += new System.EventHandler(this.HZbut_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(0, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 28;
            this.label1.Text = "起始日期:";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dateTimePicker1.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(72, 60);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(103, 23);
            this.dateTimePicker1.TabIndex = 29;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(230, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(195, 24);
            this.panel1.TabIndex = 27;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.ColumnCount = 10;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.66667F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 94F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label6, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.DSlab, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label7, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.JHJElabel, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label8, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.KCJElabel, 6, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 640);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(708, 25);
            this.tableLayoutPanel1.TabIndex = 40;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 25);
            this.label5.TabIndex = 0;
            this.label5.Text = "合计:";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(50, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 25);
            this.label6.TabIndex = 1;
            this.label6.Text = "商品种类";
            // 
            // DSlab
            // 
            this.DSlab.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DSlab.AutoSize = true;
            this.DSlab.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DSlab.Location = new System.Drawing.Point(91, 5);
            this.DSlab.Name = "DSlab";
            this.DSlab.Size = new System.Drawing.Size(14, 14);
            this.DSlab.TabIndex = 2;
            this.DSlab.Text = "0";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(170, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "进货金额";
            // 
            // JHJElabel
            // 
            this.JHJElabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.JHJElabel.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.JHJElabel.Location = new System.Drawing.Point(225, 5);
            this.JHJElabel.Name = "JHJElabel";
            this.JHJElabel.Size = new System.Drawing.Size(84, 17);
            this.JHJElabel.TabIndex = 4;
            this.JHJElabel.Text = "0";
            this.JHJElabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(351, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 14);
            this.label8.TabIndex = 5;
            this.label8.Text = "库存金额";
            // 
            // KCJElabel
            // 
            this.KCJElabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.KCJElabel.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.KCJElabel.Location = new System.Drawing.Point(392, 5);
            this.KCJElabel.Name = "KCJElabel";
            this.KCJElabel.Size = new System.Drawing.Size(70, 17);
            this.KCJElabel.TabIndex = 6;
            this.KCJElabel.Text = "0";
            // 
            // Printbut
            // 
            this.Printbut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Printbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Printbut.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Printbut.Location = new System.Drawing.Point(400, 60);
            this.Printbut.Name = "Printbut";
            this.Printbut.Size = new System.Drawing.Size(61, 23);
            this.Printbut.TabIndex = 44;
            this.Printbut.Text = "打印";
            this.Printbut.UseVisualStyleBackColor = true;
            this.Printbut.Click += new System.EventHandler(this.Printbut_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // JHKCBBForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(708, 666);
            this.Controls.Add(this.Printbut);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.Viewpanel);
            this.Controls.Add(this.CurPagelabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.GHScomboBox);
            this.Controls.Add(this.XYbut);
            this.Controls.Add(this.SYbut);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.YMlabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.HZbut);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "JHKCBBForm";
            this.Text = "JHKCBBForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.JHKCBBForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel Viewpanel;
        private System.Windows.Forms.Label CurPagelabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox GHScomboBox;
        private System.Windows.Forms.Button XYbut;
        private System.Windows.Forms.Button SYbut;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label YMlabel;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.Button HZbut;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label DSlab;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label JHJElabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label KCJElabel;
        private System.Windows.Forms.Button Printbut;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
    }
}
