namespace pos
{
    partial class HoldRetrieveForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoldRetrieveForm));
            this.GQDdataGridView = new System.Windows.Forms.DataGridView();
            this.DHBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.GDbut = new System.Windows.Forms.Button();
            this.QDbut = new System.Windows.Forms.Button();
            this.Cancelbut = new System.Windows.Forms.Button();
            this.SMlab = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Closepanel = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.GQDdataGridView)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // GQDdataGridView
            // 
            this.GQDdataGridView.AllowUserToAddRows = false;
            this.GQDdataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.GQDdataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GQDdataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.GQDdataGridView.Location = new System.Drawing.Point(10, 50);
            this.GQDdataGridView.Name = "GQDdataGridView";
            this.GQDdataGridView.RowTemplate.Height = 23;
            this.GQDdataGridView.Size = new System.Drawing.Size(348, 293);
            this.GQDdataGridView.TabIndex = 0;
            this.GQDdataGridView.CurrentCellChanged += new System.EventHandler(this.GQDdataGridView_CurrentCellChanged);
            this.GQDdataGridView.Enter += new System.EventHandler(this.GQDdataGridView_Enter);
            this.GQDdataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GQDdataGridView_KeyDown);
            this.GQDdataGridView.Leave += new System.EventHandler(this.GQDdataGridView_Leave);
            // 
            // DHBox
            // 
            this.DHBox.Location = new System.Drawing.Point(73, 387);
            this.DHBox.Name = "DHBox";
            this.DHBox.Size = new System.Drawing.Size(73, 21);
            this.DHBox.TabIndex = 1;
            this.DHBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DHBox_KeyDown);
            this.DHBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DHBox_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 390);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "单号(F1)";
            // 
            // GDbut
            // 
            this.GDbut.Location = new System.Drawing.Point(54, 419);
            this.GDbut.Name = "GDbut";
            this.GDbut.Size = new System.Drawing.Size(91, 23);
            this.GDbut.TabIndex = 3;
            this.GDbut.Text = "挂单(G键)";
            this.GDbut.UseVisualStyleBackColor = true;
            this.GDbut.Click += new System.EventHandler(this.GDbut_Click);
            this.GDbut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GDbut_KeyDown);
            // 
            // QDbut
            // 
            this.QDbut.Location = new System.Drawing.Point(151, 419);
            this.QDbut.Name = "QDbut";
            this.QDbut.Size = new System.Drawing.Size(80, 23);
            this.QDbut.TabIndex = 4;
            this.QDbut.Text = "取单(Q键)";
            this.QDbut.UseVisualStyleBackColor = true;
            this.QDbut.Click += new System.EventHandler(this.QDbut_Click);
            this.QDbut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HoldRetrieveForm_KeyDown);
            // 
            // Cancelbut
            // 
            this.Cancelbut.Location = new System.Drawing.Point(237, 419);
            this.Cancelbut.Name = "Cancelbut";
            this.Cancelbut.Size = new System.Drawing.Size(81, 23);
            this.Cancelbut.TabIndex = 5;
            this.Cancelbut.Text = "退出(Esc键)";
            this.Cancelbut.UseVisualStyleBackColor = true;
            this.Cancelbut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GDbut_KeyDown);
            this.Cancelbut.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Cancelbut_MouseClick);
            // 
            // SMlab
            // 
            this.SMlab.Location = new System.Drawing.Point(162, 390);
            this.SMlab.Name = "SMlab";
            this.SMlab.Size = new System.Drawing.Size(169, 23);
            this.SMlab.TabIndex = 6;
            this.SMlab.Text = "说明";
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.Closepanel);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(370, 36);
            this.panel2.TabIndex = 8;
            this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            // 
            // Closepanel
            // 
            this.Closepanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Closepanel.BackgroundImage")));
            this.Closepanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Closepanel.Location = new System.Drawing.Point(338, 10);
            this.Closepanel.Name = "Closepanel";
            this.Closepanel.Size = new System.Drawing.Size(20, 20);
            this.Closepanel.TabIndex = 0;
            this.Closepanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cancelbut_MouseClick);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(4, 475);
            this.panel3.TabIndex = 9;
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.Location = new System.Drawing.Point(366, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(4, 475);
            this.panel4.TabIndex = 10;
            // 
            // panel5
            // 
            this.panel5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel5.BackgroundImage")));
            this.panel5.Location = new System.Drawing.Point(0, 463);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(370, 4);
            this.panel5.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(14, 346);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(329, 30);
            this.label2.TabIndex = 12;
            this.label2.Text = "在‘单号’框中按上、下键可进入上面列表。在列表中按Del可删除所选行";
            // 
            // HoldRetrieveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(370, 466);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.SMlab);
            this.Controls.Add(this.Cancelbut);
            this.Controls.Add(this.QDbut);
            this.Controls.Add(this.GDbut);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DHBox);
            this.Controls.Add(this.GQDdataGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HoldRetrieveForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "挂单/取单操作";
            this.Load += new System.EventHandler(this.HoldRetrieveForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HoldRetrieveForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.GQDdataGridView)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView GQDdataGridView;
        private System.Windows.Forms.TextBox DHBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button GDbut;
        private System.Windows.Forms.Button QDbut;
        private System.Windows.Forms.Button Cancelbut;
        private System.Windows.Forms.Label SMlab;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel Closepanel;
    }
}
