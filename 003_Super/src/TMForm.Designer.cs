namespace Super
{
    partial class TMForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TMForm));
            this.XSCXtabCon = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.DYLBGridView = new System.Windows.Forms.DataGridView();
            this.Clearbut = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DYSLBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.JGBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TMBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.MCBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DYbut = new System.Windows.Forms.Button();
            this.Code39but = new System.Windows.Forms.Button();
            this.DTFScombo = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.SZJRbut = new System.Windows.Forms.Button();
            this.SZDYSLBox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.SZJEBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.SZDWlab = new System.Windows.Forms.Label();
            this.SZSLBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.SZJGBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.DWcombo = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SZMCBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.BMBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.JEradio = new System.Windows.Forms.RadioButton();
            this.button4 = new System.Windows.Forms.Button();
            this.ZLradio = new System.Windows.Forms.RadioButton();
            this.PMODEcombo = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.SZDYGridView = new System.Windows.Forms.DataGridView();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument2 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog2 = new System.Windows.Forms.PrintPreviewDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Closepanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label18 = new System.Windows.Forms.Label();
            this.XSCXtabCon.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DYLBGridView)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SZDYGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // XSCXtabCon
            // 
            this.XSCXtabCon.Controls.Add(this.tabPage1);
            this.XSCXtabCon.Controls.Add(this.tabPage2);
            this.XSCXtabCon.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.XSCXtabCon.Location = new System.Drawing.Point(8, 48);
            this.XSCXtabCon.Name = "XSCXtabCon";
            this.XSCXtabCon.SelectedIndex = 0;
            this.XSCXtabCon.Size = new System.Drawing.Size(689, 492);
            this.XSCXtabCon.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.panel4);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.DYbut);
            this.tabPage1.Controls.Add(this.Code39but);
            this.tabPage1.Controls.Add(this.DTFScombo);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(681, 464);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.Location = new System.Drawing.Point(0, 543);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(200, 100);
            this.panel4.TabIndex = 17;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DYLBGridView);
            this.groupBox2.Controls.Add(this.Clearbut);
            this.groupBox2.Location = new System.Drawing.Point(342, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(327, 389);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "等待打印商品(*按下Del键删除选中(兰色)行)";
            // 
            // DYLBGridView
            // 
            this.DYLBGridView.AllowUserToAddRows = false;
            this.DYLBGridView.AllowUserToDeleteRows = false;
            this.DYLBGridView.AllowUserToResizeRows = false;
            this.DYLBGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.DYLBGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DYLBGridView.Location = new System.Drawing.Point(6, 43);
            this.DYLBGridView.MultiSelect = false;
            this.DYLBGridView.Name = "DYLBGridView";
            this.DYLBGridView.ReadOnly = true;
            this.DYLBGridView.RowTemplate.Height = 23;
            this.DYLBGridView.Size = new System.Drawing.Size(310, 340);
            this.DYLBGridView.TabIndex = 9;
            this.DYLBGridView.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DYLBGridView_RowPostPaint);
            this.DYLBGridView.Enter += new System.EventHandler(this.DYLBGridView_Enter);
            this.DYLBGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DYLBGridView_KeyDown);
            this.DYLBGridView.Leave += new System.EventHandler(this.DYLBGridView_Leave);
            // 
            // Clearbut
            // 
            this.Clearbut.Location = new System.Drawing.Point(232, 15);
            this.Clearbut.Name = "Clearbut";
            this.Clearbut.Size = new System.Drawing.Size(84, 23);
            this.Clearbut.TabIndex = 14;
            this.Clearbut.Text = "清空列表";
            this.Clearbut.UseVisualStyleBackColor = true;
            this.Clearbut.Click += new System.EventHandler(this.Clearbut_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DYSLBox);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.JGBox);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.TMBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.MCBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(9, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(250, 377);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "条码内容";
            // 
            // DYSLBox
            // 
            this.DYSLBox.Location = new System.Drawing.Point(95, 126);
            this.DYSLBox.Name = "DYSLBox";
            this.DYSLBox.Size = new System.Drawing.Size(81, 23);
            this.DYSLBox.TabIndex = 8;
            this.DYSLBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DYSLBox_KeyDown);
            this.DYSLBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DYSLBox_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 7;
            this.label5.Text = "打印数量";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(182, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "元";
            // 
            // JGBox
            // 
            this.JGBox.Location = new System.Drawing.Point(95, 93);
            this.JGBox.Name = "JGBox";
            this.JGBox.Size = new System.Drawing.Size(81, 23);
            this.JGBox.TabIndex = 5;
            this.JGBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JGBox_KeyDown);
            this.JGBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.JGBox_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(54, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "价格";
            // 
            // TMBox
            // 
            this.TMBox.Location = new System.Drawing.Point(95, 60);
            this.TMBox.Name = "TMBox";
            this.TMBox.Size = new System.Drawing.Size(137, 23);
            this.TMBox.TabIndex = 3;
            this.TMBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TMBox_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "商品条码";
            // 
            // MCBox
            // 
            this.MCBox.Location = new System.Drawing.Point(95, 28);
            this.MCBox.Name = "MCBox";
            this.MCBox.Size = new System.Drawing.Size(137, 23);
            this.MCBox.TabIndex = 1;
            this.MCBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MCBox_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "商品名称";
            // 
            // DYbut
            // 
            this.DYbut.Location = new System.Drawing.Point(522, 410);
            this.DYbut.Name = "DYbut";
            this.DYbut.Size = new System.Drawing.Size(83, 23);
            this.DYbut.TabIndex = 13;
            this.DYbut.Text = "打印";
            this.DYbut.UseVisualStyleBackColor = true;
            this.DYbut.Click += new System.EventHandler(this.DYbut_Click);
            // 
            // Code39but
            // 
            this.Code39but.Location = new System.Drawing.Point(176, 410);
            this.Code39but.Name = "Code39but";
            this.Code39but.Size = new System.Drawing.Size(83, 23);
            this.Code39but.TabIndex = 18;
            this.Code39but.Text = "Code39条码";
            this.Code39but.UseVisualStyleBackColor = true;
            this.Code39but.Click += new System.EventHandler(this.Code39but_Click);
            // 
            // DTFScombo
            // 
            this.DTFScombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DTFScombo.FormattingEnabled = true;
            this.DTFScombo.Items.AddRange(new object[] {
            "1行1列",
            "6行6列(A4纸)"});
            this.DTFScombo.Location = new System.Drawing.Point(416, 410);
            this.DTFScombo.Name = "DTFScombo";
            this.DTFScombo.Size = new System.Drawing.Size(100, 22);
            this.DTFScombo.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(347, 414);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 11;
            this.label6.Text = "打印方式";
            // 
            // button1
            // 
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.button1.Location = new System.Drawing.Point(262, 158);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 70);
            this.button1.TabIndex = 10;
            this.button1.Text = "加入列表";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.button1_KeyDown);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.SZJRbut);
            this.tabPage2.Controls.Add(this.SZDYSLBox);
            this.tabPage2.Controls.Add(this.label15);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.SZJEBox);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.SZDWlab);
            this.tabPage2.Controls.Add(this.SZSLBox);
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.SZJGBox);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.DWcombo);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.SZMCBox);
            this.tabPage2.Controls.Add(this.label8);
            this.tabPage2.Controls.Add(this.BMBox);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(681, 464);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            // 
            // SZJRbut
            // 
            this.SZJRbut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SZJRbut.BackgroundImage")));
            this.SZJRbut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SZJRbut.FlatAppearance.BorderSize = 0;
            this.SZJRbut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.SZJRbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SZJRbut.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SZJRbut.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.SZJRbut.Location = new System.Drawing.Point(68, 328);
            this.SZJRbut.Name = "SZJRbut";
            this.SZJRbut.Size = new System.Drawing.Size(75, 70);
            this.SZJRbut.TabIndex = 18;
            this.SZJRbut.Text = "加入列表";
            this.SZJRbut.UseVisualStyleBackColor = true;
            this.SZJRbut.Click += new System.EventHandler(this.SZJRbut_Click);
            this.SZJRbut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SZJRbut_KeyDown);
            // 
            // SZDYSLBox
            // 
            this.SZDYSLBox.Location = new System.Drawing.Point(25, 299);
            this.SZDYSLBox.Name = "SZDYSLBox";
            this.SZDYSLBox.Size = new System.Drawing.Size(68, 23);
            this.SZDYSLBox.TabIndex = 17;
            this.SZDYSLBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SZDYSLBox_KeyDown);
            this.SZDYSLBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SZDYSLBox_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(22, 282);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 14);
            this.label15.TabIndex = 16;
            this.label15.Text = "打印数量";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(99, 259);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 14);
            this.label14.TabIndex = 15;
            this.label14.Text = "元";
            // 
            // SZJEBox
            // 
            this.SZJEBox.Location = new System.Drawing.Point(25, 256);
            this.SZJEBox.Name = "SZJEBox";
            this.SZJEBox.Size = new System.Drawing.Size(68, 23);
            this.SZJEBox.TabIndex = 14;
            this.SZJEBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SZJEBox_KeyDown);
            this.SZJEBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SZJEBox_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(22, 239);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 14);
            this.label13.TabIndex = 13;
            this.label13.Text = "金额";
            // 
            // SZDWlab
            // 
            this.SZDWlab.AutoSize = true;
            this.SZDWlab.Location = new System.Drawing.Point(99, 216);
            this.SZDWlab.Name = "SZDWlab";
            this.SZDWlab.Size = new System.Drawing.Size(21, 14);
            this.SZDWlab.TabIndex = 12;
            this.SZDWlab.Text = "个";
            // 
            // SZSLBox
            // 
            this.SZSLBox.Location = new System.Drawing.Point(25, 213);
            this.SZSLBox.Name = "SZSLBox";
            this.SZSLBox.Size = new System.Drawing.Size(68, 23);
            this.SZSLBox.TabIndex = 11;
            this.SZSLBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SZSLBox_KeyDown);
            this.SZSLBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SZSLBox_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(22, 196);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(189, 14);
            this.label12.TabIndex = 10;
            this.label12.Text = "商品数量(输入完成后按回车)";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(99, 173);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 14);
            this.label11.TabIndex = 9;
            this.label11.Text = "元";
            // 
            // SZJGBox
            // 
            this.SZJGBox.Location = new System.Drawing.Point(25, 170);
            this.SZJGBox.Name = "SZJGBox";
            this.SZJGBox.Size = new System.Drawing.Size(68, 23);
            this.SZJGBox.TabIndex = 8;
            this.SZJGBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SZJGBox_KeyDown);
            this.SZJGBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SZJGBox_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(22, 153);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 14);
            this.label10.TabIndex = 7;
            this.label10.Text = "价格";
            // 
            // DWcombo
            // 
            this.DWcombo.FormattingEnabled = true;
            this.DWcombo.Items.AddRange(new object[] {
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
            "打",
            "扎"});
            this.DWcombo.Location = new System.Drawing.Point(25, 128);
            this.DWcombo.Name = "DWcombo";
            this.DWcombo.Size = new System.Drawing.Size(68, 22);
            this.DWcombo.TabIndex = 6;
            this.DWcombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DWcombo_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(22, 111);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 14);
            this.label9.TabIndex = 5;
            this.label9.Text = "单位";
            // 
            // SZMCBox
            // 
            this.SZMCBox.Location = new System.Drawing.Point(25, 85);
            this.SZMCBox.Name = "SZMCBox";
            this.SZMCBox.Size = new System.Drawing.Size(169, 23);
            this.SZMCBox.TabIndex = 4;
            this.SZMCBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SZMCBox_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(22, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 3;
            this.label8.Text = "商品名称";
            // 
            // BMBox
            // 
            this.BMBox.Location = new System.Drawing.Point(25, 42);
            this.BMBox.Name = "BMBox";
            this.BMBox.Size = new System.Drawing.Size(100, 23);
            this.BMBox.TabIndex = 2;
            this.BMBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BMBox_KeyDown);
            this.BMBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.BMBox_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(22, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 14);
            this.label7.TabIndex = 1;
            this.label7.Text = "商品编码";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button3);
            this.groupBox3.Controls.Add(this.JEradio);
            this.groupBox3.Controls.Add(this.button4);
            this.groupBox3.Controls.Add(this.ZLradio);
            this.groupBox3.Controls.Add(this.PMODEcombo);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.SZDYGridView);
            this.groupBox3.Location = new System.Drawing.Point(217, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(460, 444);
            this.groupBox3.TabIndex = 26;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "等待打印商品";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(370, 15);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(84, 23);
            this.button3.TabIndex = 22;
            this.button3.Text = "清空列表";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // JEradio
            // 
            this.JEradio.AutoSize = true;
            this.JEradio.Location = new System.Drawing.Point(46, 421);
            this.JEradio.Name = "JEradio";
            this.JEradio.Size = new System.Drawing.Size(95, 18);
            this.JEradio.TabIndex = 25;
            this.JEradio.TabStop = true;
            this.JEradio.Text = "打印金额码";
            this.JEradio.UseVisualStyleBackColor = true;
            this.JEradio.Click += new System.EventHandler(this.JEradio_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(314, 406);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(83, 23);
            this.button4.TabIndex = 21;
            this.button4.Text = "打印";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // ZLradio
            // 
            this.ZLradio.AutoSize = true;
            this.ZLradio.Location = new System.Drawing.Point(46, 398);
            this.ZLradio.Name = "ZLradio";
            this.ZLradio.Size = new System.Drawing.Size(95, 18);
            this.ZLradio.TabIndex = 24;
            this.ZLradio.TabStop = true;
            this.ZLradio.Text = "打印重量码";
            this.ZLradio.UseVisualStyleBackColor = true;
            this.ZLradio.Click += new System.EventHandler(this.ZLradio_Click);
            // 
            // PMODEcombo
            // 
            this.PMODEcombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PMODEcombo.FormattingEnabled = true;
            this.PMODEcombo.Items.AddRange(new object[] {
            "1行1列",
            "5行5列(A4纸)"});
            this.PMODEcombo.Location = new System.Drawing.Point(208, 407);
            this.PMODEcombo.Name = "PMODEcombo";
            this.PMODEcombo.Size = new System.Drawing.Size(100, 22);
            this.PMODEcombo.TabIndex = 20;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label17.Location = new System.Drawing.Point(9, 19);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(189, 14);
            this.label17.TabIndex = 23;
            this.label17.Text = "*按下Del键删除选中(兰色)行";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(147, 411);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 14);
            this.label16.TabIndex = 19;
            this.label16.Text = "打印方式";
            // 
            // SZDYGridView
            // 
            this.SZDYGridView.AllowUserToAddRows = false;
            this.SZDYGridView.AllowUserToDeleteRows = false;
            this.SZDYGridView.AllowUserToResizeRows = false;
            this.SZDYGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.SZDYGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.SZDYGridView.Location = new System.Drawing.Point(6, 44);
            this.SZDYGridView.MultiSelect = false;
            this.SZDYGridView.Name = "SZDYGridView";
            this.SZDYGridView.ReadOnly = true;
            this.SZDYGridView.RowTemplate.Height = 23;
            this.SZDYGridView.Size = new System.Drawing.Size(451, 348);
            this.SZDYGridView.TabIndex = 0;
            this.SZDYGridView.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.SZDYGridView_RowPostPaint);
            this.SZDYGridView.Enter += new System.EventHandler(this.SZDYGridView_Enter);
            this.SZDYGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SZDYGridView_KeyDown);
            this.SZDYGridView.Leave += new System.EventHandler(this.SZDYGridView_Leave);
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "秤重条码";
            this.printDocument1.OriginAtMargins = true;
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
            // printDocument2
            // 
            this.printDocument2.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument2_PrintPage);
            // 
            // printPreviewDialog2
            // 
            this.printPreviewDialog2.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog2.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog2.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog2.Document = this.printDocument2;
            this.printPreviewDialog2.Enabled = true;
            this.printPreviewDialog2.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog2.Icon")));
            this.printPreviewDialog2.Name = "printPreviewDialog2";
            this.printPreviewDialog2.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.Closepanel);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(704, 30);
            this.panel1.TabIndex = 1;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // Closepanel
            // 
            this.Closepanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Closepanel.BackgroundImage")));
            this.Closepanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Closepanel.Location = new System.Drawing.Point(670, 5);
            this.Closepanel.Name = "Closepanel";
            this.Closepanel.Size = new System.Drawing.Size(20, 20);
            this.Closepanel.TabIndex = 0;
            this.Closepanel.Click += new System.EventHandler(this.Closepanel_Click);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Location = new System.Drawing.Point(0, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(4, 517);
            this.panel2.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Location = new System.Drawing.Point(700, 30);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(4, 517);
            this.panel3.TabIndex = 3;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Location = new System.Drawing.Point(0, 542);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(704, 4);
            this.panel5.TabIndex = 4;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.SystemColors.Window;
            this.label18.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(443, 48);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(227, 12);
            this.label18.TabIndex = 5;
            this.label18.Text = "说明:所生成条码为标准ENA-13商品零售码";
            // 
            // TMForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(704, 547);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.XSCXtabCon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TMForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TMForm";
            this.XSCXtabCon.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DYLBGridView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SZDYGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl XSCXtabCon;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button DYbut;
        private System.Windows.Forms.Button Code39but;
        private System.Windows.Forms.ComboBox DTFScombo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.DataGridView DYLBGridView;
        private System.Windows.Forms.TextBox DYSLBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox JGBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TMBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox MCBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox DWcombo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox SZMCBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox BMBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DataGridView SZDYGridView;
        private System.Windows.Forms.Button SZJRbut;
        private System.Windows.Forms.TextBox SZDYSLBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox SZJEBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label SZDWlab;
        private System.Windows.Forms.TextBox SZSLBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox SZJGBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button Clearbut;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ComboBox PMODEcombo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument2;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel Closepanel;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.RadioButton JEradio;
        private System.Windows.Forms.RadioButton ZLradio;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label18;
    }
}
