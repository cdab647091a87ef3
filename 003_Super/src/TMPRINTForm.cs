/*
 * Builds a Code39 barcode image from the barcode box, captioned with the name and price plus "元",
 * then shows it in a panel or prints it through a preview dialog. The last image is kept in mImage
 * so the panel's Paint handler can redraw it. The display button draws it at once, and the print
 * handler rebuilds it from the current text. A key filter limits the price box to digits, one
 * point and backspace.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Super
{
    public partial class TMPRINTForm : Form
    {
        /// <summary>
        /// Stays null until the display button or a print page builds an image, so Paint draws
        /// nothing before then.
        /// </summary>
        private Bitmap mImage=null;  //条形码图片

        public TMPRINTForm()
        {
            InitializeComponent();
        }

        //绘图 记录绘图图像
        private void TMViewpanel_Paint(object sender, PaintEventArgs e)
        {
            if (mImage != null)
            {
                Graphics g = e.Graphics;
                g.DrawImage(mImage, 0, 0);
                g.Dispose();
            }
        }

        //实时显示条码
        private void TMViewbut_Click(object sender, EventArgs e)
        {
            // Blank barcode text leaves the panel and mImage unchanged.
            if ((TMBox.Text == null) || (TMBox.Text.Trim().Length == 0)) return;

            Graphics g = TMViewpanel.CreateGraphics();
            Code39 gg=new Code39();
            // For example, name "Cola" and price "3.5" give the caption "Cola   3.5元".
            string mc = MCBox.Text.Trim()+"   "+JGBox.Text.Trim()+"元";
            mImage = gg.CreateBarCode(TMBox.Text.Trim(), TMBox.Text.Trim(), mc, 0, 0);

            g.DrawImage(mImage, 0, 0);
            g.Dispose();
        }

        //JGBox只读取数字
        private void JGBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // An empty or fully selected box rejects a leading '.'.
            if (JGBox.SelectionLength == JGBox.Text.Length || JGBox.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }
            // Char 8 is backspace; any other key falls through to the rejection at the end.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8)
            {
                e.Handled = false;
                int xiaoshudianshu = 0;
                int xiaoshuhoushudianshu = 0;
                bool qianmianshixaioshudian = false;
                if (JGBox.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }

                // A second '.' is rejected; with two decimals typed and the cursor near the end,
                // digits stop, e.g. "3.50" with the cursor at 4 gives 4-4=0<3.
                for (int i = 0; i < JGBox.Text.Length; i++)
                {
                    if (JGBox.Text[i] == '.')
                    {
                        xiaoshudianshu++;
                        qianmianshixaioshudian = true;
                    }
                    if (qianmianshixaioshudian && Char.IsNumber(JGBox.Text[i]) && e.KeyChar != (char)8)
                    {
                        xiaoshuhoushudianshu++;
                    }
                    if (xiaoshudianshu >= 1 && e.KeyChar == '.') e.Handled = true;

                    if (xiaoshuhoushudianshu == 2 && Char.IsNumber(JGBox.Text[i]) && e.KeyChar != (char)8 && JGBox.Text.Length - JGBox.SelectionStart < 3 && JGBox.SelectedText != JGBox.Text)
                    {
                        e.Handled = true;
                    }

                }
                return;
            }

            e.Handled = true;
        }

        //打印条码
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Blank barcode text leaves the page empty.
            if ((TMBox.Text == null) || (TMBox.Text.Trim().Length == 0)) return;

            Graphics g = e.Graphics;
            Code39 gg = new Code39();
            string mc = MCBox.Text.Trim()+"   "+JGBox.Text.Trim()+"元";
            mImage = gg.CreateBarCode(TMBox.Text.Trim(), TMBox.Text.Trim(), mc, 0, 0);
            g.DrawImage(mImage, 0, (float)0);
            g.Dispose();
        }

        //打印
        private void PrintTMbut_Click(object sender, EventArgs e)
        {
            // The dialog is bound to printDocument1, so previewing raises PrintPage.
            printPreviewDialog1.ShowDialog();
        }


    }
}
