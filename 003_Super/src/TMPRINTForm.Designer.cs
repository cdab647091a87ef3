namespace Super
{
    partial class TMPRINTForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TMPRINTForm));  
            this.TMViewpanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.MCBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TMBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.JGBox = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.HXcombo = new System.Windows.Forms.ComboBox();
            this.DYFSBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.SXcombo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.TMViewbut = new System.Windows.Forms.Button();
            this.PrintTMbut = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // TMViewpanel
            // 
            this.TMViewpanel.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.TMViewpanel.Location = new System.Drawing.Point(7, 15);
            this.TMViewpanel.Name = "TMViewpanel";
            this.TMViewpanel.Size = new System.Drawing.Size(307, 157);
            this.TMViewpanel.TabIndex = 0;
            this.TMViewpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.TMViewpanel_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "商品名称";
            // 
            // MCBox
            // 
            this.MCBox.Location = new System.Drawing.Point(60, 25);
            this.MCBox.Name = "MCBox";
            this.MCBox.Size = new System.Drawing.Size(141, 21);
            this.MCBox.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "条形码";
            // 
            // TMBox
            // 
            this.TMBox.Location = new System.Drawing.Point(60, 58);
            this.TMBox.Name = "TMBox";
            this.TMBox.Size = new System.Drawing.Size(141, 21);
            this.TMBox.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "商品价格";
            // 
            // JGBox
            // 
            this.JGBox.Location = new System.Drawing.Point(60, 92);
            this.JGBox.Name = "JGBox";
            this.JGBox.Size = new System.Drawing.Size(86, 21);
            this.JGBox.TabIndex = 6;
            this.JGBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.JGBox_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 190);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "横向放置";
            // 
            // HXcombo
            // 
            this.HXcombo.AutoCompleteCustomSource.AddRange(new string[] {
            "1个",
            "2个",
            "3个",
            "4个"});
            this.HXcombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HXcombo.FormattingEnabled = true;
            this.HXcombo.Items.AddRange(new object[] {
            "1列",
            "2列",
            "3列",
            "4列"});
            this.HXcombo.Location = new System.Drawing.Point(64, 187);
            this.HXcombo.Name = "HXcombo";
            this.HXcombo.Size = new System.Drawing.Size(86, 20);
            this.HXcombo.TabIndex = 12;
            // 
            // DYFSBox
            // 
            this.DYFSBox.Location = new System.Drawing.Point(64, 219);
            this.DYFSBox.Name = "DYFSBox";
            this.DYFSBox.Size = new System.Drawing.Size(84, 21);
            this.DYFSBox.TabIndex = 21;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 222);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 20;
            this.label6.Text = "打印份数";
            // 
            // SXcombo
            // 
            this.SXcombo.AutoCompleteCustomSource.AddRange(new string[] {
            "1个",
            "2个",
            "3个",
            "4个"});
            this.SXcombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SXcombo.FormattingEnabled = true;
            this.SXcombo.Items.AddRange(new object[] {
            "1行",
            "11行",
            ""});
            this.SXcombo.Location = new System.Drawing.Point(229, 187);
            this.SXcombo.Name = "SXcombo";
            this.SXcombo.Size = new System.Drawing.Size(84, 20);
            this.SXcombo.TabIndex = 19;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(168, 190);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "竖向放置";
            // 
            // TMViewbut
            // 
            this.TMViewbut.Location = new System.Drawing.Point(226, 123);
            this.TMViewbut.Name = "TMViewbut";
            this.TMViewbut.Size = new System.Drawing.Size(70, 58);
            this.TMViewbut.TabIndex = 22;
            this.TMViewbut.Text = "显示条码";
            this.TMViewbut.UseVisualStyleBackColor = true;
            this.TMViewbut.Click += new System.EventHandler(this.TMViewbut_Click);
            // 
            // PrintTMbut
            // 
            this.PrintTMbut.Location = new System.Drawing.Point(229, 217);
            this.PrintTMbut.Name = "PrintTMbut";
            this.PrintTMbut.Size = new System.Drawing.Size(85, 23);
            this.PrintTMbut.TabIndex = 23;
            this.PrintTMbut.Text = "开始打印";
            this.PrintTMbut.UseVisualStyleBackColor = true;
            this.PrintTMbut.Click += new System.EventHandler(this.PrintTMbut_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PrintTMbut);
            this.groupBox1.Controls.Add(this.DYFSBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.SXcombo);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.HXcombo);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.TMViewpanel);
            this.groupBox1.Location = new System.Drawing.Point(298, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(321, 251);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.JGBox);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.TMBox);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.MCBox);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(11, 31);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(209, 251);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "条形码";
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
            // TMPRINTForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 306);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.TMViewbut);
            this.Name = "TMPRINTForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TMPRINTForm";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel TMViewpanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox MCBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TMBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox JGBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox HXcombo;
        private System.Windows.Forms.TextBox DYFSBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox SXcombo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button TMViewbut;
        private System.Windows.Forms.Button PrintTMbut;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
    }
}
