namespace Super
{
    partial class BigConverSmaillForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BigConverSmaillForm));
            this.DWcomboBox = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.AddLBbut = new System.Windows.Forms.Button();
            this.SPLBcomboBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SPMCBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SPTMBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ZPSMBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ZPBMBox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.HY4Box = new System.Windows.Forms.TextBox();
            this.HY3Box = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.HY2Box = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.HY1Box = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.JFcheckBox = new System.Windows.Forms.CheckBox();
            this.ZDJBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.DQZKJBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.LSJBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.DBBMlab = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.DBDWlab = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.DBKClab = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DBMClab = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.DBSLBox = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.XBSLBox = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Closepanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.lab1 = new System.Windows.Forms.Label();
            this.lab2 = new System.Windows.Forms.Label();
            this.lab3 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lab5 = new System.Windows.Forms.Label();
            this.lab4 = new System.Windows.Forms.Label();
            this.DBTMlab = new System.Windows.Forms.TextBox();
            this.Cancebut = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DWcomboBox
            // 
            this.DWcomboBox.FormattingEnabled = true;
            this.DWcomboBox.Items.AddRange(new object[] {
            "个",
            "袋",
            "箱",
            "盒",
            "包",
            "瓶",
            "斤",
            "千克",
            "克",
            "只",
            "支",
            "根",
            "两",
            "打"});
            this.DWcomboBox.Location = new System.Drawing.Point(94, 144);
            this.DWcomboBox.Name = "DWcomboBox";
            this.DWcomboBox.Size = new System.Drawing.Size(79, 20);
            this.DWcomboBox.TabIndex = 25;
            this.DWcomboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DWcomboBox_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 144);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 24;
            this.label7.Text = "零售单位";
            // 
            // AddLBbut
            // 
            this.AddLBbut.Location = new System.Drawing.Point(212, 112);
            this.AddLBbut.Name = "AddLBbut";
            this.AddLBbut.Size = new System.Drawing.Size(75, 23);
            this.AddLBbut.TabIndex = 23;
            this.AddLBbut.Text = "增加新类别";
            this.AddLBbut.UseVisualStyleBackColor = true;
            this.AddLBbut.Click += new System.EventHandler(this.AddLBbut_Click);
            // 
            // SPLBcomboBox
            // 
            this.SPLBcomboBox.FormattingEnabled = true;
            this.SPLBcomboBox.Location = new System.Drawing.Point(94, 114);
            this.SPLBcomboBox.Name = "SPLBcomboBox";
            this.SPLBcomboBox.Size = new System.Drawing.Size(112, 20);
            this.SPLBcomboBox.TabIndex = 22;
            this.SPLBcomboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPLBcomboBox_KeyDown);
            this.SPLBcomboBox.Leave += new System.EventHandler(this.SPLBcomboBox_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 116);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 21;
            this.label6.Text = "类别";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(94, 84);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(79, 21);
            this.textBox1.TabIndex = 20;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 87);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 19;
            this.label5.Text = "编码";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(228, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 18;
            this.label4.Text = "(必填项)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(228, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 17;
            this.label3.Text = "(必填项)";
            // 
            // SPMCBox
            // 
            this.SPMCBox.Location = new System.Drawing.Point(94, 54);
            this.SPMCBox.Name = "SPMCBox";
            this.SPMCBox.Size = new System.Drawing.Size(128, 21);
            this.SPMCBox.TabIndex = 16;
            this.SPMCBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPMCBox_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 15;
            this.label2.Text = "商品名称";
            // 
            // SPTMBox
            // 
            this.SPTMBox.Location = new System.Drawing.Point(94, 24);
            this.SPTMBox.Name = "SPTMBox";
            this.SPTMBox.Size = new System.Drawing.Size(128, 21);
            this.SPTMBox.TabIndex = 14;
            this.SPTMBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPTMBox_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 13;
            this.label1.Text = "商品条码";
            // 
            // ZPSMBox
            // 
            this.ZPSMBox.Location = new System.Drawing.Point(95, 414);
            this.ZPSMBox.Name = "ZPSMBox";
            this.ZPSMBox.Size = new System.Drawing.Size(200, 21);
            this.ZPSMBox.TabIndex = 51;
            this.ZPSMBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZPSMBox_KeyDown);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 414);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 12);
            this.label16.TabIndex = 50;
            this.label16.Text = "前台销售提示";
            // 
            // ZPBMBox
            // 
            this.ZPBMBox.Location = new System.Drawing.Point(95, 384);
            this.ZPBMBox.Name = "ZPBMBox";
            this.ZPBMBox.Size = new System.Drawing.Size(111, 21);
            this.ZPBMBox.TabIndex = 49;
            this.ZPBMBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZPBMBox_KeyDown);
            this.ZPBMBox.Leave += new System.EventHandler(this.ZPBMBox_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(5, 384);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 12);
            this.label15.TabIndex = 48;
            this.label15.Text = "所带赠品条码";
            // 
            // HY4Box
            // 
            this.HY4Box.Location = new System.Drawing.Point(96, 354);
            this.HY4Box.Name = "HY4Box";
            this.HY4Box.Size = new System.Drawing.Size(78, 21);
            this.HY4Box.TabIndex = 47;
            this.HY4Box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HY4Box_KeyDown);
            this.HY4Box.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HY4Box_KeyPress);
            // 
            // HY3Box
            // 
            this.HY3Box.Location = new System.Drawing.Point(95, 324);
            this.HY3Box.Name = "HY3Box";
            this.HY3Box.Size = new System.Drawing.Size(78, 21);
            this.HY3Box.TabIndex = 46;
            this.HY3Box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HY3Box_KeyDown);
            this.HY3Box.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HY3Box_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 354);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 45;
            this.label14.Text = "四级会员价";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 324);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 44;
            this.label13.Text = "三级会员价";
            // 
            // HY2Box
            // 
            this.HY2Box.Location = new System.Drawing.Point(96, 294);
            this.HY2Box.Name = "HY2Box";
            this.HY2Box.Size = new System.Drawing.Size(78, 21);
            this.HY2Box.TabIndex = 43;
            this.HY2Box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HY2Box_KeyDown);
            this.HY2Box.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HY2Box_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 294);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 42;
            this.label12.Text = "二级会员价";
            // 
            // HY1Box
            // 
            this.HY1Box.Location = new System.Drawing.Point(96, 264);
            this.HY1Box.Name = "HY1Box";
            this.HY1Box.Size = new System.Drawing.Size(78, 21);
            this.HY1Box.TabIndex = 41;
            this.HY1Box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HY1Box_KeyDown);
            this.HY1Box.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HY1Box_KeyPress);
            this.HY1Box.Leave += new System.EventHandler(this.HY1Box_Leave);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 264);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 40;
            this.label11.Text = "一级会员价";
            // 
            // JFcheckBox
            // 
            this.JFcheckBox.AutoSize = true;
            this.JFcheckBox.Location = new System.Drawing.Point(199, 207);
            this.JFcheckBox.Name = "JFcheckBox";
            this.JFcheckBox.Size = new System.Drawing.Size(96, 16);
            this.JFcheckBox.TabIndex = 39;
            this.JFcheckBox.Text = "参与会员积分";
            this.JFcheckBox.UseVisualStyleBackColor = true;
            // 
            // ZDJBox
            // 
            this.ZDJBox.Location = new System.Drawing.Point(96, 234);
            this.ZDJBox.Name = "ZDJBox";
            this.ZDJBox.Size = new System.Drawing.Size(78, 21);
            this.ZDJBox.TabIndex = 38;
            this.ZDJBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZDJBox_KeyDown);
            this.ZDJBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ZDJBox_KeyPress);
            this.ZDJBox.Leave += new System.EventHandler(this.ZDJBox_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(5, 234);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 37;
            this.label10.Text = "最低零售限价";
            // 
            // DQZKJBox
            // 
            this.DQZKJBox.Location = new System.Drawing.Point(95, 204);
            this.DQZKJBox.Name = "DQZKJBox";
            this.DQZKJBox.Size = new System.Drawing.Size(78, 21);
            this.DQZKJBox.TabIndex = 36;
            this.DQZKJBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DQZKJBox_KeyDown);
            this.DQZKJBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DQZKJBox_KeyPress);
            this.DQZKJBox.Leave += new System.EventHandler(this.DQZKJBox_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 204);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 35;
            this.label9.Text = "当前促销价";
            // 
            // LSJBox
            // 
            this.LSJBox.Location = new System.Drawing.Point(95, 174);
            this.LSJBox.Name = "LSJBox";
            this.LSJBox.Size = new System.Drawing.Size(78, 21);
            this.LSJBox.TabIndex = 34;
            this.LSJBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LSJBox_KeyDown);
            this.LSJBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LSJBox_KeyPress);
            this.LSJBox.Leave += new System.EventHandler(this.LSJBox_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 177);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 33;
            this.label8.Text = "零售价";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ZPSMBox);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.ZPBMBox);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.HY4Box);
            this.groupBox1.Controls.Add(this.HY3Box);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.HY2Box);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.HY1Box);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.JFcheckBox);
            this.groupBox1.Controls.Add(this.ZDJBox);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.DQZKJBox);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.LSJBox);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.DWcomboBox);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.AddLBbut);
            this.groupBox1.Controls.Add(this.SPLBcomboBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.SPMCBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.SPTMBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(393, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(315, 454);
            this.groupBox1.TabIndex = 52;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "小包装商品";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(14, 56);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 12);
            this.label17.TabIndex = 53;
            this.label17.Text = "条码:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(14, 84);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 12);
            this.label19.TabIndex = 55;
            this.label19.Text = "编码:";
            // 
            // DBBMlab
            // 
            this.DBBMlab.AutoSize = true;
            this.DBBMlab.Location = new System.Drawing.Point(55, 84);
            this.DBBMlab.Name = "DBBMlab";
            this.DBBMlab.Size = new System.Drawing.Size(47, 12);
            this.DBBMlab.TabIndex = 56;
            this.DBBMlab.Text = "label20";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(14, 114);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 12);
            this.label21.TabIndex = 57;
            this.label21.Text = "单位:";
            // 
            // DBDWlab
            // 
            this.DBDWlab.AutoSize = true;
            this.DBDWlab.Location = new System.Drawing.Point(55, 114);
            this.DBDWlab.Name = "DBDWlab";
            this.DBDWlab.Size = new System.Drawing.Size(47, 12);
            this.DBDWlab.TabIndex = 58;
            this.DBDWlab.Text = "label22";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(14, 147);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(35, 12);
            this.label23.TabIndex = 59;
            this.label23.Text = "库存:";
            // 
            // DBKClab
            // 
            this.DBKClab.AutoSize = true;
            this.DBKClab.Location = new System.Drawing.Point(55, 147);
            this.DBKClab.Name = "DBKClab";
            this.DBKClab.Size = new System.Drawing.Size(47, 12);
            this.DBKClab.TabIndex = 60;
            this.DBKClab.Text = "label24";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DBTMlab);
            this.groupBox2.Controls.Add(this.DBMClab);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.DBSLBox);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.XBSLBox);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.DBKClab);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.DBDWlab);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.DBBMlab);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Location = new System.Drawing.Point(37, 50);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(224, 295);
            this.groupBox2.TabIndex = 61;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "大包装商品";
            // 
            // DBMClab
            // 
            this.DBMClab.AutoSize = true;
            this.DBMClab.Location = new System.Drawing.Point(56, 28);
            this.DBMClab.Name = "DBMClab";
            this.DBMClab.Size = new System.Drawing.Size(47, 12);
            this.DBMClab.TabIndex = 66;
            this.DBMClab.Text = "label28";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(14, 28);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(35, 12);
            this.label27.TabIndex = 65;
            this.label27.Text = "名称:";
            // 
            // DBSLBox
            // 
            this.DBSLBox.Location = new System.Drawing.Point(145, 205);
            this.DBSLBox.Name = "DBSLBox";
            this.DBSLBox.Size = new System.Drawing.Size(46, 21);
            this.DBSLBox.TabIndex = 64;
            this.DBSLBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DBSLBox_KeyDown);
            this.DBSLBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DBSLBox_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(14, 207);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 12);
            this.label26.TabIndex = 63;
            this.label26.Text = "本次拆大包装数";
            // 
            // XBSLBox
            // 
            this.XBSLBox.Location = new System.Drawing.Point(145, 173);
            this.XBSLBox.Name = "XBSLBox";
            this.XBSLBox.Size = new System.Drawing.Size(46, 21);
            this.XBSLBox.TabIndex = 62;
            this.XBSLBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.XBSLBox_KeyDown);
            this.XBSLBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.XBSLBox_KeyPress);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(14, 176);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(125, 12);
            this.label25.TabIndex = 61;
            this.label25.Text = "每个大包装拆小包装数";
            // 
            // button1
            // 
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(279, 166);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 56);
            this.button1.TabIndex = 62;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(509, 510);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 63;
            this.button2.Text = "确定";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.Closepanel);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(728, 30);
            this.panel1.TabIndex = 64;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // Closepanel
            // 
            this.Closepanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Closepanel.BackgroundImage")));
            this.Closepanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Closepanel.Location = new System.Drawing.Point(688, 5);
            this.Closepanel.Name = "Closepanel";
            this.Closepanel.Size = new System.Drawing.Size(20, 20);
            this.Closepanel.TabIndex = 1;
            this.Closepanel.Click += new System.EventHandler(this.Closepanel_Click);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Location = new System.Drawing.Point(0, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(4, 528);
            this.panel2.TabIndex = 65;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Location = new System.Drawing.Point(724, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(4, 528);
            this.panel3.TabIndex = 66;
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.Location = new System.Drawing.Point(0, 554);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(728, 4);
            this.panel4.TabIndex = 67;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(12, 362);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(64, 12);
            this.label29.TabIndex = 68;
            this.label29.Text = "拆零步骤:";
            // 
            // lab1
            // 
            this.lab1.AutoSize = true;
            this.lab1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab1.Location = new System.Drawing.Point(41, 385);
            this.lab1.Name = "lab1";
            this.lab1.Size = new System.Drawing.Size(54, 12);
            this.lab1.TabIndex = 69;
            this.lab1.Text = "label30";
            // 
            // lab2
            // 
            this.lab2.AutoSize = true;
            this.lab2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab2.Location = new System.Drawing.Point(41, 433);
            this.lab2.Name = "lab2";
            this.lab2.Size = new System.Drawing.Size(54, 12);
            this.lab2.TabIndex = 70;
            this.lab2.Text = "label30";
            // 
            // lab3
            // 
            this.lab3.AutoSize = true;
            this.lab3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab3.Location = new System.Drawing.Point(41, 409);
            this.lab3.Name = "lab3";
            this.lab3.Size = new System.Drawing.Size(54, 12);
            this.lab3.TabIndex = 71;
            this.lab3.Text = "label30";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(18, 468);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(64, 12);
            this.label30.TabIndex = 72;
            this.label30.Text = "应用示例:";
            // 
            // lab5
            // 
            this.lab5.AutoSize = true;
            this.lab5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab5.Location = new System.Drawing.Point(18, 514);
            this.lab5.Name = "lab5";
            this.lab5.Size = new System.Drawing.Size(54, 12);
            this.lab5.TabIndex = 75;
            this.lab5.Text = "label30";
            // 
            // lab4
            // 
            this.lab4.AutoSize = true;
            this.lab4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab4.Location = new System.Drawing.Point(41, 491);
            this.lab4.Name = "lab4";
            this.lab4.Size = new System.Drawing.Size(54, 12);
            this.lab4.TabIndex = 73;
            this.lab4.Text = "label30";
            // 
            // DBTMlab
            // 
            this.DBTMlab.Location = new System.Drawing.Point(55, 53);
            this.DBTMlab.Name = "DBTMlab";
            this.DBTMlab.Size = new System.Drawing.Size(114, 21);
            this.DBTMlab.TabIndex = 67;
            // 
            // Cancebut
            // 
            this.Cancebut.Location = new System.Drawing.Point(599, 510);
            this.Cancebut.Name = "Cancebut";
            this.Cancebut.Size = new System.Drawing.Size(75, 23);
            this.Cancebut.TabIndex = 76;
            this.Cancebut.Text = "取消";
            this.Cancebut.UseVisualStyleBackColor = true;
            this.Cancebut.Click += new System.EventHandler(this.Cancebut_Click);
            // 
            // BigConverSmaillForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(728, 558);
            this.Controls.Add(this.Cancebut);
            this.Controls.Add(this.lab5);
            this.Controls.Add(this.lab4);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.lab3);
            this.Controls.Add(this.lab2);
            this.Controls.Add(this.lab1);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BigConverSmaillForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BigConverSmaillForm";
            this.Load += new System.EventHandler(this.BigConverSmaillForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox DWcomboBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button AddLBbut;
        private System.Windows.Forms.ComboBox SPLBcomboBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox SPMCBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox SPTMBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox ZPSMBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox ZPBMBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox HY4Box;
        private System.Windows.Forms.TextBox HY3Box;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox HY2Box;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox HY1Box;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox JFcheckBox;
        private System.Windows.Forms.TextBox ZDJBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox DQZKJBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox LSJBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label DBBMlab;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label DBDWlab;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label DBKClab;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label DBMClab;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox DBSLBox;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox XBSLBox;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel Closepanel;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lab1;
        private System.Windows.Forms.Label lab2;
        private System.Windows.Forms.Label lab3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lab5;
        private System.Windows.Forms.Label lab4;
        private System.Windows.Forms.TextBox DBTMlab;
        private System.Windows.Forms.Button Cancebut;
    }
}
