namespace Super
{
    partial class JFDHForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JFDHForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.HYKHBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.HYKHlab = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Phonelab = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.LSHlab = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ZJFlab = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.YDHJFlab = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.KYJFlab = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.SPTMBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SPMClab = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.SJlab = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.SLBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.DHJFBox = new System.Windows.Forms.TextBox();
            this.DHbut = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.LSMXGridView = new System.Windows.Forms.DataGridView();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LSMXGridView)).BeginInit();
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
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox1.Location = new System.Drawing.Point(7, 66);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(706, 80);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "会员信息";
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.HYKHBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.HYKHlab);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.Phonelab);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.LSHlab);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.ZJFlab);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.YDHJFlab);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.KYJFlab);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "会员卡号/电话";
            // 
            // HYKHBox
            // 
            this.HYKHBox.Location = new System.Drawing.Point(95, 20);
            this.HYKHBox.Name = "HYKHBox";
            this.HYKHBox.Size = new System.Drawing.Size(130, 21);
            this.HYKHBox.TabIndex = 0;
            this.HYKHBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HYKHBox_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(240, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 12);
            this.label2.TabIndex = 21;
            this.label2.Text = "卡号:";
            // 
            // HYKHlab
            // 
            this.HYKHlab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.HYKHlab.Location = new System.Drawing.Point(275, 20);
            this.HYKHlab.Name = "HYKHlab";
            this.HYKHlab.Size = new System.Drawing.Size(100, 21);
            this.HYKHlab.TabIndex = 22;
            this.HYKHlab.Text = "";
            this.HYKHlab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(385, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(31, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "电话:";
            // 
            // Phonelab
            // 
            this.Phonelab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Phonelab.Location = new System.Drawing.Point(420, 20);
            this.Phonelab.Name = "Phonelab";
            this.Phonelab.Size = new System.Drawing.Size(100, 21);
            this.Phonelab.TabIndex = 24;
            this.Phonelab.Text = "";
            this.Phonelab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(530, 24);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 12);
            this.label6.TabIndex = 25;
            this.label6.Text = "流水单号:";
            // 
            // LSHlab
            // 
            this.LSHlab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.LSHlab.Location = new System.Drawing.Point(590, 20);
            this.LSHlab.Name = "LSHlab";
            this.LSHlab.Size = new System.Drawing.Size(106, 21);
            this.LSHlab.TabIndex = 26;
            this.LSHlab.Text = "";
            this.LSHlab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 12);
            this.label4.TabIndex = 27;
            this.label4.Text = "总积分:";
            // 
            // ZJFlab
            // 
            this.ZJFlab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ZJFlab.Location = new System.Drawing.Point(95, 48);
            this.ZJFlab.Name = "ZJFlab";
            this.ZJFlab.Size = new System.Drawing.Size(80, 21);
            this.ZJFlab.TabIndex = 28;
            this.ZJFlab.Text = "0";
            this.ZJFlab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(185, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 12);
            this.label5.TabIndex = 29;
            this.label5.Text = "已兑换积分:";
            // 
            // YDHJFlab
            // 
            this.YDHJFlab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.YDHJFlab.Location = new System.Drawing.Point(260, 48);
            this.YDHJFlab.Name = "YDHJFlab";
            this.YDHJFlab.Size = new System.Drawing.Size(80, 21);
            this.YDHJFlab.TabIndex = 30;
            this.YDHJFlab.Text = "0";
            this.YDHJFlab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(350, 52);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 12);
            this.label7.TabIndex = 31;
            this.label7.Text = "可用积分:";
            // 
            // KYJFlab
            // 
            this.KYJFlab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.KYJFlab.Location = new System.Drawing.Point(410, 48);
            this.KYJFlab.Name = "KYJFlab";
            this.KYJFlab.Size = new System.Drawing.Size(80, 21);
            this.KYJFlab.TabIndex = 32;
            this.KYJFlab.Text = "0";
            this.KYJFlab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox2.Location = new System.Drawing.Point(7, 152);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(706, 80);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "兑换商品";
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.SPTMBox);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.SPMClab);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.SJlab);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.SLBox);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.DHJFBox);
            this.groupBox2.Controls.Add(this.DHbut);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(109, 12);
            this.label8.TabIndex = 20;
            this.label8.Text = "商品条码/编码/名称";
            // 
            // SPTMBox
            // 
            this.SPTMBox.Location = new System.Drawing.Point(125, 20);
            this.SPTMBox.Name = "SPTMBox";
            this.SPTMBox.Size = new System.Drawing.Size(130, 21);
            this.SPTMBox.TabIndex = 0;
            this.SPTMBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPTMBox_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(265, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 12);
            this.label9.TabIndex = 21;
            this.label9.Text = "商品名称:";
            // 
            // SPMClab
            // 
            this.SPMClab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SPMClab.Location = new System.Drawing.Point(325, 20);
            this.SPMClab.Name = "SPMClab";
            this.SPMClab.Size = new System.Drawing.Size(200, 21);
            this.SPMClab.TabIndex = 22;
            this.SPMClab.Text = "";
            this.SPMClab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(535, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 12);
            this.label10.TabIndex = 23;
            this.label10.Text = "零售价:";
            // 
            // SJlab
            // 
            this.SJlab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.SJlab.Location = new System.Drawing.Point(585, 20);
            this.SJlab.Name = "SJlab";
            this.SJlab.Size = new System.Drawing.Size(80, 21);
            this.SJlab.TabIndex = 24;
            this.SJlab.Text = "";
            this.SJlab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(25, 12);
            this.label11.TabIndex = 25;
            this.label11.Text = "数量";
            // 
            // SLBox
            // 
            this.SLBox.Location = new System.Drawing.Point(125, 48);
            this.SLBox.Name = "SLBox";
            this.SLBox.Size = new System.Drawing.Size(60, 21);
            this.SLBox.TabIndex = 1;
            this.SLBox.Text = "1";
            this.SLBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SLBox_KeyDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(200, 52);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 12);
            this.label12.TabIndex = 26;
            this.label12.Text = "扣除积分";
            // 
            // DHJFBox
            // 
            this.DHJFBox.Location = new System.Drawing.Point(260, 48);
            this.DHJFBox.Name = "DHJFBox";
            this.DHJFBox.Size = new System.Drawing.Size(80, 21);
            this.DHJFBox.TabIndex = 2;
            this.DHJFBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DHJFBox_KeyDown);
            // 
            // DHbut
            // 
            this.DHbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DHbut.Location = new System.Drawing.Point(360, 47);
            this.DHbut.Name = "DHbut";
            this.DHbut.Size = new System.Drawing.Size(80, 23);
            this.DHbut.TabIndex = 3;
            this.DHbut.Text = "兑换";
            this.DHbut.UseVisualStyleBackColor = true;
            this.DHbut.Click += new System.EventHandler(this.DHbut_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox3.Location = new System.Drawing.Point(7, 238);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(706, 340);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "本单已兑换商品";
            this.groupBox3.Controls.Add(this.LSMXGridView);
            // 
            // LSMXGridView
            // 
            this.LSMXGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.LSMXGridView.AllowUserToAddRows = false;
            this.LSMXGridView.AllowUserToDeleteRows = false;
            this.LSMXGridView.AllowUserToResizeRows = false;
            this.LSMXGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.LSMXGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.LSMXGridView.Location = new System.Drawing.Point(5, 18);
            this.LSMXGridView.Name = "LSMXGridView";
            this.LSMXGridView.ReadOnly = true;
            this.LSMXGridView.RowTemplate.Height = 23;
            this.LSMXGridView.Size = new System.Drawing.Size(693, 314);
            this.LSMXGridView.TabIndex = 0;
            // 
            // JFDHForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(717, 586);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "JFDHForm";
            this.Text = "JFDHForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            ((System.ComponentModel.ISupportInitialize)(this.LSMXGridView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox HYKHBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label HYKHlab;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label Phonelab;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label LSHlab;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label ZJFlab;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label YDHJFlab;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label KYJFlab;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox SPTMBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label SPMClab;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label SJlab;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox SLBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox DHJFBox;
        private System.Windows.Forms.Button DHbut;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView LSMXGridView;
    }
}
