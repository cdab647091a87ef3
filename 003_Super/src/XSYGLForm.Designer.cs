namespace Super
{
    partial class XSYGLForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.XSGHBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.MCBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SMBox = new System.Windows.Forms.TextBox();
            this.ADDbut = new System.Windows.Forms.Button();
            this.XGbut = new System.Windows.Forms.Button();
            this.DELbut = new System.Windows.Forms.Button();
            this.XSYGridView = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.CXbut = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.HJlabel = new System.Windows.Forms.Label();
            this.MXGridView = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.XSYGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MXGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Text = "工号:";
            // 
            // XSGHBox
            // 
            this.XSGHBox.Location = new System.Drawing.Point(50, 13);
            this.XSGHBox.Name = "XSGHBox";
            this.XSGHBox.Size = new System.Drawing.Size(70, 21);
            this.XSGHBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(130, 17);
            this.label2.Name = "label2";
            this.label2.Text = "名称:";
            // 
            // MCBox
            // 
            this.MCBox.Location = new System.Drawing.Point(168, 13);
            this.MCBox.Name = "MCBox";
            this.MCBox.Size = new System.Drawing.Size(90, 21);
            this.MCBox.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(268, 17);
            this.label3.Name = "label3";
            this.label3.Text = "说明:";
            // 
            // SMBox
            // 
            this.SMBox.Location = new System.Drawing.Point(306, 13);
            this.SMBox.Name = "SMBox";
            this.SMBox.Size = new System.Drawing.Size(170, 21);
            this.SMBox.TabIndex = 3;
            // 
            // ADDbut
            // 
            this.ADDbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ADDbut.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ADDbut.Location = new System.Drawing.Point(490, 11);
            this.ADDbut.Name = "ADDbut";
            this.ADDbut.Size = new System.Drawing.Size(61, 23);
            this.ADDbut.TabIndex = 4;
            this.ADDbut.Text = "增加";
            this.ADDbut.UseVisualStyleBackColor = true;
            this.ADDbut.Click += new System.EventHandler(this.ADDbut_Click);
            // 
            // XGbut
            // 
            this.XGbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.XGbut.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.XGbut.Location = new System.Drawing.Point(557, 11);
            this.XGbut.Name = "XGbut";
            this.XGbut.Size = new System.Drawing.Size(61, 23);
            this.XGbut.TabIndex = 5;
            this.XGbut.Text = "修改";
            this.XGbut.UseVisualStyleBackColor = true;
            this.XGbut.Click += new System.EventHandler(this.XGbut_Click);
            // 
            // DELbut
            // 
            this.DELbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DELbut.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DELbut.Location = new System.Drawing.Point(624, 11);
            this.DELbut.Name = "DELbut";
            this.DELbut.Size = new System.Drawing.Size(61, 23);
            this.DELbut.TabIndex = 6;
            this.DELbut.Text = "删除";
            this.DELbut.UseVisualStyleBackColor = true;
            this.DELbut.Click += new System.EventHandler(this.DELbut_Click);
            // 
            // XSYGridView
            // 
            this.XSYGridView.AllowUserToAddRows = false;
            this.XSYGridView.AllowUserToDeleteRows = false;
            this.XSYGridView.AllowUserToResizeRows = false;
            this.XSYGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.XSYGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.XSYGridView.Location = new System.Drawing.Point(0, 44);
            this.XSYGridView.Name = "XSYGridView";
            this.XSYGridView.ReadOnly = true;
            this.XSYGridView.RowTemplate.Height = 23;
            this.XSYGridView.Size = new System.Drawing.Size(708, 250);
            this.XSYGridView.TabIndex = 7;
            this.XSYGridView.SelectionChanged += new System.EventHandler(this.XSYGridView_SelectionChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 308);
            this.label4.Name = "label4";
            this.label4.Text = "开始日期:";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(80, 304);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker1.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(200, 308);
            this.label5.Name = "label5";
            this.label5.Text = "结束日期:";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(268, 304);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(110, 21);
            this.dateTimePicker2.TabIndex = 9;
            // 
            // CXbut
            // 
            this.CXbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CXbut.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CXbut.Location = new System.Drawing.Point(390, 302);
            this.CXbut.Name = "CXbut";
            this.CXbut.Size = new System.Drawing.Size(86, 23);
            this.CXbut.TabIndex = 10;
            this.CXbut.Text = "查询明细";
            this.CXbut.UseVisualStyleBackColor = true;
            this.CXbut.Click += new System.EventHandler(this.CXbut_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(490, 306);
            this.label6.Name = "label6";
            this.label6.Text = "合计:";
            // 
            // HJlabel
            // 
            this.HJlabel.AutoSize = true;
            this.HJlabel.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HJlabel.Location = new System.Drawing.Point(540, 306);
            this.HJlabel.Name = "HJlabel";
            this.HJlabel.Text = "0";
            // 
            // MXGridView
            // 
            this.MXGridView.AllowUserToAddRows = false;
            this.MXGridView.AllowUserToDeleteRows = false;
            this.MXGridView.AllowUserToResizeRows = false;
            this.MXGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MXGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.MXGridView.Location = new System.Drawing.Point(0, 334);
            this.MXGridView.Name = "MXGridView";
            this.MXGridView.ReadOnly = true;
            this.MXGridView.RowTemplate.Height = 23;
            this.MXGridView.Size = new System.Drawing.Size(708, 332);
            this.MXGridView.TabIndex = 11;
            // 
            // XSYGLForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(708, 666);
            this.Controls.Add(this.MXGridView);
            this.Controls.Add(this.HJlabel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.CXbut);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.XSYGridView);
            this.Controls.Add(this.DELbut);
            this.Controls.Add(this.XGbut);
            this.Controls.Add(this.ADDbut);
            this.Controls.Add(this.SMBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.MCBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.XSGHBox);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "XSYGLForm";
            this.Text = "XSYGLForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.XSYGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MXGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox XSGHBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox MCBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox SMBox;
        private System.Windows.Forms.Button ADDbut;
        private System.Windows.Forms.Button XGbut;
        private System.Windows.Forms.Button DELbut;
        private System.Windows.Forms.DataGridView XSYGridView;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.Button CXbut;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label HJlabel;
        private System.Windows.Forms.DataGridView MXGridView;
    }
}
