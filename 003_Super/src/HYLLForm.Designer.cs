namespace Super
{
    partial class HYLLForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HYLLForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.HYKHBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.FKFFcomboBox = new System.Windows.Forms.ComboBox();
            this.CXbut = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.HYGridView = new System.Windows.Forms.DataGridView();
            this.JFQLbut = new System.Windows.Forms.Button();
            this.Execlbut = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.NameBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PhoneBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.AddressBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.SRBox = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.SMBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.ZJFBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.YDHJFBox = new System.Windows.Forms.TextBox();
            this.ZTcheckBox = new System.Windows.Forms.CheckBox();
            this.CZcheckBox = new System.Windows.Forms.CheckBox();
            this.Savebut = new System.Windows.Forms.Button();
            this.Delbut = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.CZGridView = new System.Windows.Forms.DataGridView();
            this.label11 = new System.Windows.Forms.Label();
            this.ZYElab = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.QKElab = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.CZJEBox = new System.Windows.Forms.TextBox();
            this.CZbut = new System.Windows.Forms.Button();
            this.QKbut = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.GWbut = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.GWCSlab = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.GWSLlab = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.GWJElab = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HYGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CZGridView)).BeginInit();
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 12);
            this.label1.TabIndex = 20;
            this.label1.Text = "办卡日期从";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(80, 66);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker1.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(200, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 12);
            this.label2.TabIndex = 21;
            this.label2.Text = "卡号/电话";
            // 
            // HYKHBox
            // 
            this.HYKHBox.Location = new System.Drawing.Point(260, 66);
            this.HYKHBox.Name = "HYKHBox";
            this.HYKHBox.Size = new System.Drawing.Size(110, 21);
            this.HYKHBox.TabIndex = 1;
            this.HYKHBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HYKHBox_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(380, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 12);
            this.label3.TabIndex = 22;
            this.label3.Text = "充值余额";
            // 
            // FKFFcomboBox
            // 
            this.FKFFcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FKFFcomboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.FKFFcomboBox.FormattingEnabled = true;
            this.FKFFcomboBox.Items.AddRange(new object[] {
            "全部",
            "大于0",
            "小于0"});
            this.FKFFcomboBox.Location = new System.Drawing.Point(435, 66);
            this.FKFFcomboBox.Name = "FKFFcomboBox";
            this.FKFFcomboBox.Size = new System.Drawing.Size(90, 20);
            this.FKFFcomboBox.TabIndex = 2;
            // 
            // CXbut
            // 
            this.CXbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CXbut.Location = new System.Drawing.Point(535, 65);
            this.CXbut.Name = "CXbut";
            this.CXbut.Size = new System.Drawing.Size(60, 23);
            this.CXbut.TabIndex = 3;
            this.CXbut.Text = "查询";
            this.CXbut.UseVisualStyleBackColor = true;
            this.CXbut.Click += new System.EventHandler(this.CXbut_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox1.Location = new System.Drawing.Point(7, 94);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(706, 270);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "会员列表(选中会员后可在下方修改)";
            this.groupBox1.Controls.Add(this.HYGridView);
            this.groupBox1.Controls.Add(this.JFQLbut);
            this.groupBox1.Controls.Add(this.Execlbut);
            // 
            // HYGridView
            // 
            this.HYGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.HYGridView.AllowUserToAddRows = false;
            this.HYGridView.AllowUserToDeleteRows = false;
            this.HYGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.HYGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.HYGridView.Location = new System.Drawing.Point(5, 18);
            this.HYGridView.Name = "HYGridView";
            this.HYGridView.ReadOnly = true;
            this.HYGridView.RowTemplate.Height = 23;
            this.HYGridView.Size = new System.Drawing.Size(693, 218);
            this.HYGridView.TabIndex = 0;
            this.HYGridView.CurrentCellChanged += new System.EventHandler(this.HYGridView_CurrentCellChanged);
            // 
            // JFQLbut
            // 
            this.JFQLbut.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.JFQLbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.JFQLbut.Location = new System.Drawing.Point(386, 241);
            this.JFQLbut.Name = "JFQLbut";
            this.JFQLbut.Size = new System.Drawing.Size(130, 23);
            this.JFQLbut.TabIndex = 1;
            this.JFQLbut.Text = "会员积分清零";
            this.JFQLbut.UseVisualStyleBackColor = true;
            this.JFQLbut.Click += new System.EventHandler(this.JFQLbut_Click);
            // 
            // Execlbut
            // 
            this.Execlbut.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.Execlbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Execlbut.Location = new System.Drawing.Point(522, 241);
            this.Execlbut.Name = "Execlbut";
            this.Execlbut.Size = new System.Drawing.Size(176, 23);
            this.Execlbut.TabIndex = 2;
            this.Execlbut.Text = "导出数据到EXECL表格";
            this.Execlbut.UseVisualStyleBackColor = true;
            this.Execlbut.Click += new System.EventHandler(this.Execlbut_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.groupBox2.Location = new System.Drawing.Point(7, 370);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(250, 210);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "会员资料";
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.NameBox);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.PhoneBox);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.AddressBox);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.SRBox);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.SMBox);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.ZJFBox);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.YDHJFBox);
            this.groupBox2.Controls.Add(this.ZTcheckBox);
            this.groupBox2.Controls.Add(this.CZcheckBox);
            this.groupBox2.Controls.Add(this.Savebut);
            this.groupBox2.Controls.Add(this.Delbut);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 12);
            this.label4.TabIndex = 20;
            this.label4.Text = "姓名";
            // 
            // NameBox
            // 
            this.NameBox.Location = new System.Drawing.Point(75, 20);
            this.NameBox.Name = "NameBox";
            this.NameBox.Size = new System.Drawing.Size(165, 21);
            this.NameBox.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 50);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(25, 12);
            this.label5.TabIndex = 21;
            this.label5.Text = "电话";
            // 
            // PhoneBox
            // 
            this.PhoneBox.Location = new System.Drawing.Point(75, 46);
            this.PhoneBox.Name = "PhoneBox";
            this.PhoneBox.Size = new System.Drawing.Size(165, 21);
            this.PhoneBox.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 12);
            this.label6.TabIndex = 22;
            this.label6.Text = "地址";
            // 
            // AddressBox
            // 
            this.AddressBox.Location = new System.Drawing.Point(75, 72);
            this.AddressBox.Name = "AddressBox";
            this.AddressBox.Size = new System.Drawing.Size(165, 21);
            this.AddressBox.TabIndex = 2;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 102);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(25, 12);
            this.label7.TabIndex = 23;
            this.label7.Text = "生日";
            // 
            // SRBox
            // 
            this.SRBox.Location = new System.Drawing.Point(75, 98);
            this.SRBox.Name = "SRBox";
            this.SRBox.Size = new System.Drawing.Size(165, 21);
            this.SRBox.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 128);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(25, 12);
            this.label8.TabIndex = 24;
            this.label8.Text = "说明";
            // 
            // SMBox
            // 
            this.SMBox.Location = new System.Drawing.Point(75, 124);
            this.SMBox.Name = "SMBox";
            this.SMBox.Size = new System.Drawing.Size(165, 21);
            this.SMBox.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 154);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(37, 12);
            this.label9.TabIndex = 30;
            this.label9.Text = "总积分";
            // 
            // ZJFBox
            // 
            this.ZJFBox.Location = new System.Drawing.Point(75, 150);
            this.ZJFBox.Name = "ZJFBox";
            this.ZJFBox.Size = new System.Drawing.Size(50, 21);
            this.ZJFBox.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(135, 154);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(37, 12);
            this.label10.TabIndex = 31;
            this.label10.Text = "已兑换";
            // 
            // YDHJFBox
            // 
            this.YDHJFBox.Location = new System.Drawing.Point(180, 150);
            this.YDHJFBox.Name = "YDHJFBox";
            this.YDHJFBox.Size = new System.Drawing.Size(60, 21);
            this.YDHJFBox.TabIndex = 6;
            // 
            // ZTcheckBox
            // 
            this.ZTcheckBox.AutoSize = true;
            this.ZTcheckBox.Location = new System.Drawing.Point(10, 184);
            this.ZTcheckBox.Name = "ZTcheckBox";
            this.ZTcheckBox.Size = new System.Drawing.Size(48, 16);
            this.ZTcheckBox.TabIndex = 7;
            this.ZTcheckBox.Text = "有效";
            this.ZTcheckBox.UseVisualStyleBackColor = true;
            // 
            // CZcheckBox
            // 
            this.CZcheckBox.AutoSize = true;
            this.CZcheckBox.Location = new System.Drawing.Point(60, 184);
            this.CZcheckBox.Name = "CZcheckBox";
            this.CZcheckBox.Size = new System.Drawing.Size(72, 16);
            this.CZcheckBox.TabIndex = 8;
            this.CZcheckBox.Text = "充值会员";
            this.CZcheckBox.UseVisualStyleBackColor = true;
            // 
            // Savebut
            // 
            this.Savebut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Savebut.Location = new System.Drawing.Point(135, 180);
            this.Savebut.Name = "Savebut";
            this.Savebut.Size = new System.Drawing.Size(60, 23);
            this.Savebut.TabIndex = 9;
            this.Savebut.Text = "保存修改";
            this.Savebut.UseVisualStyleBackColor = true;
            this.Savebut.Click += new System.EventHandler(this.Savebut_Click);
            // 
            // Delbut
            // 
            this.Delbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delbut.Location = new System.Drawing.Point(200, 180);
            this.Delbut.Name = "Delbut";
            this.Delbut.Size = new System.Drawing.Size(40, 23);
            this.Delbut.TabIndex = 10;
            this.Delbut.Text = "删除";
            this.Delbut.UseVisualStyleBackColor = true;
            this.Delbut.Click += new System.EventHandler(this.Delbut_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.groupBox3.Location = new System.Drawing.Point(263, 370);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(230, 210);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "会员充值";
            this.groupBox3.Controls.Add(this.CZGridView);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.ZYElab);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.QKElab);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.CZJEBox);
            this.groupBox3.Controls.Add(this.CZbut);
            this.groupBox3.Controls.Add(this.QKbut);
            // 
            // CZGridView
            // 
            this.CZGridView.AllowUserToResizeRows = false;
            this.CZGridView.AllowUserToAddRows = false;
            this.CZGridView.AllowUserToDeleteRows = false;
            this.CZGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.CZGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.CZGridView.Location = new System.Drawing.Point(5, 18);
            this.CZGridView.Name = "CZGridView";
            this.CZGridView.ReadOnly = true;
            this.CZGridView.RowTemplate.Height = 23;
            this.CZGridView.Size = new System.Drawing.Size(220, 100);
            this.CZGridView.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 130);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 12);
            this.label11.TabIndex = 20;
            this.label11.Text = "充值余额:";
            // 
            // ZYElab
            // 
            this.ZYElab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ZYElab.Location = new System.Drawing.Point(70, 126);
            this.ZYElab.Name = "ZYElab";
            this.ZYElab.Size = new System.Drawing.Size(60, 21);
            this.ZYElab.TabIndex = 21;
            this.ZYElab.Text = "0.00";
            this.ZYElab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(135, 130);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 12);
            this.label12.TabIndex = 22;
            this.label12.Text = "欠款:";
            // 
            // QKElab
            // 
            this.QKElab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.QKElab.Location = new System.Drawing.Point(167, 126);
            this.QKElab.Name = "QKElab";
            this.QKElab.Size = new System.Drawing.Size(58, 21);
            this.QKElab.TabIndex = 23;
            this.QKElab.Text = "0.00";
            this.QKElab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 158);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 12);
            this.label13.TabIndex = 24;
            this.label13.Text = "充值金额";
            // 
            // CZJEBox
            // 
            this.CZJEBox.Location = new System.Drawing.Point(65, 154);
            this.CZJEBox.Name = "CZJEBox";
            this.CZJEBox.Size = new System.Drawing.Size(80, 21);
            this.CZJEBox.TabIndex = 1;
            // 
            // CZbut
            // 
            this.CZbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CZbut.Location = new System.Drawing.Point(150, 153);
            this.CZbut.Name = "CZbut";
            this.CZbut.Size = new System.Drawing.Size(50, 23);
            this.CZbut.TabIndex = 2;
            this.CZbut.Text = "充值";
            this.CZbut.UseVisualStyleBackColor = true;
            this.CZbut.Click += new System.EventHandler(this.CZbut_Click);
            // 
            // QKbut
            // 
            this.QKbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.QKbut.Location = new System.Drawing.Point(8, 181);
            this.QKbut.Name = "QKbut";
            this.QKbut.Size = new System.Drawing.Size(120, 23);
            this.QKbut.TabIndex = 3;
            this.QKbut.Text = "用余额结清欠款";
            this.QKbut.UseVisualStyleBackColor = true;
            this.QKbut.Click += new System.EventHandler(this.QKbut_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.groupBox4.Location = new System.Drawing.Point(499, 370);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(214, 210);
            this.groupBox4.TabIndex = 7;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "消费统计";
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.dateTimePicker2);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.dateTimePicker3);
            this.groupBox4.Controls.Add(this.GWbut);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.GWCSlab);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.GWSLlab);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.GWJElab);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 24);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(13, 12);
            this.label14.TabIndex = 20;
            this.label14.Text = "从";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(30, 20);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker2.TabIndex = 0;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(13, 12);
            this.label15.TabIndex = 21;
            this.label15.Text = "到";
            // 
            // dateTimePicker3
            // 
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker3.Location = new System.Drawing.Point(30, 46);
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker3.TabIndex = 1;
            // 
            // GWbut
            // 
            this.GWbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GWbut.Location = new System.Drawing.Point(145, 45);
            this.GWbut.Name = "GWbut";
            this.GWbut.Size = new System.Drawing.Size(55, 23);
            this.GWbut.TabIndex = 2;
            this.GWbut.Text = "统计";
            this.GWbut.UseVisualStyleBackColor = true;
            this.GWbut.Click += new System.EventHandler(this.GWbut_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 84);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 12);
            this.label16.TabIndex = 22;
            this.label16.Text = "光顾次数:";
            // 
            // GWCSlab
            // 
            this.GWCSlab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GWCSlab.Location = new System.Drawing.Point(75, 80);
            this.GWCSlab.Name = "GWCSlab";
            this.GWCSlab.Size = new System.Drawing.Size(100, 21);
            this.GWCSlab.TabIndex = 23;
            this.GWCSlab.Text = "0";
            this.GWCSlab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 112);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(55, 12);
            this.label17.TabIndex = 22;
            this.label17.Text = "购物数量:";
            // 
            // GWSLlab
            // 
            this.GWSLlab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GWSLlab.Location = new System.Drawing.Point(75, 108);
            this.GWSLlab.Name = "GWSLlab";
            this.GWSLlab.Size = new System.Drawing.Size(100, 21);
            this.GWSLlab.TabIndex = 23;
            this.GWSLlab.Text = "0";
            this.GWSLlab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(8, 140);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(55, 12);
            this.label18.TabIndex = 22;
            this.label18.Text = "消费金额:";
            // 
            // GWJElab
            // 
            this.GWJElab.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.GWJElab.Location = new System.Drawing.Point(75, 136);
            this.GWJElab.Name = "GWJElab";
            this.GWJElab.Size = new System.Drawing.Size(100, 21);
            this.GWJElab.TabIndex = 23;
            this.GWJElab.Text = "0.00";
            this.GWJElab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HYLLForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(717, 586);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HYLLForm";
            this.Text = "HYLLForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.CXbut);
            this.Controls.Add(this.FKFFcomboBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.HYKHBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            ((System.ComponentModel.ISupportInitialize)(this.HYGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CZGridView)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox HYKHBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox FKFFcomboBox;
        private System.Windows.Forms.Button CXbut;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView HYGridView;
        private System.Windows.Forms.Button JFQLbut;
        private System.Windows.Forms.Button Execlbut;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox NameBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox PhoneBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox AddressBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox SRBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox SMBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox ZJFBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox YDHJFBox;
        private System.Windows.Forms.CheckBox ZTcheckBox;
        private System.Windows.Forms.CheckBox CZcheckBox;
        private System.Windows.Forms.Button Savebut;
        private System.Windows.Forms.Button Delbut;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView CZGridView;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label ZYElab;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label QKElab;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox CZJEBox;
        private System.Windows.Forms.Button CZbut;
        private System.Windows.Forms.Button QKbut;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private System.Windows.Forms.Button GWbut;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label GWCSlab;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label GWSLlab;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label GWJElab;
    }
}
