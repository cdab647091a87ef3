namespace pos
{
    partial class JBForm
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
            this.capter = new System.Windows.Forms.Label();
            this.HZlabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.XJBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SMBox = new System.Windows.Forms.TextBox();
            this.SMlab = new System.Windows.Forms.Label();
            this.JBbut = new System.Windows.Forms.Button();
            this.Cancelbut = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // capter
            // 
            this.capter.BackColor = System.Drawing.Color.SteelBlue;
            this.capter.ForeColor = System.Drawing.Color.White;
            this.capter.Location = new System.Drawing.Point(0, 0);
            this.capter.Name = "capter";
            this.capter.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.capter.Size = new System.Drawing.Size(360, 30);
            this.capter.TabIndex = 0;
            this.capter.Text = "交班";
            this.capter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HZlabel
            // 
            this.HZlabel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HZlabel.Location = new System.Drawing.Point(20, 40);
            this.HZlabel.Name = "HZlabel";
            this.HZlabel.Size = new System.Drawing.Size(320, 250);
            this.HZlabel.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 303);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "交班现金(F1)";
            // 
            // XJBox
            // 
            this.XJBox.Location = new System.Drawing.Point(110, 299);
            this.XJBox.Name = "XJBox";
            this.XJBox.Size = new System.Drawing.Size(100, 21);
            this.XJBox.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 333);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "交班说明(F2)";
            // 
            // SMBox
            // 
            this.SMBox.Location = new System.Drawing.Point(110, 329);
            this.SMBox.MaxLength = 50;
            this.SMBox.Name = "SMBox";
            this.SMBox.Size = new System.Drawing.Size(230, 21);
            this.SMBox.TabIndex = 1;
            // 
            // SMlab
            // 
            this.SMlab.ForeColor = System.Drawing.Color.Red;
            this.SMlab.Location = new System.Drawing.Point(20, 360);
            this.SMlab.Name = "SMlab";
            this.SMlab.Size = new System.Drawing.Size(320, 16);
            this.SMlab.TabIndex = 4;
            // 
            // JBbut
            // 
            this.JBbut.Location = new System.Drawing.Point(130, 385);
            this.JBbut.Name = "JBbut";
            this.JBbut.Size = new System.Drawing.Size(95, 25);
            this.JBbut.TabIndex = 2;
            this.JBbut.Text = "交班(F5键)";
            this.JBbut.UseVisualStyleBackColor = true;
            this.JBbut.Click += new System.EventHandler(this.JBbut_Click);
            // 
            // Cancelbut
            // 
            this.Cancelbut.Location = new System.Drawing.Point(245, 385);
            this.Cancelbut.Name = "Cancelbut";
            this.Cancelbut.Size = new System.Drawing.Size(95, 25);
            this.Cancelbut.TabIndex = 3;
            this.Cancelbut.Text = "取消(Esc键)";
            this.Cancelbut.UseVisualStyleBackColor = true;
            this.Cancelbut.Click += new System.EventHandler(this.Cancelbut_Click);
            // 
            // JBForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(360, 420);
            this.Controls.Add(this.Cancelbut);
            this.Controls.Add(this.JBbut);
            this.Controls.Add(this.SMlab);
            this.Controls.Add(this.SMBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.XJBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.HZlabel);
            this.Controls.Add(this.capter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "JBForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "交班";
            this.Load += new System.EventHandler(this.JBForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JBForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label capter;
        private System.Windows.Forms.Label HZlabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox XJBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox SMBox;
        private System.Windows.Forms.Label SMlab;
        private System.Windows.Forms.Button JBbut;
        private System.Windows.Forms.Button Cancelbut;
    }
}
