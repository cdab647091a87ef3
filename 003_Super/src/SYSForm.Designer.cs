namespace Super
{
    partial class SYSForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SYSForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.JF1Box = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.JF2Box = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.JF3Box = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.JF4Box = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.XFQSDJFBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.JFJSFFcombo = new System.Windows.Forms.ComboBox();
            this.HYSavebut = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ZLBSMBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.JEBSMBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SPMBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ZSMBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.XSMBox = new System.Windows.Forms.TextBox();
            this.TMSavebut = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.HYBSBox = new System.Windows.Forms.TextBox();
            this.HYBSbut = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.KJBFcheckBox = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.PFPathBox = new System.Windows.Forms.TextBox();
            this.TScheckBox = new System.Windows.Forms.CheckBox();
            this.BFSavebut = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.KSdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.JSdateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.HZbut = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(15, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(149, 36);
            this.panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.JF1Box);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.JF2Box);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.JF3Box);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.JF4Box);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.XFQSDJFBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.JFJSFFcombo);
            this.groupBox1.Controls.Add(this.HYSavebut);
            this.groupBox1.Location = new System.Drawing.Point(7, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(350, 240);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "会员积分设置";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "一级会员所需积分";
            // 
            // JF1Box
            // 
            this.JF1Box.Location = new System.Drawing.Point(130, 25);
            this.JF1Box.Name = "JF1Box";
            this.JF1Box.Size = new System.Drawing.Size(120, 21);
            this.JF1Box.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "二级会员所需积分";
            // 
            // JF2Box
            // 
            this.JF2Box.Location = new System.Drawing.Point(130, 55);
            this.JF2Box.Name = "JF2Box";
            this.JF2Box.Size = new System.Drawing.Size(120, 21);
            this.JF2Box.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "三级会员所需积分";
            // 
            // JF3Box
            // 
            this.JF3Box.Location = new System.Drawing.Point(130, 85);
            this.JF3Box.Name = "JF3Box";
            this.JF3Box.Size = new System.Drawing.Size(120, 21);
            this.JF3Box.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "四级会员所需积分";
            // 
            // JF4Box
            // 
            this.JF4Box.Location = new System.Drawing.Point(130, 115);
            this.JF4Box.Name = "JF4Box";
            this.JF4Box.Size = new System.Drawing.Size(120, 21);
            this.JF4Box.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 148);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(89, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "消费多少元积1分";
            // 
            // XFQSDJFBox
            // 
            this.XFQSDJFBox.Location = new System.Drawing.Point(130, 145);
            this.XFQSDJFBox.Name = "XFQSDJFBox";
            this.XFQSDJFBox.Size = new System.Drawing.Size(120, 21);
            this.XFQSDJFBox.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 179);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "会员等级计算方式";
            // 
            // JFJSFFcombo
            // 
            this.JFJSFFcombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.JFJSFFcombo.FormattingEnabled = true;
            this.JFJSFFcombo.Items.AddRange(new object[] {
            "按剩余积分(总积分-已兑换积分)",
            "按总积分"});
            this.JFJSFFcombo.Location = new System.Drawing.Point(130, 175);
            this.JFJSFFcombo.Name = "JFJSFFcombo";
            this.JFJSFFcombo.Size = new System.Drawing.Size(205, 20);
            this.JFJSFFcombo.TabIndex = 11;
            // 
            // HYSavebut
            // 
            this.HYSavebut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HYSavebut.Location = new System.Drawing.Point(130, 205);
            this.HYSavebut.Name = "HYSavebut";
            this.HYSavebut.Size = new System.Drawing.Size(75, 25);
            this.HYSavebut.TabIndex = 12;
            this.HYSavebut.Text = "保存";
            this.HYSavebut.UseVisualStyleBackColor = true;
            this.HYSavebut.Click += new System.EventHandler(this.HYSavebut_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.ZLBSMBox);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.JEBSMBox);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.SPMBox);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.ZSMBox);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.XSMBox);
            this.groupBox2.Controls.Add(this.TMSavebut);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.HYBSBox);
            this.groupBox2.Controls.Add(this.HYBSbut);
            this.groupBox2.Location = new System.Drawing.Point(363, 70);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(350, 240);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "条码设置";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(71, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "重量码标识码";
            // 
            // ZLBSMBox
            // 
            this.ZLBSMBox.Location = new System.Drawing.Point(130, 25);
            this.ZLBSMBox.Name = "ZLBSMBox";
            this.ZLBSMBox.Size = new System.Drawing.Size(120, 21);
            this.ZLBSMBox.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 58);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "金额码标识码";
            // 
            // JEBSMBox
            // 
            this.JEBSMBox.Location = new System.Drawing.Point(130, 55);
            this.JEBSMBox.Name = "JEBSMBox";
            this.JEBSMBox.Size = new System.Drawing.Size(120, 21);
            this.JEBSMBox.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 88);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 12);
            this.label9.TabIndex = 4;
            this.label9.Text = "商品编码位数";
            // 
            // SPMBox
            // 
            this.SPMBox.Location = new System.Drawing.Point(130, 85);
            this.SPMBox.Name = "SPMBox";
            this.SPMBox.Size = new System.Drawing.Size(120, 21);
            this.SPMBox.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 118);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 12);
            this.label10.TabIndex = 6;
            this.label10.Text = "整数位数";
            // 
            // ZSMBox
            // 
            this.ZSMBox.Location = new System.Drawing.Point(130, 115);
            this.ZSMBox.Name = "ZSMBox";
            this.ZSMBox.Size = new System.Drawing.Size(120, 21);
            this.ZSMBox.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 148);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 12);
            this.label11.TabIndex = 8;
            this.label11.Text = "小数位数";
            // 
            // XSMBox
            // 
            this.XSMBox.Location = new System.Drawing.Point(130, 145);
            this.XSMBox.Name = "XSMBox";
            this.XSMBox.Size = new System.Drawing.Size(120, 21);
            this.XSMBox.TabIndex = 9;
            // 
            // TMSavebut
            // 
            this.TMSavebut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TMSavebut.Location = new System.Drawing.Point(130, 172);
            this.TMSavebut.Name = "TMSavebut";
            this.TMSavebut.Size = new System.Drawing.Size(75, 25);
            this.TMSavebut.TabIndex = 10;
            this.TMSavebut.Text = "保存";
            this.TMSavebut.UseVisualStyleBackColor = true;
            this.TMSavebut.Click += new System.EventHandler(this.TMSavebut_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 213);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 12);
            this.label12.TabIndex = 11;
            this.label12.Text = "会员卡标识码(3位)";
            // 
            // HYBSBox
            // 
            this.HYBSBox.Location = new System.Drawing.Point(130, 210);
            this.HYBSBox.MaxLength = 3;
            this.HYBSBox.Name = "HYBSBox";
            this.HYBSBox.Size = new System.Drawing.Size(60, 21);
            this.HYBSBox.TabIndex = 12;
            // 
            // HYBSbut
            // 
            this.HYBSbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HYBSbut.Location = new System.Drawing.Point(200, 208);
            this.HYBSbut.Name = "HYBSbut";
            this.HYBSbut.Size = new System.Drawing.Size(75, 25);
            this.HYBSbut.TabIndex = 13;
            this.HYBSbut.Text = "保存";
            this.HYBSbut.UseVisualStyleBackColor = true;
            this.HYBSbut.Click += new System.EventHandler(this.HYBSbut_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.KJBFcheckBox);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.PFPathBox);
            this.groupBox3.Controls.Add(this.TScheckBox);
            this.groupBox3.Controls.Add(this.BFSavebut);
            this.groupBox3.Location = new System.Drawing.Point(7, 316);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(350, 150);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "数据备份";
            // 
            // KJBFcheckBox
            // 
            this.KJBFcheckBox.AutoSize = true;
            this.KJBFcheckBox.Location = new System.Drawing.Point(12, 25);
            this.KJBFcheckBox.Name = "KJBFcheckBox";
            this.KJBFcheckBox.Size = new System.Drawing.Size(156, 16);
            this.KJBFcheckBox.TabIndex = 0;
            this.KJBFcheckBox.Text = "退出系统时自动备份数据库";
            this.KJBFcheckBox.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 58);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "备份文件";
            // 
            // PFPathBox
            // 
            this.PFPathBox.Location = new System.Drawing.Point(70, 55);
            this.PFPathBox.Name = "PFPathBox";
            this.PFPathBox.Size = new System.Drawing.Size(265, 21);
            this.PFPathBox.TabIndex = 2;
            // 
            // TScheckBox
            // 
            this.TScheckBox.AutoSize = true;
            this.TScheckBox.Location = new System.Drawing.Point(12, 90);
            this.TScheckBox.Name = "TScheckBox";
            this.TScheckBox.Size = new System.Drawing.Size(192, 16);
            this.TScheckBox.TabIndex = 3;
            this.TScheckBox.Text = "前台销售有赠品的商品时声音提示";
            this.TScheckBox.UseVisualStyleBackColor = true;
            // 
            // BFSavebut
            // 
            this.BFSavebut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BFSavebut.Location = new System.Drawing.Point(130, 115);
            this.BFSavebut.Name = "BFSavebut";
            this.BFSavebut.Size = new System.Drawing.Size(75, 25);
            this.BFSavebut.TabIndex = 4;
            this.BFSavebut.Text = "保存";
            this.BFSavebut.UseVisualStyleBackColor = true;
            this.BFSavebut.Click += new System.EventHandler(this.BFSavebut_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.KSdateTimePicker);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.JSdateTimePicker);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.HZbut);
            this.groupBox4.Location = new System.Drawing.Point(363, 316);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(350, 150);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "数据清理";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 29);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "开始日期";
            // 
            // KSdateTimePicker
            // 
            this.KSdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.KSdateTimePicker.Location = new System.Drawing.Point(70, 25);
            this.KSdateTimePicker.Name = "KSdateTimePicker";
            this.KSdateTimePicker.Size = new System.Drawing.Size(120, 21);
            this.KSdateTimePicker.TabIndex = 1;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 61);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 12);
            this.label15.TabIndex = 2;
            this.label15.Text = "结束日期";
            // 
            // JSdateTimePicker
            // 
            this.JSdateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.JSdateTimePicker.Location = new System.Drawing.Point(70, 57);
            this.JSdateTimePicker.Name = "JSdateTimePicker";
            this.JSdateTimePicker.Size = new System.Drawing.Size(120, 21);
            this.JSdateTimePicker.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 92);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(251, 12);
            this.label16.TabIndex = 4;
            this.label16.Text = "将期间内的销售明细汇总,汇总后明细不可恢复";
            // 
            // HZbut
            // 
            this.HZbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HZbut.Location = new System.Drawing.Point(130, 115);
            this.HZbut.Name = "HZbut";
            this.HZbut.Size = new System.Drawing.Size(75, 25);
            this.HZbut.TabIndex = 5;
            this.HZbut.Text = "汇总";
            this.HZbut.UseVisualStyleBackColor = true;
            this.HZbut.Click += new System.EventHandler(this.HZbut_Click);
            // 
            // SYSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(717, 586);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SYSForm";
            this.Text = "SYSForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox JF1Box;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox JF2Box;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox JF3Box;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox JF4Box;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox XFQSDJFBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox JFJSFFcombo;
        private System.Windows.Forms.Button HYSavebut;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox ZLBSMBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox JEBSMBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox SPMBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox ZSMBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox XSMBox;
        private System.Windows.Forms.Button TMSavebut;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox HYBSBox;
        private System.Windows.Forms.Button HYBSbut;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox KJBFcheckBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox PFPathBox;
        private System.Windows.Forms.CheckBox TScheckBox;
        private System.Windows.Forms.Button BFSavebut;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DateTimePicker KSdateTimePicker;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DateTimePicker JSdateTimePicker;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button HZbut;
    }
}
