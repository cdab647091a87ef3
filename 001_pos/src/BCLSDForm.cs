using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace pos
{
    /// <summary>
    /// Checkout dialog. The caller reads PaymentMethod (0 cancel, 1 cash, 2 bank card, 3 member
    /// card, 4 credit) and SalesmanId after it closes.
    /// </summary>
    public partial class BCLSDForm : Form
    {
        public int SalesmanId;
        private IContainer components = null;

        private Panel right;
        private Panel left;
        private Panel bottom;
        private Panel capter;
        private Label label1;
        private Label YSlabel;
        private Label label2;
        private Label SSlabel;
        private Label label3;
        private Label ZLlabel;
        private Button BCbut;
        private Button BBCbut;
        private Button YLbut;
        private Button KFbut;
        private Label SMlabel;
        private Button SZbut;
        private Label label4;
        private ComboBox XSYcombo;
        public SuperDataLib.XSYClass xsyclass = new SuperDataLib.XSYClass();
        private double ys;
        private double ss;
        private double zl;
        private double kfje;
        private bool hysz;

        public int PaymentMethod;

        private BCLSDForm()
            : this(null)
        {
        }

        /// <summary>
        /// A failure while loading the salesperson list is swallowed, so the dialog still opens,
        /// possibly with an empty list.
        /// </summary>
        public BCLSDForm(OleDbConnection currentcon)
        {
            try
            {
                InitializeComponent();
                this.FormClosing += new FormClosingEventHandler(KeySetClosing);
                xsyclass.con = currentcon;
                // DisplayMember and ValueMember are set after DataSource. The typed number is
                // matched on "xsgh", and "id" becomes SalesmanId.
                XSYcombo.DataSource = xsyclass.GetXSYGH();
                XSYcombo.DisplayMember = "xsgh";
                XSYcombo.ValueMember = "id";
            }
            catch (Exception er)
            { ;}
        }

        /// <summary>
        /// Call this before the form is shown, because Load copies these values into the labels and
        /// button states. ye is the member card balance, and sz enables the credit button.
        /// </summary>
        public void SetYsSs(double orgys, double orgss, double orgzl, double ye, bool sz)
        {
            ys = orgys;
            ss = orgss;
            zl = orgzl;
            kfje = ye;
            this.hysz = sz;
        }

        /// <summary>
        /// Shared key handler for every button and the salesperson box. It returns true when the
        /// key was consumed; only XSYcombo_KeyDown uses the result, to mark the key handled. Letter
        /// keys only move focus; the dialog closes on a button click or on Escape.
        /// </summary>
        public bool F1_F12Handle(Keys keycode)
        {
            Boolean result;
            try
            {
                result = false;
                switch (keycode)
                {
                    // N and Escape both leave PaymentMethod at 0, but only Escape closes. N just
                    // focuses the cancel button.
                    case Keys.N:
                        {
                            PaymentMethod = 0;
                            result = true;
                            this.BBCbut.Select();
                            break;
                        }
                    case Keys.X:
                        {
                            PaymentMethod = 1;
                            result = true;
                            this.BCbut.Select();
                            break;
                        }
                    case Keys.Y:
                        {
                            PaymentMethod = 2;
                            result = true;
                            this.YLbut.Select();
                            break;
                        }
                    case Keys.K:
                        {
                            // Member card and credit keys do nothing while their button is
                            // disabled, so a disabled method can't be picked by key.
                            if (KFbut.Enabled)
                            {
                                PaymentMethod = 3;
                                result = true;
                                this.KFbut.Select();
                            }
                            break;
                        }
                    case Keys.S:
                        {
                            if (SZbut.Enabled)
                            {
                                PaymentMethod = 4;
                                result = true;
                                this.SZbut.Select();
                            }
                            break;
                        }
                    case Keys.T:
                        {
                            result = true;
                            this.XSYcombo.Select();
                            break;
                        }
                    case Keys.Escape:
                        {
                            PaymentMethod = 0;
                            result = true;
                            Close();
                            break;
                        }
                    default:
                        {
                            result = false;
                            break;
                        }

                }
            }
            catch (Exception er)
            {
                // An exception is reported as consumed, so the salesperson box does not act on the
                // key as well.
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Enter/Leave highlighting for the cash and cancel buttons is wired here. The other
        /// buttons get theirs in the designer.
        /// </summary>
        private void BCLSDForm_Load(object sender, EventArgs e)
        {
            try
            {
                this.StartPosition = FormStartPosition.CenterParent;
                this.BCbut.Enter += new EventHandler(BCBut_Enter);
                this.BCbut.Leave += new EventHandler(BCbut_Leave);

                this.BBCbut.Enter += new EventHandler(BBCbut_Enter);
                this.BBCbut.Leave += new EventHandler(BBCbut_Leave);

                // "f" prints two decimals, e.g. 12.5 shows as "12.50".
                this.YSlabel.Text = ys.ToString("f");
                this.SSlabel.Text = ss.ToString("f");
                this.ZLlabel.Text = zl.ToString("f");
                // With credit allowed, this returns early. The member card button then keeps its
                // designer state (enabled), and the salesperson text is not cleared.
                if (hysz)
                {
                    SZbut.Enabled = true;
                    this.SMlabel.Text = null;
                    return;
                }
                else
                {
                    SZbut.Enabled = false;
                    // A balance of 0 means no card, so no warning is shown. Example: ys 100, kfje
                    // 60 shows a note to pay the other 40.00 in cash.
                    if (kfje != 0 && kfje < ys)
                    {
                        Double dxje = ys - kfje;
                        String sm = String.Format("注意:会员卡余额不足,需另付{0}元现金!", dxje.ToString("f"));
                        this.SMlabel.Text = sm;
                    }
                    else
                        this.SMlabel.Text = null;
                }
                // A zero or negative balance disables card payment, even when it could cover part
                // of the amount.
                if (kfje <= 0)
                {
                    this.KFbut.Enabled = false;
                }
                else
                {
                    this.KFbut.Enabled = true;
                }
                XSYcombo.Text = null;
            }
            catch (Exception er)
            { ;}
        }

        private void BCBut_Enter(object sender, EventArgs e)
        {
            BCbut.BackColor = Color.Yellow;
        }

        private void BCbut_Leave(object sender, EventArgs e)
        {
            this.BCbut.BackColor = this.BackColor;
        }

        private void BBCbut_Enter(object sender, EventArgs e)
        {
            BBCbut.BackColor = Color.Yellow;
        }

        private void BBCbut_Leave(object sender, EventArgs e)
        {
            this.BBCbut.BackColor = this.BackColor;
        }

        private void BCbut_Click(object sender, EventArgs e)
        {
            PaymentMethod = 1;
            this.Close();
        }

        private void BCbut_KeyDown(object sender, KeyEventArgs e)
        {
            F1_F12Handle(e.KeyCode);
        }

        private void BBCbut_Click(object sender, EventArgs e)
        {
            PaymentMethod = 0;
            this.Close();
        }

        private void BBCbut_KeyDown(object sender, KeyEventArgs e)
        {
            F1_F12Handle(e.KeyCode);
        }

        /// <summary>
        /// Only the cash and cancel highlights are reset here. The other buttons clear theirs on
        /// Leave.
        /// </summary>
        private void BCLSDForm_Deactivate(object sender, EventArgs e)
        {
            BCbut.BackColor = this.BackColor;
            BBCbut.BackColor = this.BackColor;
        }

        /// <summary>
        /// Every time the form is activated, focus returns to cash. Select fires BCbut's Enter,
        /// which already turns it yellow.
        /// </summary>
        private void BCLSDForm_Activated(object sender, EventArgs e)
        {
            try
            {
                BCbut.Select();
                this.ActiveControl.BackColor = Color.Yellow;
            }
            catch (Exception er)
            {
                ;
            }
        }

        private void YLbut_Click(object sender, EventArgs e)
        {
            PaymentMethod = 2;
            this.Close();
        }

        private void KFbut_Click(object sender, EventArgs e)
        {
            PaymentMethod = 3;
            this.Close();
        }

        private void YLbut_Enter(object sender, EventArgs e)
        {
            YLbut.BackColor = Color.Yellow;
        }

        private void YLbut_Leave(object sender, EventArgs e)
        {
            this.YLbut.BackColor = this.BackColor;
        }

        private void KFbut_Enter(object sender, EventArgs e)
        {
            KFbut.BackColor = Color.Yellow;
        }

        private void KFbut_Leave(object sender, EventArgs e)
        {
            this.KFbut.BackColor = this.BackColor;
        }

        private void SZbut_Enter(object sender, EventArgs e)
        {
            SZbut.BackColor = Color.Yellow;
        }

        private void SZbut_Leave(object sender, EventArgs e)
        {
            this.SZbut.BackColor = this.BackColor;
        }

        private void SZbut_Click(object sender, EventArgs e)
        {
            PaymentMethod = 4;
            this.Close();
        }

        private void YLbut_KeyDown(object sender, KeyEventArgs e)
        {
            F1_F12Handle(e.KeyCode);
        }

        private void KFbut_KeyDown(object sender, KeyEventArgs e)
        {
            F1_F12Handle(e.KeyCode);
        }

        private void SZbut_KeyDown(object sender, KeyEventArgs e)
        {
            F1_F12Handle(e.KeyCode);
        }

        private void XSYcombo_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (F1_F12Handle(e.KeyCode))
                {
                    e.Handled = true;
                    return;
                }
                // Up, Down or Enter finishes the salesperson entry and returns focus to cash. A
                // blank entry is cleared first, so no salesperson is recorded.
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
                {
                    if (String.IsNullOrWhiteSpace(XSYcombo.Text))
                    {
                        XSYcombo.Text = null;
                        SMlabel.Text = null;
                    }
                    BCbut.Select();
                    return;
                }
            }
            catch (Exception er)
            { ;}
        }

        private void XSYcombo_Leave(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(XSYcombo.Text))
                {
                    XSYcombo.SelectedIndex = -1;
                    SMlabel.Text = null;
                    return;
                }
                // If no number equals the typed text, FindStringExact gives -1 and SelectedValue
                // is null. Convert.ToInt32(null) is 0, which shows the error and keeps focus in
                // the box.
                XSYcombo.SelectedIndex = XSYcombo.FindStringExact(XSYcombo.Text);
                int index = Convert.ToInt32(XSYcombo.SelectedValue);
                if (index == 0)
                {
                    SMlabel.Text = "销售员号错误";
                    XSYcombo.Select();
                }
                else
                    SMlabel.Text = null;
            }
            catch (Exception er)
            { ;}
        }

        private void XSYcombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace and Enter can be typed. Salesperson numbers are numeric.
            if ((char.IsNumber(e.KeyChar) || e.KeyChar == 0x08 || e.KeyChar == (char)Keys.Return) == false)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Runs on every close, including cancel. A blank box gives 0; otherwise the number equal
        /// to the text supplies the id, and an unknown number gives 0. A failed lookup leaves
        /// SalesmanId as it was.
        /// </summary>
        private void KeySetClosing(Object sender, FormClosingEventArgs e)
        {
            try
            {
                if (String.IsNullOrWhiteSpace(XSYcombo.Text))
                {
                    SalesmanId = 0;
                    return;
                }
                XSYcombo.SelectedIndex = XSYcombo.FindStringExact(XSYcombo.Text);
                SalesmanId = Convert.ToInt32(XSYcombo.SelectedValue);
            }
            catch (Exception er)
            {
                ;
            }
        }
    }
}
