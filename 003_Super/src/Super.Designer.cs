namespace Super
{
    partial class Super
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Super));
            this.panelleft = new System.Windows.Forms.Panel();
            this.XSbut = new System.Windows.Forms.Button();
            this.XTGLbut = new System.Windows.Forms.Button();
            this.YGGLbut = new System.Windows.Forms.Button();
            this.HYGLbut = new System.Windows.Forms.Button();
            this.TJBBbut = new System.Windows.Forms.Button();
            this.listView = new System.Windows.Forms.ListView();
            this.ListViewimageList = new System.Windows.Forms.ImageList(this.components);
            this.SPGLbut = new System.Windows.Forms.Button();
            this.panelright = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Closepanel = new System.Windows.Forms.Panel();
            this.MinPlane = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.SJpanel = new System.Windows.Forms.Label();
            this.panelleft.SuspendLayout();
            this.panelright.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelleft
            // 
            this.panelleft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelleft.Controls.Add(this.XSbut);
            this.panelleft.Controls.Add(this.XTGLbut);
            this.panelleft.Controls.Add(this.YGGLbut);
            this.panelleft.Controls.Add(this.HYGLbut);
            this.panelleft.Controls.Add(this.TJBBbut);
            this.panelleft.Controls.Add(this.listView);
            this.panelleft.Controls.Add(this.SPGLbut);
            this.panelleft.Location = new System.Drawing.Point(4, 30);
            this.panelleft.Name = "panelleft";
            this.panelleft.Size = new System.Drawing.Size(180, 666);
            this.panelleft.TabIndex = 1;
            // 
            // XSbut
            // 
            this.XSbut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("XSbut.BackgroundImage")));
            this.XSbut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.XSbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.XSbut.Location = new System.Drawing.Point(0, 449);
            this.XSbut.Name = "XSbut";
            this.XSbut.Size = new System.Drawing.Size(180, 45);
            this.XSbut.TabIndex = 6;
            this.XSbut.UseVisualStyleBackColor = true;
            this.XSbut.Click += new System.EventHandler(this.XSbut_Click);
            // 
            // XTGLbut
            // 
            this.XTGLbut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("XTGLbut.BackgroundImage")));
            this.XTGLbut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.XTGLbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.XTGLbut.Location = new System.Drawing.Point(0, 494);
            this.XTGLbut.Name = "XTGLbut";
            this.XTGLbut.Size = new System.Drawing.Size(180, 43);
            this.XTGLbut.TabIndex = 5;
            this.XTGLbut.UseVisualStyleBackColor = true;
            this.XTGLbut.Click += new System.EventHandler(this.XTGLbut_Click);
            // 
            // YGGLbut
            // 
            this.YGGLbut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("YGGLbut.BackgroundImage")));
            this.YGGLbut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.YGGLbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.YGGLbut.Location = new System.Drawing.Point(0, 537);
            this.YGGLbut.Name = "YGGLbut";
            this.YGGLbut.Size = new System.Drawing.Size(180, 43);
            this.YGGLbut.TabIndex = 4;
            this.YGGLbut.UseVisualStyleBackColor = true;
            this.YGGLbut.Click += new System.EventHandler(this.YGGLbut_Click);
            // 
            // HYGLbut
            // 
            this.HYGLbut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("HYGLbut.BackgroundImage")));
            this.HYGLbut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.HYGLbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HYGLbut.Location = new System.Drawing.Point(0, 580);
            this.HYGLbut.Name = "HYGLbut";
            this.HYGLbut.Size = new System.Drawing.Size(180, 43);
            this.HYGLbut.TabIndex = 3;
            this.HYGLbut.UseVisualStyleBackColor = true;
            this.HYGLbut.Click += new System.EventHandler(this.HYGLbut_Click);
            // 
            // TJBBbut
            // 
            this.TJBBbut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("TJBBbut.BackgroundImage")));
            this.TJBBbut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TJBBbut.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.TJBBbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TJBBbut.Location = new System.Drawing.Point(0, 623);
            this.TJBBbut.Name = "TJBBbut";
            this.TJBBbut.Size = new System.Drawing.Size(180, 43);
            this.TJBBbut.TabIndex = 2;
            this.TJBBbut.UseVisualStyleBackColor = true;
            this.TJBBbut.Click += new System.EventHandler(this.TJBBbut_Click);
            // 
            // listView
            // 
            this.listView.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.listView.AutoArrange = false;
            this.listView.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.listView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView.LabelWrap = false;
            this.listView.LargeImageList = this.ListViewimageList;
            this.listView.Location = new System.Drawing.Point(0, 43);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.Scrollable = false;
            this.listView.ShowGroups = false;
            this.listView.Size = new System.Drawing.Size(180, 623);
            this.listView.Sorting = System.Windows.Forms.SortOrder.Descending;
            this.listView.TabIndex = 1;
            this.listView.TileSize = new System.Drawing.Size(180, 40);
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Tile;
            this.listView.SelectedIndexChanged += new System.EventHandler(this.listView_SelectedIndexChanged);
            // 
            // ListViewimageList
            // 
            this.ListViewimageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ListViewimageList.ImageStream")));
            this.ListViewimageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ListViewimageList.Images.SetKeyName(0, "1-1.jpg");
            this.ListViewimageList.Images.SetKeyName(1, "1-2.jpg");
            this.ListViewimageList.Images.SetKeyName(2, "2-1.jpg");
            this.ListViewimageList.Images.SetKeyName(3, "2-2.jpg");
            this.ListViewimageList.Images.SetKeyName(4, "库存管理1.jpg");
            this.ListViewimageList.Images.SetKeyName(5, "库存管理2.jpg");
            this.ListViewimageList.Images.SetKeyName(6, "4-1.jpg");
            this.ListViewimageList.Images.SetKeyName(7, "4-2.jpg");
            this.ListViewimageList.Images.SetKeyName(8, "5-1.jpg");
            this.ListViewimageList.Images.SetKeyName(9, "5-2.jpg");
            this.ListViewimageList.Images.SetKeyName(10, "商品资料1.jpg");
            this.ListViewimageList.Images.SetKeyName(11, "商品资料2.jpg");
            this.ListViewimageList.Images.SetKeyName(12, "7-1.jpg");
            this.ListViewimageList.Images.SetKeyName(13, "7-2.jpg");
            this.ListViewimageList.Images.SetKeyName(14, "销售查询1.jpg");
            this.ListViewimageList.Images.SetKeyName(15, "销售查询2.jpg");
            this.ListViewimageList.Images.SetKeyName(16, "日流水汇总-1.jpg");
            this.ListViewimageList.Images.SetKeyName(17, "日流水汇总-2.jpg");
            this.ListViewimageList.Images.SetKeyName(18, "日销商品汇总-2.jpg");
            this.ListViewimageList.Images.SetKeyName(19, "日销商品汇总-1.jpg");
            this.ListViewimageList.Images.SetKeyName(20, "月销商品_1.jpg");
            this.ListViewimageList.Images.SetKeyName(21, "月销商品_2.jpg");
            this.ListViewimageList.Images.SetKeyName(22, "月进货汇总_1.jpg");
            this.ListViewimageList.Images.SetKeyName(23, "月进货汇总_2.jpg");
            this.ListViewimageList.Images.SetKeyName(24, "会员录入2.jpg");
            this.ListViewimageList.Images.SetKeyName(25, "会员录入1.jpg");
            this.ListViewimageList.Images.SetKeyName(26, "会员浏览2.jpg");
            this.ListViewimageList.Images.SetKeyName(27, "会员浏览1.jpg");
            this.ListViewimageList.Images.SetKeyName(28, "积分兑换2.jpg");
            this.ListViewimageList.Images.SetKeyName(29, "积分兑换1.jpg");
            this.ListViewimageList.Images.SetKeyName(30, "用户管理1.jpg");
            this.ListViewimageList.Images.SetKeyName(31, "用户管理2.jpg");
            this.ListViewimageList.Images.SetKeyName(32, "销售排行2.jpg");
            this.ListViewimageList.Images.SetKeyName(33, "销售排行1.jpg");
            this.ListViewimageList.Images.SetKeyName(34, "滞销查询1.jpg");
            this.ListViewimageList.Images.SetKeyName(35, "滞销查询2.jpg");
            this.ListViewimageList.Images.SetKeyName(36, "系统设置1.jpg");
            this.ListViewimageList.Images.SetKeyName(37, "系统设置2.jpg");
            this.ListViewimageList.Images.SetKeyName(38, "销售员管理1.jpg");
            this.ListViewimageList.Images.SetKeyName(39, "销售员管理2.jpg");
            // 
            // SPGLbut
            // 
            this.SPGLbut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SPGLbut.BackgroundImage")));
            this.SPGLbut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.SPGLbut.Dock = System.Windows.Forms.DockStyle.Top;
            this.SPGLbut.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.SPGLbut.FlatAppearance.BorderSize = 0;
            this.SPGLbut.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.SPGLbut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.SPGLbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SPGLbut.Location = new System.Drawing.Point(0, 0);
            this.SPGLbut.Name = "SPGLbut";
            this.SPGLbut.Size = new System.Drawing.Size(180, 43);
            this.SPGLbut.TabIndex = 0;
            this.SPGLbut.UseVisualStyleBackColor = false;
            this.SPGLbut.Click += new System.EventHandler(this.SPGLbut_Click);
            // 
            // panelright
            // 
            this.panelright.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelright.BackColor = System.Drawing.SystemColors.Window;
            this.panelright.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelright.BackgroundImage")));
            this.panelright.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelright.Controls.Add(this.button2);
            this.panelright.Controls.Add(this.button1);
            this.panelright.Location = new System.Drawing.Point(190, 30);
            this.panelright.Name = "panelright";
            this.panelright.Size = new System.Drawing.Size(708, 666);
            this.panelright.TabIndex = 2;
            // 
            // button2
            // 
            this.button2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button2.BackgroundImage")));
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.Location = new System.Drawing.Point(374, 568);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(169, 41);
            this.button2.TabIndex = 1;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.Location = new System.Drawing.Point(135, 568);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(169, 41);
            this.button1.TabIndex = 0;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.Closepanel);
            this.panel1.Controls.Add(this.MinPlane);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Location = new System.Drawing.Point(0, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(900, 30);
            this.panel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Location = new System.Drawing.Point(312, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(290, 30);
            this.panel2.TabIndex = 2;
            // 
            // Closepanel
            // 
            this.Closepanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Closepanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Closepanel.BackgroundImage")));
            this.Closepanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Closepanel.Location = new System.Drawing.Point(868, 5);
            this.Closepanel.Name = "Closepanel";
            this.Closepanel.Size = new System.Drawing.Size(20, 20);
            this.Closepanel.TabIndex = 1;
            this.Closepanel.Click += new System.EventHandler(this.Closepanel_Click);
            // 
            // MinPlane
            // 
            this.MinPlane.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MinPlane.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MinPlane.BackgroundImage")));
            this.MinPlane.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MinPlane.Location = new System.Drawing.Point(844, 5);
            this.MinPlane.Name = "MinPlane";
            this.MinPlane.Size = new System.Drawing.Size(20, 20);
            this.MinPlane.TabIndex = 0;
            this.MinPlane.Click += new System.EventHandler(this.MinPlane_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Location = new System.Drawing.Point(0, 44);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(4, 640);
            this.panel3.TabIndex = 6;
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.Location = new System.Drawing.Point(0, 695);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(900, 4);
            this.panel4.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel5.Location = new System.Drawing.Point(187, 30);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(4, 666);
            this.panel5.TabIndex = 7;
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel6.BackgroundImage")));
            this.panel6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel6.Location = new System.Drawing.Point(896, 30);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(4, 666);
            this.panel6.TabIndex = 8;
            // 
            // SJpanel
            // 
            this.SJpanel.ForeColor = System.Drawing.SystemColors.Window;
            this.SJpanel.Image = ((System.Drawing.Image)(resources.GetObject("SJpanel.Image")));
            this.SJpanel.Location = new System.Drawing.Point(1, 0);
            this.SJpanel.Name = "SJpanel";
            this.SJpanel.Size = new System.Drawing.Size(166, 30);
            this.SJpanel.TabIndex = 10;
            this.SJpanel.Text = "label1";
            this.SJpanel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Super
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Controls.Add(this.SJpanel);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelright);
            this.Controls.Add(this.panelleft);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.Name = "Super";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收银系统_后台管理";
            this.Load += new System.EventHandler(this.SuperForm_Load);
            this.panelleft.ResumeLayout(false);
            this.panelright.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelleft;
        private System.Windows.Forms.Panel panelright;
        private System.Windows.Forms.Button XTGLbut;
        private System.Windows.Forms.Button YGGLbut;
        private System.Windows.Forms.Button HYGLbut;
        private System.Windows.Forms.Button TJBBbut;
        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.Button SPGLbut;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button XSbut;
        private System.Windows.Forms.Panel Closepanel;
        private System.Windows.Forms.Panel MinPlane;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ImageList ListViewimageList;
        private System.Windows.Forms.Label SJpanel;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
    }
}
