using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pos
{
    partial class BCLSDForm
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCLSDForm));
            this.right = new System.Windows.Forms.Panel();
            this.left = new System.Windows.Forms.Panel();
            this.bottom = new System.Windows.Forms.Panel();
            this.capter = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.YSlabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SSlabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ZLlabel = new System.Windows.Forms.Label();
            this.BCbut = new System.Windows.Forms.Button();
            this.BBCbut = new System.Windows.Forms.Button();
            this.YLbut = new System.Windows.Forms.Button();
            this.KFbut = new System.Windows.Forms.Button();
            this.SMlabel = new System.Windows.Forms.Label();
            this.SZbut = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.XSYcombo = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // right
            // 
            this.right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("right.BackgroundImage")));
            this.right.Location = new System.Drawing.Point(374, 36);
            this.right.Name = "right";
            this.right.Size = new System.Drawing.Size(4, 338);
            this.right.TabIndex = 2;
            // 
            // left
            // 
            this.left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("left.BackgroundImage")));
            this.left.Location = new System.Drawing.Point(0, 36);
            this.left.Name = "left";
            this.left.Size = new System.Drawing.Size(4, 338);
            this.left.TabIndex = 1;
            // 
            // bottom
            // 
            this.bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bottom.BackgroundImage")));
            this.bottom.Location = new System.Drawing.Point(4, 369);
            this.bottom.Name = "bottom";
            this.bottom.Size = new System.Drawing.Size(372, 4);
            this.bottom.TabIndex = 2;
            // 
            // capter
            // 
            this.capter.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("capter.BackgroundImage")));
            this.capter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.capter.Location = new System.Drawing.Point(0, 0);
            this.capter.Name = "capter";
            this.capter.Size = new System.Drawing.Size(378, 36);
            this.capter.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(38, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 39);
            this.label1.TabIndex = 3;
            this.label1.Text = "应收:";
            // 
            // YSlabel
            // 
            this.YSlabel.AutoSize = true;
            this.YSlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.YSlabel.Location = new System.Drawing.Point(140, 89);
            this.YSlabel.Name = "YSlabel";
            this.YSlabel.Size = new System.Drawing.Size(68, 39);
            this.YSlabel.TabIndex = 4;
            this.YSlabel.Text = "0.0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(38, 150);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 39);
            this.label2.TabIndex = 5;
            this.label2.Text = "实收:";
            // 
            // SSlabel
            // 
            this.SSlabel.AutoSize = true;
            this.SSlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SSlabel.Location = new System.Drawing.Point(140, 150);
            this.SSlabel.Name = "SSlabel";
            this.SSlabel.Size = new System.Drawing.Size(68, 39);
            this.SSlabel.TabIndex = 6;
            this.SSlabel.Text = "0.0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(38, 211);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 39);
            this.label3.TabIndex = 7;
            this.label3.Text = "找零:";
            // 
            // ZLlabel
            // 
            this.ZLlabel.AutoSize = true;
            this.ZLlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ZLlabel.Location = new System.Drawing.Point(140, 211);
            this.ZLlabel.Name = "ZLlabel";
            this.ZLlabel.Size = new System.Drawing.Size(68, 39);
            this.ZLlabel.TabIndex = 8;
            this.ZLlabel.Text = "0.0";
            // 
            // BCbut
            // 
            this.BCbut.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BCbut.Location = new System.Drawing.Point(22, 249);
            this.BCbut.Name = "BCbut";
            this.BCbut.Size = new System.Drawing.Size(80, 49);
            this.BCbut.TabIndex = 9;
            this.BCbut.TabStop = false;
            this.BCbut.Text = "现金(X)";
            this.BCbut.UseVisualStyleBackColor = true;
            this.BCbut.Click += new System.EventHandler(this.BCbut_Click);
            this.BCbut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BCbut_KeyDown);
            // 
            // BBCbut
            // 
            this.BBCbut.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BBCbut.Location = new System.Drawing.Point(114, 306);
            this.BBCbut.Name = "BBCbut";
            this.BBCbut.Size = new System.Drawing.Size(154, 57);
            this.BBCbut.TabIndex = 13;
            this.BBCbut.TabStop = false;
            this.BBCbut.Text = "放弃(N)";
            this.BBCbut.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BBCbut.UseVisualStyleBackColor = true;
            this.BBCbut.Click += new System.EventHandler(this.BBCbut_Click);
            this.BBCbut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.BBCbut_KeyDown);
            // 
            // YLbut
            // 
            this.YLbut.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.YLbut.Location = new System.Drawing.Point(108, 249);
            this.YLbut.Name = "YLbut";
            this.YLbut.Size = new System.Drawing.Size(74, 49);
            this.YLbut.TabIndex = 10;
            this.YLbut.TabStop = false;
            this.YLbut.Text = "银联(Y)";
            this.YLbut.UseVisualStyleBackColor = true;
            this.YLbut.Click += new System.EventHandler(this.YLbut_Click);
            this.YLbut.Enter += new System.EventHandler(this.YLbut_Enter);
            this.YLbut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.YLbut_KeyDown);
            this.YLbut.Leave += new System.EventHandler(this.YLbut_Leave);
            // 
            // KFbut
            // 
            this.KFbut.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KFbut.Location = new System.Drawing.Point(188, 249);
            this.KFbut.Name = "KFbut";
            this.KFbut.Size = new System.Drawing.Size(80, 49);
            this.KFbut.TabIndex = 11;
            this.KFbut.TabStop = false;
            this.KFbut.Text = "卡付(K)";
            this.KFbut.UseVisualStyleBackColor = true;
            this.KFbut.Click += new System.EventHandler(this.KFbut_Click);
            this.KFbut.Enter += new System.EventHandler(this.KFbut_Enter);
            this.KFbut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KFbut_KeyDown);
            this.KFbut.Leave += new System.EventHandler(this.KFbut_Leave);
            // 
            // SMlabel
            // 
            this.SMlabel.AutoSize = true;
            this.SMlabel.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SMlabel.Location = new System.Drawing.Point(165, 62);
            this.SMlabel.Name = "SMlabel";
            this.SMlabel.Size = new System.Drawing.Size(47, 12);
            this.SMlabel.TabIndex = 13;
            this.SMlabel.Text = "label4";
            // 
            // SZbut
            // 
            this.SZbut.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SZbut.Location = new System.Drawing.Point(274, 249);
            this.SZbut.Name = "SZbut";
            this.SZbut.Size = new System.Drawing.Size(80, 49);
            this.SZbut.TabIndex = 12;
            this.SZbut.TabStop = false;
            this.SZbut.Text = "赊帐(S)";
            this.SZbut.UseVisualStyleBackColor = true;
            this.SZbut.Click += new System.EventHandler(this.SZbut_Click);
            this.SZbut.Enter += new System.EventHandler(this.SZbut_Enter);
            this.SZbut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SZbut_KeyDown);
            this.SZbut.Leave += new System.EventHandler(this.SZbut_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(30, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 14);
            this.label4.TabIndex = 15;
            this.label4.Text = "销售员(T)";
            // 
            // XSYcombo
            // 
            this.XSYcombo.FormattingEnabled = true;
            this.XSYcombo.Location = new System.Drawing.Point(97, 57);
            this.XSYcombo.Name = "XSYcombo";
            this.XSYcombo.Size = new System.Drawing.Size(62, 20);
            this.XSYcombo.TabIndex = 16;
            this.XSYcombo.TabStop = false;
            this.XSYcombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.XSYcombo_KeyDown);
            this.XSYcombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.XSYcombo_KeyPress);
            this.XSYcombo.Leave += new System.EventHandler(this.XSYcombo_Leave);
            // 
            // BCLSDForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(378, 375);
            this.Controls.Add(this.XSYcombo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.SZbut);
            this.Controls.Add(this.SMlabel);
            this.Controls.Add(this.KFbut);
            this.Controls.Add(this.YLbut);
            this.Controls.Add(this.BBCbut);
            this.Controls.Add(this.BCbut);
            this.Controls.Add(this.ZLlabel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.SSlabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.YSlabel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.right);
            this.Controls.Add(this.bottom);
            this.Controls.Add(this.capter);
            this.Controls.Add(this.left);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BCLSDForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "BCLSDForm";
            this.Activated += new System.EventHandler(this.BCLSDForm_Activated);
            this.Deactivate += new System.EventHandler(this.BCLSDForm_Deactivate);
            this.Load += new System.EventHandler(this.BCLSDForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
