/*
 * Edits one stock-in record. The constructor binds the supplier list to the combo box. Load then
 * reads quantity, out quantity, purchase price, unit and supplier for the chosen row, and shows
 * the amount as quantity times price. Enter moves focus from quantity to price to supplier to the
 * save button. Saving turns the supplier text into an id, parses both numbers and writes the
 * record back. updata becomes true only when the update reports a positive result, and the form
 * then closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;

namespace Super
{
    public class XGRKForm : Form
    {
        private IContainer components;
 
        private TextBox RKSLBox;
        private Label label1;
        private Label label2;
        private Label SPDWlab;
        private Label label4;
        private Label label3;
        private TextBox JHDJBox;
        private Button ADDGHSbut;
        private ComboBox GHScombo;
        private Label label5;
        private Label JElab;
        private Button Cancelbut;
        private Button SAVEbut;
        public GroupBox groupBox;

        private SuperDataLib.RKJLClass rkjlclass = null;
        private int rk_id = 0;  //入库记录的id号
        private double rksl = 0.0; //入库数量
        /// <summary>
        /// Read on load and passed back unchanged on save; no control on this form edits it.
        /// </summary>
        private double cksl = 0.0; //出库数量
        private double jhj = 0.0; //进货价
        private string dw = "";        //单位
        private string ghs = "";        //供货商
        /// <summary>
        /// Public flag, set only when UpdataRK returns more than zero.
        /// </summary>
        public bool updata = false;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.Cancelbut = new System.Windows.Forms.Button();
            this.SAVEbut = new System.Windows.Forms.Button();
            this.ADDGHSbut = new System.Windows.Forms.Button();
            this.GHScombo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.JElab = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.JHDJBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SPDWlab = new System.Windows.Forms.Label();
            this.RKSLBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox
            // 
            this.groupBox.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox.Controls.Add(this.Cancelbut);
            this.groupBox.Controls.Add(this.SAVEbut);
            this.groupBox.Controls.Add(this.ADDGHSbut);
            this.groupBox.Controls.Add(this.GHScombo);
            this.groupBox.Controls.Add(this.label5);
            this.groupBox.Controls.Add(this.JElab);
            this.groupBox.Controls.Add(this.label4);
            this.groupBox.Controls.Add(this.label3);
            this.groupBox.Controls.Add(this.JHDJBox);
            this.groupBox.Controls.Add(this.label2);
            this.groupBox.Controls.Add(this.SPDWlab);
            this.groupBox.Controls.Add(this.RKSLBox);
            this.groupBox.Controls.Add(this.label1);
            this.groupBox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox.Location = new System.Drawing.Point(3, 2);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(761, 78);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "修改入库数据";
            // 
            // Cancelbut
            // 
            this.Cancelbut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.Cancelbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancelbut.Location = new System.Drawing.Point(371, 47);
            this.Cancelbut.Name = "Cancelbut";
            this.Cancelbut.Size = new System.Drawing.Size(94, 22);
            this.Cancelbut.TabIndex = 12;
            this.Cancelbut.Text = "取消更改退出";
            this.Cancelbut.UseVisualStyleBackColor = true;
            this.Cancelbut.Click += new System.EventHandler(this.Cancelbut_Click);
            // 
            // SAVEbut
            // 
            this.SAVEbut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.SAVEbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SAVEbut.Location = new System.Drawing.Point(259, 47);
            this.SAVEbut.Name = "SAVEbut";
            this.SAVEbut.Size = new System.Drawing.Size(106, 22);
            this.SAVEbut.TabIndex = 11;
            this.SAVEbut.Text = "确定退出";
            this.SAVEbut.UseVisualStyleBackColor = true;
            this.SAVEbut.Click += new System.EventHandler(this.SAVEbut_Click);
            // 
            // ADDGHSbut
            // 
            this.ADDGHSbut.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.ADDGHSbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ADDGHSbut.Location = new System.Drawing.Point(668, 22);
            this.ADDGHSbut.Name = "ADDGHSbut";
            this.ADDGHSbut.Size = new System.Drawing.Size(87, 20);
            this.ADDGHSbut.TabIndex = 10;
            this.ADDGHSbut.Text = "增加供货商";
            this.ADDGHSbut.UseVisualStyleBackColor = true;
            this.ADDGHSbut.Click += new System.EventHandler(this.ADDGHSbut_Click);
            // 
            // GHScombo
            // 
            this.GHScombo.FormattingEnabled = true;
            this.GHScombo.Location = new System.Drawing.Point(533, 22);
            this.GHScombo.Name = "GHScombo";
            this.GHScombo.Size = new System.Drawing.Size(133, 20);
            this.GHScombo.TabIndex = 9;
            this.GHScombo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GHScombo_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(486, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "供货商";
            // 
            // JElab
            // 
            this.JElab.AutoSize = true;
            this.JElab.Location = new System.Drawing.Point(425, 25);
            this.JElab.Name = "JElab";
            this.JElab.Size = new System.Drawing.Size(29, 12);
            this.JElab.TabIndex = 7;
            this.JElab.Text = "0,00";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(360, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "进货金额:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(312, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "元";
            // 
            // JHDJBox
            // 
            this.JHDJBox.Location = new System.Drawing.Point(248, 20);
            this.JHDJBox.Name = "JHDJBox";
            this.JHDJBox.Size = new System.Drawing.Size(58, 21);
            this.JHDJBox.TabIndex = 4;
            this.JHDJBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.JHDJBox_KeyDown);
            this.JHDJBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.JHDJBox_KeyPress);
            this.JHDJBox.Leave += new System.EventHandler(this.JHDJBox_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(189, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "进货单价";
            // 
            // SPDWlab
            // 
            this.SPDWlab.AutoSize = true;
            this.SPDWlab.Location = new System.Drawing.Point(149, 25);
            this.SPDWlab.Name = "SPDWlab";
            this.SPDWlab.Size = new System.Drawing.Size(17, 12);
            this.SPDWlab.TabIndex = 2;
            this.SPDWlab.Text = "个";
            // 
            // RKSLBox
            // 
            this.RKSLBox.Location = new System.Drawing.Point(68, 20);
            this.RKSLBox.Name = "RKSLBox";
            this.RKSLBox.Size = new System.Drawing.Size(75, 21);
            this.RKSLBox.TabIndex = 1;
            this.RKSLBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RKSLBox_KeyDown);
            this.RKSLBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RKSLBox_KeyPress);
            this.RKSLBox.Leave += new System.EventHandler(this.JHDJBox_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "入库数量";
            // 
            // XGRKForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.ClientSize = new System.Drawing.Size(766, 83);
            this.Controls.Add(this.groupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "XGRKForm";
            this.ShowInTaskbar = false;
            this.Text = "XGRKForm";
            this.Load += new System.EventHandler(this.XGRKForm_Load);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        //无参
        private XGRKForm()
            : this(null, -1)
        {
        }

        /// <summary>
        /// Row index given to GetRKData; it is -1 when the form is built through the parameterless
        /// constructor.
        /// </summary>
        private int selrow = -1;
        //有参函数
        public XGRKForm(SuperDataLib.RKJLClass rkclass, int TBselrow)
        {
            // With a null record object, reading rkjlclass.con throws. The catch then leaves the
            // supplier list unbound, and Load returns early.
            try
            {
                InitializeComponent();
                rkjlclass = rkclass;
                selrow = TBselrow;
                SuperDataLib.GHSClass ghsclass = new SuperDataLib.GHSClass();
                ghsclass.con = rkjlclass.con;
                // The table needs a GHS column for the display text and an id column, whose value
                // becomes SelectedValue when saving.
                GHScombo.DataSource = ghsclass.GetGHSTable();
                GHScombo.DisplayMember = "GHS";
                GHScombo.ValueMember = "id";
                this.BackColor = Color.FromArgb(180, 240, 243); 
            }
            catch (Exception)
            {
            }
        }

        private void XGRKForm_Load(object sender, EventArgs e)
        {
            if (rkjlclass == null)
            {
                return;
            }
            // GetRKData fills the five ref fields and returns the id that UpdataRK later uses.
            // Format "f" uses the culture's default number of decimals; with two, quantity 3 and
            // price 2.5 show as 3.00, 2.50 and an amount of 7.50.
            rk_id = rkjlclass.GetRKData(selrow, ref rksl, ref cksl, ref jhj, ref dw, ref ghs);
            RKSLBox.Text = rksl.ToString("f");
            JHDJBox.Text = jhj.ToString("f");
            JElab.Text = (rksl *jhj).ToString("f");
            GHScombo.Text = ghs;
            SPDWlab.Text = dw;
        }

        private void Cancelbut_Click(object sender, EventArgs e)
        {
            // Closes without saving, so updata stays false.
            this.Close(); 
        }

        //入库数量处理
        private void RKSLBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A point typed into an empty or fully selected box is refused at once, and the return
            // skips the scan below.
            if (RKSLBox.SelectionLength == RKSLBox.Text.Length ||RKSLBox.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return; 
                }  
            }
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8)
            {
                e.Handled = false;
                int iha = 0;
                int isnum = 0;
                bool isSohw = false;
                if (RKSLBox.Text.Length == 0 &&e.KeyChar == '.')
                {
                        e.Handled = true;
                }
                // Same rule as the grid's filter: only one point, and two decimals are enforced
                // near the end of the text. Example: "12.5" with the caret at the end has isnum 1,
                // so a digit is allowed and gives "12.55"; the next digit there is blocked because
                // 5 - 5 < 3.
                for (int j = 0; j < RKSLBox.Text.Length; j++)
                {
                    if (RKSLBox.Text[j] == '.')
                    {
                        iha++;
                        isSohw = true;
                    }
                    if (isSohw)
                    {
                        if (char.IsNumber(RKSLBox.Text[j]) && e.KeyChar != 8)
                        {
                            isnum++;
                        }   
                    }
                    if (iha >= 1 && e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                    if (isnum == 2)
                    {
                        if (char.IsNumber(RKSLBox.Text[j]) && e.KeyChar != 8)
                        {
                            if (RKSLBox.Text.Length - RKSLBox.SelectionStart < 3 && RKSLBox.SelectedText != RKSLBox.Text)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }   
            }
            else
            {
                e.Handled = true;
            }
        }

        //回车确定到进货单价
        private void RKSLBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                JHDJBox.Select();
            }
        }

        //进货单价处理
        private void JHDJBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Price input follows exactly the same rules as the quantity box.
            if (JHDJBox.SelectionLength == JHDJBox.Text.Length || JHDJBox.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }
            if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8)
            {
                e.Handled = false;
                int iha = 0;
                int isnum = 0;
                bool isSohw = false;
                if (JHDJBox.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                for (int j = 0; j < JHDJBox.Text.Length; j++)
                {
                    if (JHDJBox.Text[j] == '.')
                    {
                        iha++;
                        isSohw = true;
                    }
                    if (isSohw)
                    {
                        if (char.IsNumber(JHDJBox.Text[j]) && e.KeyChar != 8)
                        {
                            isnum++;
                        }
                    }
                    if (iha >= 1 && e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                    if (isnum == 2)
                    {
                        if (char.IsNumber(JHDJBox.Text[j]) && e.KeyChar != 8)
                        {
                            if (JHDJBox.Text.Length - JHDJBox.SelectionStart < 3 && JHDJBox.SelectedText != JHDJBox.Text)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        //回车确定到供货商
        private void JHDJBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                GHScombo.Select();
            }
        }

        //回车确定到保存按钮
        private void GHScombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // This only moves focus; saving itself runs from SAVEbut's Click handler.
                SAVEbut.Select();
            }
        }

        //保存
        private void SAVEbut_Click(object sender, EventArgs e)
        {
            try
            {
                // If either number box is blank, nothing is saved and the form stays open.
                if (RKSLBox.Text.Trim().Length == 0 ||JHDJBox.Text.Trim().Length == 0 )
                {
                    return;
                }
                int ghsid = 0;  //供货商
                if (GHScombo.Text.Length >0)
                {
                    // FindStringExact takes the first item whose whole text equals the typed text,
                    // ignoring case; failing that, FindString takes the first item that starts with
                    // it. No match leaves ghsid at 0.
                    int ghsindex = GHScombo.FindStringExact(GHScombo.Text);
                    GHScombo.SelectedIndex = ghsindex != -1 ? ghsindex : GHScombo.FindString(GHScombo.Text);
               if (GHScombo.SelectedIndex == -1)
               {
                   ghsid = 0;
               }
               else
               {
                   // SelectedValue comes from the id column of the matched supplier row.
                   ghsid = Convert.ToInt32(GHScombo.SelectedValue);
               }
                }
                else
                {
                    ghsid = 0;
                }
                rksl = Convert.ToDouble(RKSLBox.Text.Trim());
                jhj = Convert.ToDouble(JHDJBox.Text.Trim());
                // cksl is the value read on load, so the out quantity is written back as it was.
                if (rkjlclass.UpdataRK(rk_id, rksl, cksl, jhj, ghsid) > 0)
                {
                    updata = true;
                }
                this.Close();
            }
            catch (Exception)
            {
            }
        }

        //当文本框失去输入焦点时
        private void JHDJBox_Leave(object sender, EventArgs e)
        {
            try
            {
                double je = 0.0;
                if (RKSLBox.Text == null || JHDJBox.Text == null)
                {
                    JElab.Text = "0.0";
                    return;
                }
                // Both the quantity box and the price box use this handler when they lose focus.
                // An empty or unparsable box makes Convert throw, and the amount label keeps its
                // previous text. Example: 4 and 2.5 give 10.00.
                je = Convert.ToDouble(RKSLBox.Text) * Convert.ToDouble(JHDJBox.Text);
                JElab.Text = je.ToString("f"); 
            }
            catch (Exception)
            {
            }
        }

        //增加供货商
        private void ADDGHSbut_Click(object sender, EventArgs e)
        {
            try
            {
                // The supplier list is reloaded, then the returned name is copied into the text,
                // so saving matches that name against the current list.
                GHSForm ghsform = new GHSForm(rkjlclass.con);
                ghsform.StartPosition = FormStartPosition.CenterScreen;
                // ShowDialog blocks until the supplier form closes; only after that is its ghs
                // field read.
                ghsform.ShowDialog();
                SuperDataLib.GHSClass ghsclass = new SuperDataLib.GHSClass();
                ghsclass.con = rkjlclass.con;
                GHScombo.DataSource = ghsclass.GetGHSTable();
                GHScombo.Text = ghsform.ghs; 
            }
            catch (Exception)
            {
            }
        }


    }

}
