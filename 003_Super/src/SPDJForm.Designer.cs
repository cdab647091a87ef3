namespace Super
{
    partial class SPDJForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SPDJForm));
            this.label1 = new System.Windows.Forms.Label();
            this.LXtree = new System.Windows.Forms.TreeView();
            this.SPCZBox = new System.Windows.Forms.TextBox();
            this.CXbut = new System.Windows.Forms.Button();
            this.SPRKGridView = new System.Windows.Forms.DataGridView();
            this.AddLBbut = new System.Windows.Forms.Button();
            this.DWcomboBox = new System.Windows.Forms.ComboBox();
            this.SPLBcomboBox = new System.Windows.Forms.ComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SPTMBox = new System.Windows.Forms.TextBox();
            this.SPMCBox = new System.Windows.Forms.TextBox();
            this.Savebut = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.HY1Box = new System.Windows.Forms.TextBox();
            this.ZPBMBox = new System.Windows.Forms.TextBox();
            this.HY2Box = new System.Windows.Forms.TextBox();
            this.ZDJBox = new System.Windows.Forms.TextBox();
            this.HY3Box = new System.Windows.Forms.TextBox();
            this.HY4Box = new System.Windows.Forms.TextBox();
            this.DQZKJBox = new System.Windows.Forms.TextBox();
            this.LSJBox = new System.Windows.Forms.TextBox();
            this.JFcheckBox = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ZPSMBox = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.SPRKGridView)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "商品名称\\条码\\编码";
            // 
            // LXtree
            // 
            this.LXtree.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.LXtree.Location = new System.Drawing.Point(2, 20);
            this.LXtree.Name = "LXtree";
            this.LXtree.Size = new System.Drawing.Size(147, 474);
            this.LXtree.TabIndex = 1;
            this.LXtree.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.LXtree_AfterLabelEdit);
            this.LXtree.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.LXtree_BeforeSelect);
            this.LXtree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.LXtree_AfterSelect);
            this.LXtree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LXtree_MouseDown);
            // 
            // SPCZBox
            // 
            this.SPCZBox.Location = new System.Drawing.Point(140, 14);
            this.SPCZBox.Name = "SPCZBox";
            this.SPCZBox.Size = new System.Drawing.Size(141, 21);
            this.SPCZBox.TabIndex = 2;
            this.SPCZBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPCZBox_KeyDown);
            // 
            // CXbut
            // 
            this.CXbut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("CXbut.BackgroundImage")));
            this.CXbut.FlatAppearance.BorderSize = 0;
            this.CXbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CXbut.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CXbut.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.CXbut.Location = new System.Drawing.Point(282, 14);
            this.CXbut.Name = "CXbut";
            this.CXbut.Size = new System.Drawing.Size(68, 21);
            this.CXbut.TabIndex = 3;
            this.CXbut.Text = "  查找";
            this.CXbut.UseVisualStyleBackColor = true;
            this.CXbut.Click += new System.EventHandler(this.CXbut_Click);
            // 
            // SPRKGridView
            // 
            this.SPRKGridView.AllowUserToAddRows = false;
            this.SPRKGridView.AllowUserToDeleteRows = false;
            this.SPRKGridView.AllowUserToResizeRows = false;
            this.SPRKGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SPRKGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.SPRKGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.SPRKGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.SPRKGridView.Location = new System.Drawing.Point(163, 111);
            this.SPRKGridView.MultiSelect = false;
            this.SPRKGridView.Name = "SPRKGridView";
            this.SPRKGridView.ReadOnly = true;
            this.SPRKGridView.RowHeadersWidth = 20;
            this.SPRKGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.SPRKGridView.RowTemplate.Height = 23;
            this.SPRKGridView.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SPRKGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.SPRKGridView.Size = new System.Drawing.Size(617, 162);
            this.SPRKGridView.TabIndex = 4;
            this.SPRKGridView.CurrentCellChanged += new System.EventHandler(this.SPRKGridView_CurrentCellChanged);
            this.SPRKGridView.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.SPRKGridView_RowPostPaint);
            this.SPRKGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPRKGridView_KeyDown);
            this.SPRKGridView.Leave += new System.EventHandler(this.SPRKGridView_Leave);
            // 
            // AddLBbut
            // 
            this.AddLBbut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AddLBbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.AddLBbut.Location = new System.Drawing.Point(166, 114);
            this.AddLBbut.Name = "AddLBbut";
            this.AddLBbut.Size = new System.Drawing.Size(19, 20);
            this.AddLBbut.TabIndex = 10;
            this.AddLBbut.Text = "+";
            this.AddLBbut.UseVisualStyleBackColor = true;
            this.AddLBbut.Click += new System.EventHandler(this.AddLBbut_Click);
            // 
            // DWcomboBox
            // 
            this.DWcomboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DWcomboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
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
            this.DWcomboBox.Location = new System.Drawing.Point(50, 140);
            this.DWcomboBox.Name = "DWcomboBox";
            this.DWcomboBox.Size = new System.Drawing.Size(126, 20);
            this.DWcomboBox.TabIndex = 9;
            this.DWcomboBox.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.DWcomboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DWcomboBox_KeyDown);
            // 
            // SPLBcomboBox
            // 
            this.SPLBcomboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SPLBcomboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SPLBcomboBox.FormattingEnabled = true;
            this.SPLBcomboBox.Location = new System.Drawing.Point(50, 114);
            this.SPLBcomboBox.Name = "SPLBcomboBox";
            this.SPLBcomboBox.Size = new System.Drawing.Size(110, 20);
            this.SPLBcomboBox.TabIndex = 7;
            this.SPLBcomboBox.SelectedIndexChanged += new System.EventHandler(this.SPLBcomboBox_SelectedIndexChanged);
            this.SPLBcomboBox.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.SPLBcomboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPLBcomboBox_KeyDown);
            this.SPLBcomboBox.Leave += new System.EventHandler(this.SPLBcomboBox_Leave);
            // 
            // textBox1
            // 
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(50, 92);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(135, 14);
            this.textBox1.TabIndex = 5;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // SPTMBox
            // 
            this.SPTMBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SPTMBox.Location = new System.Drawing.Point(50, 65);
            this.SPTMBox.Name = "SPTMBox";
            this.SPTMBox.Size = new System.Drawing.Size(135, 14);
            this.SPTMBox.TabIndex = 3;
            this.SPTMBox.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.SPTMBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPTMBox_KeyDown);
            // 
            // SPMCBox
            // 
            this.SPMCBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.SPMCBox.Location = new System.Drawing.Point(50, 38);
            this.SPMCBox.Name = "SPMCBox";
            this.SPMCBox.Size = new System.Drawing.Size(135, 14);
            this.SPMCBox.TabIndex = 1;
            this.SPMCBox.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.SPMCBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPMCBox_KeyDown);
            // 
            // Savebut
            // 
            this.Savebut.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Savebut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Savebut.Location = new System.Drawing.Point(386, 542);
            this.Savebut.Name = "Savebut";
            this.Savebut.Size = new System.Drawing.Size(127, 23);
            this.Savebut.TabIndex = 24;
            this.Savebut.Text = "零售执行以上价格";
            this.Savebut.UseVisualStyleBackColor = true;
            this.Savebut.Click += new System.EventHandler(this.Savebut_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(15, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(146, 36);
            this.panel1.TabIndex = 25;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox3.Controls.Add(this.LXtree);
            this.groupBox3.Location = new System.Drawing.Point(6, 63);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(151, 496);
            this.groupBox3.TabIndex = 26;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "类别(按右键弹出菜单)";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.CXbut);
            this.groupBox4.Controls.Add(this.SPCZBox);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Location = new System.Drawing.Point(163, 65);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(617, 40);
            this.groupBox4.TabIndex = 27;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "查询条件";
            // 
            // HY1Box
            // 
            this.HY1Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HY1Box.Location = new System.Drawing.Point(92, 188);
            this.HY1Box.Name = "HY1Box";
            this.HY1Box.Size = new System.Drawing.Size(75, 14);
            this.HY1Box.TabIndex = 15;
            this.HY1Box.TextChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.HY1Box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HY1Box_KeyDown);
            this.HY1Box.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HY1Box_KeyPress);
            this.HY1Box.Leave += new System.EventHandler(this.HY1Box_Leave);
            // 
            // ZPBMBox
            // 
            this.ZPBMBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ZPBMBox.Location = new System.Drawing.Point(102, 105);
            this.ZPBMBox.Name = "ZPBMBox";
            this.ZPBMBox.Size = new System.Drawing.Size(112, 14);
            this.ZPBMBox.TabIndex = 12;
            this.ZPBMBox.TextChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.ZPBMBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZPBMBox_KeyDown);
            this.ZPBMBox.Leave += new System.EventHandler(this.ZPBMBox_Leave);
            // 
            // HY2Box
            // 
            this.HY2Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HY2Box.Location = new System.Drawing.Point(270, 188);
            this.HY2Box.Name = "HY2Box";
            this.HY2Box.Size = new System.Drawing.Size(75, 14);
            this.HY2Box.TabIndex = 17;
            this.HY2Box.TextChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.HY2Box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HY2Box_KeyDown);
            this.HY2Box.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HY2Box_KeyPress);
            // 
            // ZDJBox
            // 
            this.ZDJBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ZDJBox.Location = new System.Drawing.Point(270, 63);
            this.ZDJBox.Name = "ZDJBox";
            this.ZDJBox.Size = new System.Drawing.Size(100, 14);
            this.ZDJBox.TabIndex = 11;
            this.ZDJBox.TextChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.ZDJBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZDJBox_KeyDown);
            this.ZDJBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ZDJBox_KeyPress);
            this.ZDJBox.Leave += new System.EventHandler(this.ZDJBox_Leave);
            // 
            // HY3Box
            // 
            this.HY3Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HY3Box.Location = new System.Drawing.Point(92, 215);
            this.HY3Box.Name = "HY3Box";
            this.HY3Box.Size = new System.Drawing.Size(75, 14);
            this.HY3Box.TabIndex = 18;
            this.HY3Box.TextChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.HY3Box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HY3Box_KeyDown);
            this.HY3Box.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HY3Box_KeyPress);
            // 
            // HY4Box
            // 
            this.HY4Box.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HY4Box.Location = new System.Drawing.Point(270, 215);
            this.HY4Box.Name = "HY4Box";
            this.HY4Box.Size = new System.Drawing.Size(75, 14);
            this.HY4Box.TabIndex = 19;
            this.HY4Box.TextChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.HY4Box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HY4Box_KeyDown);
            this.HY4Box.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HY4Box_KeyPress);
            // 
            // DQZKJBox
            // 
            this.DQZKJBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DQZKJBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DQZKJBox.Location = new System.Drawing.Point(270, 38);
            this.DQZKJBox.Name = "DQZKJBox";
            this.DQZKJBox.Size = new System.Drawing.Size(104, 14);
            this.DQZKJBox.TabIndex = 9;
            this.DQZKJBox.TextChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.DQZKJBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DQZKJBox_KeyDown);
            this.DQZKJBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DQZKJBox_KeyPress);
            this.DQZKJBox.Leave += new System.EventHandler(this.DQZKJBox_Leave);
            // 
            // LSJBox
            // 
            this.LSJBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LSJBox.Location = new System.Drawing.Point(62, 36);
            this.LSJBox.Name = "LSJBox";
            this.LSJBox.Size = new System.Drawing.Size(122, 14);
            this.LSJBox.TabIndex = 7;
            this.LSJBox.TextChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.LSJBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LSJBox_KeyDown);
            this.LSJBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LSJBox_KeyPress);
            this.LSJBox.Leave += new System.EventHandler(this.LSJBox_Leave);
            // 
            // JFcheckBox
            // 
            this.JFcheckBox.AutoSize = true;
            this.JFcheckBox.Location = new System.Drawing.Point(15, 160);
            this.JFcheckBox.Name = "JFcheckBox";
            this.JFcheckBox.Size = new System.Drawing.Size(96, 16);
            this.JFcheckBox.TabIndex = 22;
            this.JFcheckBox.Text = "计算会员积分";
            this.JFcheckBox.UseVisualStyleBackColor = true;
            this.JFcheckBox.CheckedChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.JFcheckBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JFcheckBox_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 135);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(101, 12);
            this.label15.TabIndex = 23;
            this.label15.Text = "前台零售提示说明";
            // 
            // ZPSMBox
            // 
            this.ZPSMBox.Location = new System.Drawing.Point(119, 132);
            this.ZPSMBox.Name = "ZPSMBox";
            this.ZPSMBox.Size = new System.Drawing.Size(255, 21);
            this.ZPSMBox.TabIndex = 24;
            this.ZPSMBox.TextChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.ZPSMBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZPSMBox_KeyDown);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.JFcheckBox);
            this.panel2.Controls.Add(this.ZPSMBox);
            this.panel2.Controls.Add(this.LSJBox);
            this.panel2.Controls.Add(this.ZDJBox);
            this.panel2.Controls.Add(this.ZPBMBox);
            this.panel2.Controls.Add(this.DQZKJBox);
            this.panel2.Controls.Add(this.HY1Box);
            this.panel2.Controls.Add(this.HY3Box);
            this.panel2.Controls.Add(this.HY4Box);
            this.panel2.Controls.Add(this.HY2Box);
            this.panel2.Location = new System.Drawing.Point(6, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(401, 244);
            this.panel2.TabIndex = 28;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Controls.Add(this.DWcomboBox);
            this.panel3.Controls.Add(this.AddLBbut);
            this.panel3.Controls.Add(this.SPMCBox);
            this.panel3.Controls.Add(this.SPTMBox);
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Controls.Add(this.SPLBcomboBox);
            this.panel3.Location = new System.Drawing.Point(3, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(194, 244);
            this.panel3.TabIndex = 29;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Location = new System.Drawing.Point(163, 274);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 262);
            this.groupBox1.TabIndex = 30;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.panel2);
            this.groupBox2.Location = new System.Drawing.Point(367, 274);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(413, 262);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(184, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(551, 12);
            this.label2.TabIndex = 32;
            this.label2.Text = "说明:1、建议将商品的<最低零售价>设置为低于<当前促销价>,因为这样才可以完成前台'分'位抹0操作.";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(214, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(551, 12);
            this.label3.TabIndex = 33;
            this.label3.Text = "2、<零售价>指商品标价、<当前促销价>指当前商品正常售价、<最低零售额价>指可接受的客户最低报价";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.AutoSize = false;
            this.contextMenuStrip1.BackColor = System.Drawing.SystemColors.Window;
            this.contextMenuStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem1,
            this.ToolStripMenuItem2,
            this.ToolStripMenuItem3});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(180, 76);
            // 
            // ToolStripMenuItem1
            // 
            this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
            this.ToolStripMenuItem1.Size = new System.Drawing.Size(207, 22);
            this.ToolStripMenuItem1.Text = "在选中类别项下面插入新类别";
            this.ToolStripMenuItem1.Click += new System.EventHandler(this.ToolStripMenuItem1_Click);
            // 
            // ToolStripMenuItem2
            // 
            this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
            this.ToolStripMenuItem2.Size = new System.Drawing.Size(207, 22);
            this.ToolStripMenuItem2.Text = "更改选中类别名称";
            this.ToolStripMenuItem2.Click += new System.EventHandler(this.ToolStripMenuItem2_Click);
            // 
            // ToolStripMenuItem3
            // 
            this.ToolStripMenuItem3.AutoSize = false;
            this.ToolStripMenuItem3.Name = "ToolStripMenuItem3";
            this.ToolStripMenuItem3.Size = new System.Drawing.Size(201, 22);
            this.ToolStripMenuItem3.Text = "删除选中类别";
            this.ToolStripMenuItem3.Click += new System.EventHandler(this.ToolStripMenuItem3_Click);
            // 
            // SPDJForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(794, 586);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Savebut);
            this.Controls.Add(this.SPRKGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SPDJForm";
            this.Text = "SPDJForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.SPDJForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.SPRKGridView)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TreeView LXtree;
        private System.Windows.Forms.Button CXbut;
        private System.Windows.Forms.DataGridView SPRKGridView;
        private System.Windows.Forms.ComboBox DWcomboBox;
        private System.Windows.Forms.ComboBox SPLBcomboBox;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox SPTMBox;
        private System.Windows.Forms.TextBox SPMCBox;
        private System.Windows.Forms.Button AddLBbut;
        private System.Windows.Forms.Button Savebut;
        public System.Windows.Forms.TextBox SPCZBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox HY1Box;
        private System.Windows.Forms.TextBox ZPBMBox;
        private System.Windows.Forms.TextBox HY2Box;
        private System.Windows.Forms.TextBox ZDJBox;
        private System.Windows.Forms.TextBox HY3Box;
        private System.Windows.Forms.TextBox HY4Box;
        private System.Windows.Forms.TextBox DQZKJBox;
        private System.Windows.Forms.TextBox LSJBox;
        private System.Windows.Forms.CheckBox JFcheckBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox ZPSMBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem3;
    }
}
