namespace Super
{
    partial class GHSForm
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.GHSGridView = new System.Windows.Forms.DataGridView();
            this.ghscol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phonecol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.namecol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.GHSBox = new System.Windows.Forms.TextBox();
            this.PhoneBox = new System.Windows.Forms.TextBox();
            this.NameBox = new System.Windows.Forms.TextBox();
            this.Addbut = new System.Windows.Forms.Button();
            this.Updatabut = new System.Windows.Forms.Button();
            this.Delbut = new System.Windows.Forms.Button();
            this.Selbut = new System.Windows.Forms.Button();
            this.Closebut = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GHSGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.GHSGridView);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(408, 190);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "供货商列表(双击选择)";
            // 
            // GHSGridView
            // 
            this.GHSGridView.AllowUserToAddRows = false;
            this.GHSGridView.AllowUserToDeleteRows = false;
            this.GHSGridView.AllowUserToResizeRows = false;
            this.GHSGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GHSGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GHSGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ghscol,
            this.phonecol,
            this.namecol});
            this.GHSGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GHSGridView.MultiSelect = false;
            this.GHSGridView.Name = "GHSGridView";
            this.GHSGridView.ReadOnly = true;
            this.GHSGridView.RowHeadersWidth = 20;
            this.GHSGridView.RowTemplate.Height = 23;
            this.GHSGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GHSGridView.TabIndex = 0;
            this.GHSGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GHSGridView_CellDoubleClick);
            this.GHSGridView.CurrentCellChanged += new System.EventHandler(this.GHSGridView_CurrentCellChanged);
            // 
            // ghscol
            // 
            this.ghscol.DataPropertyName = "GHS";
            this.ghscol.HeaderText = "供货商名称";
            this.ghscol.Name = "ghscol";
            this.ghscol.Width = 170;
            // 
            // phonecol
            // 
            this.phonecol.DataPropertyName = "phone";
            this.phonecol.HeaderText = "电话";
            this.phonecol.Name = "phonecol";
            this.phonecol.Width = 100;
            // 
            // namecol
            // 
            this.namecol.DataPropertyName = "name";
            this.namecol.HeaderText = "联系人";
            this.namecol.Name = "namecol";
            this.namecol.Width = 90;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 208);
            this.label1.Name = "label1";
            this.label1.Text = "供货商名称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 235);
            this.label2.Name = "label2";
            this.label2.Text = "电话";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 262);
            this.label3.Name = "label3";
            this.label3.Text = "联系人";
            // 
            // GHSBox
            // 
            this.GHSBox.Location = new System.Drawing.Point(84, 205);
            this.GHSBox.Name = "GHSBox";
            this.GHSBox.Size = new System.Drawing.Size(150, 21);
            this.GHSBox.TabIndex = 1;
            // 
            // PhoneBox
            // 
            this.PhoneBox.Location = new System.Drawing.Point(84, 232);
            this.PhoneBox.Name = "PhoneBox";
            this.PhoneBox.Size = new System.Drawing.Size(150, 21);
            this.PhoneBox.TabIndex = 2;
            // 
            // NameBox
            // 
            this.NameBox.Location = new System.Drawing.Point(84, 259);
            this.NameBox.Name = "NameBox";
            this.NameBox.Size = new System.Drawing.Size(150, 21);
            this.NameBox.TabIndex = 3;
            // 
            // Addbut
            // 
            this.Addbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Addbut.Location = new System.Drawing.Point(250, 204);
            this.Addbut.Name = "Addbut";
            this.Addbut.Size = new System.Drawing.Size(75, 23);
            this.Addbut.TabIndex = 4;
            this.Addbut.Text = "增加";
            this.Addbut.UseVisualStyleBackColor = true;
            this.Addbut.Click += new System.EventHandler(this.Addbut_Click);
            // 
            // Updatabut
            // 
            this.Updatabut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Updatabut.Location = new System.Drawing.Point(332, 204);
            this.Updatabut.Name = "Updatabut";
            this.Updatabut.Size = new System.Drawing.Size(75, 23);
            this.Updatabut.TabIndex = 5;
            this.Updatabut.Text = "修改";
            this.Updatabut.UseVisualStyleBackColor = true;
            this.Updatabut.Click += new System.EventHandler(this.Updatabut_Click);
            // 
            // Delbut
            // 
            this.Delbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Delbut.Location = new System.Drawing.Point(250, 231);
            this.Delbut.Name = "Delbut";
            this.Delbut.Size = new System.Drawing.Size(75, 23);
            this.Delbut.TabIndex = 6;
            this.Delbut.Text = "删除";
            this.Delbut.UseVisualStyleBackColor = true;
            this.Delbut.Click += new System.EventHandler(this.Delbut_Click);
            // 
            // Selbut
            // 
            this.Selbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Selbut.Location = new System.Drawing.Point(332, 231);
            this.Selbut.Name = "Selbut";
            this.Selbut.Size = new System.Drawing.Size(75, 23);
            this.Selbut.TabIndex = 7;
            this.Selbut.Text = "选择";
            this.Selbut.UseVisualStyleBackColor = true;
            this.Selbut.Click += new System.EventHandler(this.Selbut_Click);
            // 
            // Closebut
            // 
            this.Closebut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Closebut.Location = new System.Drawing.Point(332, 290);
            this.Closebut.Name = "Closebut";
            this.Closebut.Size = new System.Drawing.Size(75, 23);
            this.Closebut.TabIndex = 8;
            this.Closebut.Text = "关闭";
            this.Closebut.UseVisualStyleBackColor = true;
            this.Closebut.Click += new System.EventHandler(this.Closebut_Click);
            // 
            // GHSForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 322);
            this.Controls.Add(this.Closebut);
            this.Controls.Add(this.Selbut);
            this.Controls.Add(this.Delbut);
            this.Controls.Add(this.Updatabut);
            this.Controls.Add(this.Addbut);
            this.Controls.Add(this.NameBox);
            this.Controls.Add(this.PhoneBox);
            this.Controls.Add(this.GHSBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "GHSForm";
            this.ShowInTaskbar = false;
            this.Text = "供货商";
            this.Load += new System.EventHandler(this.GHSForm_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GHSGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView GHSGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn ghscol;
        private System.Windows.Forms.DataGridViewTextBoxColumn phonecol;
        private System.Windows.Forms.DataGridViewTextBoxColumn namecol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox GHSBox;
        private System.Windows.Forms.TextBox PhoneBox;
        private System.Windows.Forms.TextBox NameBox;
        private System.Windows.Forms.Button Addbut;
        private System.Windows.Forms.Button Updatabut;
        private System.Windows.Forms.Button Delbut;
        private System.Windows.Forms.Button Selbut;
        private System.Windows.Forms.Button Closebut;
    }
}
