/*
 * Builds a daily slip summary for a chosen date and an optional cashier, showing it on screen and
 * sending it to print. The summary button has the slip table object load the matching rows. It
 * sums their turnover, cost and profit, folds in the day's write-off and counter-return figures,
 * and sets the paging fields. The panel's paint handler draws the page held in curpage from those
 * shared fields, and the previous and next buttons only move curpage and repaint. Printing reads
 * the same loaded rows through a preview dialog, with its own page counters. Load must run before
 * a summary so that rowofpage and the column positions match the panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing.Imaging;

namespace Super
{
    public class RLSHZForm : Form
    {
        //流水表类
        SuperDataLib.LSBBClass lsclass = new SuperDataLib.LSBBClass();
        //流水单对应的位置
        int[] local = new int[] { 100, 200, 300, 380, 460, 520, 580 };

        /// <summary>
        /// Chains to the public constructor with a null connection, so both data objects are given
        /// a null connection.
        /// </summary>
        private RLSHZForm()
            : this((OleDbConnection)null)
        {
        }

        /// <summary>
        /// The connection handed to lsclass here serves every later slip query and draw. A separate
        /// register object is used only to fill the cashier box.
        /// </summary>
        public RLSHZForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            lsclass.con = currentcon;
            SuperDataLib.RegisterClass register = new SuperDataLib.RegisterClass(); ;
            //收银员(工号)
            register.con = currentcon;
            // The box shows ygh and holds ind as its value. The "000" format pads a number such as
            // 7 to "007", which is how cashier numbers are drawn in the rows.
            YGHcomboBox.DataSource = register.GetYGH();
            YGHcomboBox.DisplayMember = "ygh";
            YGHcomboBox.ValueMember = "ind";
            YGHcomboBox.FormatString = "000";
            // With no selection the box text is blank, so the first summary passes null as the
            // cashier. All queries read the box Text, not the ind value.
            YGHcomboBox.SelectedIndex = -1;
        }
        //保留两位小数(四舍五入得到的)
        private double Rund(double vuale)
        {
            // The 0.001 nudge makes exact halves round up. 2.125 becomes 2.126 and rounds to 2.13,
            // where Math.Round's default round-to-even would give 2.12. Negative values shift
            // upward too: -1.005 becomes -1.004 and rounds to -1.00.
            return Math.Round(vuale + 0.001, 2);
        }
        //绘画操作
        private void PaintImage(Graphics g)
        {
            // Headings sit at y 20 and the slip rows start at y 60 with a 30-pixel pitch. With
            // rowofpage 15, page index 1 shows slips 15 to 29 at y 60 to 480.
            g.DrawLine(new Pen(Color.Brown, 2), new Point(0, 0), new Point(Viewpanel.Width, 0));
            g.DrawString("流水单号", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[0], 20));
            g.DrawString("会员卡号", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[1], 20));
            g.DrawString("营业额", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[2], 20));
            g.DrawString("成本", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[3], 20));
            g.DrawString("利润", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[4], 20));
            g.DrawString("收银员", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[5], 20));
            // The column rule starts 50 pixels left of the first column and ends at local[6], past
            // the cashier column.
            g.DrawLine(new Pen(Color.CadetBlue, 1), new Point(local[0] - 50, 48), new Point(local[6], 48));
            int j = 60;
            int i = curpage * rowofpage;
            int bzj = i;
            // Stops after rowofpage rows or at the last slip, whichever comes first. bzj keeps its
            // final value for the test after the loop.
            for (; bzj - i < rowofpage && bzj < rowcount; bzj++)
            {
                j = 60 + (bzj - i) * 30;
                string lsh = null;
                // Cells are fetched by absolute slip index, so a summary must have loaded the rows
                // before this draws anything.
                lsclass.GetLSH(bzj, ref lsh);
                g.DrawString(lsh, new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[0], j));
                string hy = null;
                lsclass.GetHY(bzj, ref hy);
                g.DrawString(hy, new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[1], j));
                // Turnover and cost are sign-flipped, nudged by 0.001 and rounded as in Rund. The
                // row's profit is then the difference of those two rounded figures rather than a
                // fetched value.
                double tem = Math.Round(lsclass.Gethj(bzj) * -1 + 0.001, 2);
                g.DrawString(tem.ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[2], j));
                double tem2 = Math.Round(lsclass.Getcb(bzj) * -1 + 0.001, 2);
                g.DrawString(tem2.ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[3], j));
                double tem3 = tem - tem2;
                g.DrawString(tem3.ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[4], j));
                int ygh = lsclass.GetYGH(bzj);
                // Pads the cashier number to three digits, so 5 prints as "005".
                g.DrawString(ygh.ToString("000"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[5], j));
                g.DrawLine(new Pen(Color.CadetBlue, 1), new Point(local[0] - 50, j + 23), new Point(local[6], j + 23));
            }
            // The write-off and counter-return rows follow the last slip, on the next page when
            // the last page is full, and only when there is at least one slip. They use the next
            // two row slots and are not counted in rowcount.
            if (bzj == rowcount && rowcount > 0 && bzj - i < rowofpage)
            {
                //报损的情况
                j = 60 + (bzj - i) * 30;
                g.DrawString("今日报损商品件数", new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[0], j));
                // The cashier is read at paint time, so these two rows follow the box's current
                // text.
                string usercode = YGHcomboBox.Text;
                double sl = 0.0;
                double je = 0.0;
                if (usercode.Trim().Length != 0)
                {
                    // The returned figure is sign-flipped and goes in the turnover column. The
                    // amount filled through je goes in the cost column.
                    sl = -lsclass.GetBSHJ(dateTimePicker1.Text, usercode, ref je);
                }
                else
                {
                    sl = -lsclass.GetBSHJ(dateTimePicker1.Text, null, ref je);
                }
                // Same 0.001 nudge and two-place rounding as Rund.
                sl = Math.Round(sl + 0.001, 2);
                je = Math.Round(je + 0.001, 2);
                g.DrawString(sl.ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[2], j));
                g.DrawString(je.ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[3], j));
                g.DrawLine(new Pen(Color.CadetBlue, 1), new Point(local[0] - 50, j + 23), new Point(local[6], j + 23));
                //直接退货的情况
                bzj++;
                // bzj was advanced, so this row takes the slot directly below the write-off row.
                j = 60 + (bzj - i) * 30;
                g.DrawString("今日前台直接退货", new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[0], j));
                sl = 0.0;
                je = 0.0;
                if (usercode.Trim().Length != 0)
                {
                    // As for write-offs: the sign-flipped return value goes under turnover and the
                    // ref amount under cost.
                    sl = -lsclass.GetTHJE(dateTimePicker1.Text, usercode, ref je);
                }
                else
                {
                    sl = -lsclass.GetTHJE(dateTimePicker1.Text, null, ref je);
                }
                sl = Math.Round(sl + 0.001, 2);
                je = Math.Round(je + 0.001, 2);
                g.DrawString(sl.ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[2], j));
                g.DrawString(je.ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[3], j));
                g.DrawLine(new Pen(Color.CadetBlue, 1), new Point(local[0] - 50, j + 23), new Point(local[6], j + 23));
            }
        }

        private void Viewpanel_Paint(object sender, PaintEventArgs e)
        {
            // The bitmap takes the form's client size and BackColor. Everything is drawn
            // off-screen first, then copied to the panel in one DrawImage call.
            Rectangle rect = ClientRectangle;
            Bitmap bit = new Bitmap(rect.Width, ClientRectangle.Height);
            Graphics bufferG = Graphics.FromImage(bit);
            bufferG.Clear(BackColor);
            bufferG.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            PaintImage(bufferG);
            Graphics g = e.Graphics;
            g.DrawImage(bit, 0, 0);
            bufferG.Dispose();
            bit.Dispose();
            g.Dispose();
        }
        //营业额的合计
        private double yyehj = 0.0;
        //成本的合计
        private double zcb = 0.0;
        //利润的合计
        private double zlr = 0.0;
        //当前页
        private int curpage = 0;
        //总页码
        private int page = 0;
        //每页显示的行数
        private int rowofpage = 0;
        //总行数
        private int rowcount = 0;

        //汇总操作
        private void HZbut_Click(object sender, EventArgs e)
        {
            // Clears the totals and paging first, so an empty or failed query leaves zeros rather
            // than the previous day's figures.
            try
            {
                yyehj = 0.0;
                zcb = 0.0;
                zlr = 0.0;
                page = 0;
                curpage = 0;
                string tem = YGHcomboBox.Text;
                //如果没有编号的话,我们将收银员置空来查询得到结果   
                if (tem.Trim().Length != 0)
                {
                    // Loads slips for the picker's date text and the cashier text. The returned
                    // count is the bound for every index loop in paint and print.
                    rowcount = lsclass.GetLSDTB(dateTimePicker1.Text, tem);
                }
                else
                {
                    rowcount = lsclass.GetLSDTB(dateTimePicker1.Text, null);
                }
                //页码的获得
                if (rowcount > 0)
                {
                    // One page more than the full pages: 31 slips at 15 rows per page gives 2 full
                    // pages plus 1, so 3 pages; 30 gives 3 too, the last holding only the write-off
                    // and return rows. rowofpage comes from Load; if it is zero the division
                    // throws and the catch shows the settings message.
                    page = rowcount / rowofpage + 1;
                    // For an empty result page stays 0, which makes the previous and next buttons
                    // do nothing.
                    curpage = 0;
                }
                //求总体的值,即是流水单的利润
                for (int k = 0; k < rowcount; k++)
                {
                    // Each slip adds its sign-flipped turnover, cost and profit without rounding.
                    // Only the labels round, through the "f" format: 12.5 plus 3.25 shows as
                    // 15.75.
                    double tep = lsclass.Gethj(k) * -1;
                    yyehj += tep;

                    double tep2 = lsclass.Getcb(k) * -1;
                    zcb += tep2;

                    //得到的利润值
                    double tep3 = lsclass.Getlr(k) * -1;
                    zlr += tep3;
                }
                //计算得到报损的情况
                if (rowcount > 0)
                {
                    //每个人的报损情况以及报损的金额
                    double bssl = 0.0;
                    double bsje = 0.0;
                    // Write-off and return figures join the totals only when at least one slip
                    // exists.
                    if (tem.Trim().Length != 0)//如果没有编号的话,我们将收银员置空来查询得到结果
                    {
                        bssl = -lsclass.GetBSHJ(dateTimePicker1.Text, tem, ref bsje);
                    }
                    else
                    {
                        bssl = -lsclass.GetBSHJ(dateTimePicker1.Text, null, ref bsje);
                    }
                    //计算报损的值
                    zcb += bsje;
                    // The write-off amount raises total cost and lowers total profit by the same
                    // figure.
                    zlr -= bsje;
                    //直接退货的退货金额的情况
                    //每个人的直接退货时的退货情况以及退货金额
                    double thje = 0.0;
                    double cbje = 0.0;
                    if (tem.Trim().Length != 0)//如果没有编号的话,我们将收银员置空来查询得到结果
                    {
                        thje = -lsclass.GetTHJE(dateTimePicker1.Text, tem, ref cbje);
                    }
                    else
                    {
                        thje = -lsclass.GetTHJE(dateTimePicker1.Text, null, ref cbje);
                    }
                    //计算退货的值
                    yyehj += thje;
                    zcb += cbje;
                    double slre = thje - cbje;
                    zlr += slre;
                }
                // The "f" format shows two decimals.
                YYElabel.Text = yyehj.ToString("f");
                CBlabel.Text = zcb.ToString("f");
                LRlabel.Text = zlr.ToString("f");
                YMlabel.Text = page.ToString();
                // Repaints page index 0 with the new rowcount.
                Viewpanel.Invalidate();
                DSlab.Text = rowcount.ToString();
                // Shows page 1 when there are slips and 0 otherwise, in step with the page total
                // in YMlabel.
                int current = 0;
                if (rowcount > 0)
                {
                    current = 1;
                }
                CurPagelabel.Text = current.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show("生成数据前的设置不正确导致程序出错！");
            }

        }

        private void RLSHZForm_Load(object sender, EventArgs e)
        {
            // Counts the 30-pixel rows below the 60-pixel header band: a 518-high panel gives (518
            // - 60) / 30 = 15.
            rowofpage = (Viewpanel.Height - 60) / 30;
            // Column positions are fixed fractions of the panel width. At width 708 they give 100,
            // 200, 300, 380, 460, 520 and 580, the initial array values. They are computed only
            // here, so a later resize keeps them.
            local[0] = Convert.ToInt32(0.14124293785310735 * Viewpanel.Width);
            local[1] = Convert.ToInt32(0.28248587570621468 * Viewpanel.Width);
            local[2] = Convert.ToInt32(0.42372881355932202 * Viewpanel.Width);
            local[3] = Convert.ToInt32(0.53672316384180786 * Viewpanel.Width);
            local[4] = Convert.ToInt32(0.64971751412429377 * Viewpanel.Width);
            local[5] = Convert.ToInt32(0.73446327683615816 * Viewpanel.Width);
            local[6] = Convert.ToInt32(0.81920903954802258 * Viewpanel.Width);
        }

        private void SYbut_Click(object sender, EventArgs e)
        {
            try
            {
                // page is 0 until a summary finds slips, so this returns before any paging.
                if (page == 0)
                {
                    return;
                }
                // Stays on page index 0 rather than going negative, but still refreshes the
                // one-based label.
                if (curpage > 0)
                {
                    curpage--;
                    Viewpanel.Invalidate();
                }
                int current = 0;
                if (rowcount > 0)
                {
                    current = curpage + 1;
                }
                CurPagelabel.Text = current.ToString();
            }
            catch (Exception ex)
            {
            }

        }

        private void XYbut_Click(object sender, EventArgs e)
        {
            try
            {
                if (page == 0)
                {
                    return;
                }
                // page - 1 is the last index. With page 3, curpage goes 0, 1, 2 and then stays.
                if (curpage < page - 1)
                {
                    curpage++;
                    Viewpanel.Invalidate();
                }
                int current = 0;
                if (rowcount > 0)
                {
                    current = curpage + 1;
                }
                CurPagelabel.Text = current.ToString();
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Print paging state, kept apart from curpage and page, so printing does not move the
        /// on-screen page.
        /// </summary>
        private int bzcurpage = 0;
        private int bzintPage = 0;
        private int bzrowofpage = 0;
        private int bzcolofpage = 0;
        private int BZTBrowcount = 0;

        private void Printbut_Click(object sender, EventArgs e)
        {
            // Resets print paging and copies the current row count before the preview dialog runs
            // the document.
            bzcurpage = 0;
            bzintPage = 0;
            bzrowofpage = 0;
            BZTBrowcount = 0;
            BZTBrowcount = rowcount;
            // The dialog prints through printDocument1, which raises PrintPage once per page.
            printPreviewDialog1.ShowDialog();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // Bounds come from the print event: PageBounds centres the title and MarginBounds
                // places everything else.
                Rectangle pagebound = e.PageBounds;
                Rectangle MarginBound = e.MarginBounds;
                Graphics g = e.Graphics;


                // DrawPageOfPT also recomputes bzintPage, so the test below uses the page count
                // from the page just drawn.
                DrawPageOfPT(g, pagebound, MarginBound);
                bzcurpage++;
                if (bzcurpage < bzintPage)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                    //进行合计值的设置
                    string tem = "  合计:        共有项目: " + BZTBrowcount.ToString() + "条         营业额: " + yyehj.ToString("f") + "元          成本: "
                        + zcb.ToString("f") + "元        利润: " + zlr.ToString("f") + "元";
                    // The totals line is placed at the margin height plus 10 from the page top,
                    // below the table area, and only on the last page.
                    g.DrawString(tem, new Font("宋题", 9, FontStyle.Bold), new SolidBrush(Color.Black), MarginBound.X, MarginBound.Height + 10);
                    // Sets the counter back to zero, so the document can run again from page one.
                    bzcurpage = 0;
                }
                g.Dispose();
            }
            catch (Exception ex)
            {
            }

        }

        private void DrawPageOfPT(Graphics g, Rectangle rect, Rectangle Marginrect)
        {
            try
            {
                // Lays out one printed page. A centred title comes first, then a line with the
                // date, cashier and page number. The column headings sit at 0, 25, 50, 65, 80 and
                // 90 percent of the margin width, and rows follow until the remaining height is
                // used.
                Brush bsh = new SolidBrush(Color.Black);
                //总的标题名称
                SizeF span = new SizeF();
                //每一行的起始点
                Point pointof = new Point(Marginrect.Left, Marginrect.Top);
                //表格的标题
                Font tem = new Font("宋题", 12, FontStyle.Bold);
                span = g.MeasureString("日流水单汇总表", tem);
                // Centred across the full page width, not the margin width, at the top margin.
                PointF tempoint = new Point((int)(rect.Width - span.Width) / 2, Marginrect.Top);
                g.DrawString("日流水单汇总表", tem, bsh, tempoint);
                pointof.Y = pointof.Y + (int)span.Height + 10;
                //日期的左边
                string temday = "日期:" + dateTimePicker1.Value.ToShortDateString();
                //小的表,即是副小标
                Font apid = new Font("宋题", 9, FontStyle.Bold);
                g.DrawString(temday, apid, bsh, pointof);
                span = g.MeasureString(temday, apid);//字体的大小
                // Prints the cashier box text as it stands, blank when no cashier was chosen.
                string temof = "收银员:" + YGHcomboBox.Text;
                g.DrawString(temof, apid, bsh, pointof.X + span.Width + 20, pointof.Y);
                //当前的页码
                int damark = bzcurpage + 1;
                string ofPageof = "第" + damark.ToString() + "页";
                g.DrawString(ofPageof, apid, bsh, pointof.X + Marginrect.Width - 80, pointof.Y);
                //划一条线下来,把前面的字体分开来
                g.DrawLine(new Pen(Color.Black, 2), new Point(pointof.X, pointof.Y + 30), new Point(pointof.X + Marginrect.Width, pointof.Y + 30));
                pointof.Y = pointof.Y + 40;
                //进行布局的设定
                int aw = Marginrect.Width;
                g.DrawString("流水单号", apid, bsh, new PointF(pointof.X, pointof.Y));//第一列
                g.DrawString("会员卡号", apid, bsh, new PointF(pointof.X + aw * 25 / 100, pointof.Y));//第二列
                g.DrawString("营业额", apid, bsh, new PointF(pointof.X + aw * 50 / 100, pointof.Y));//第三列
                g.DrawString("成本", apid, bsh, new PointF(pointof.X + aw * 65 / 100, pointof.Y));//第四列
                g.DrawString("利润", apid, bsh, new PointF(pointof.X + aw * 80 / 100, pointof.Y));//第五列
                g.DrawString("收银员", apid, bsh, new PointF(pointof.X + aw * 90 / 100, pointof.Y));//第六列
                // span now holds the date text's size, so its height sets every later row step.
                pointof.Y = pointof.Y + (int)span.Height + 15;
                //在画一条线
                g.DrawLine(new Pen(Color.Black, 2), new Point(pointof.X, pointof.Y), new Point(pointof.X + Marginrect.Width, pointof.Y));
                pointof.Y = pointof.Y + 15;//得到的状态
                //进行矩形区域的设定,用来限制绘画的范围
                Rectangle drawrect = new Rectangle(pointof.X, pointof.Y, Marginrect.Width, Marginrect.Height - pointof.Y);
                // Each row spends the text height plus 15 before its rule and 15 after it. With
                // 12-pixel text, a 700-pixel area holds 700 / 42 = 16 rows.
                int rowheight = (int)span.Height + 30;
                bzrowofpage = drawrect.Height / rowheight;
                //求出打印的页码
                if (bzrowofpage != 0)
                {
                    // Printed pages are counted the same way as on screen: 31 rows at 20 per page
                    // give 2 pages, 40 give 3.
                    bzintPage = BZTBrowcount / bzrowofpage + 1;
                }
                else
                {
                    // With no room for a row, only the headings are drawn and bzintPage keeps its
                    // earlier value.
                    return;
                }
                // First slip index of this printed page: page index 2 at 16 rows starts at slip
                // 32.
                int tempage = bzcurpage * bzrowofpage;//开始的行
                int oo = tempage;
                for (; oo - tempage < bzrowofpage && oo < BZTBrowcount; oo++)
                {
                    //我们需要打印了的内容,是根据下面所设置的代码来的
                    //打印流水单号
                    string lsh = null;
                    lsclass.GetLSH(oo, ref lsh);
                    g.DrawString(lsh, apid, bsh, new PointF(pointof.X, pointof.Y));
                    //打印会员卡号
                    string hy = null;
                    lsclass.GetHY(oo, ref hy);
                    g.DrawString(hy, apid, bsh, new PointF(pointof.X + aw * 25 / 100, pointof.Y));
                    //打印营业额
                    double je = lsclass.Gethj(oo) * -1;
                    // Printed figures go through Rund, unlike the screen, which rounds inline.
                    je = Rund(je);
                    g.DrawString(je.ToString("f"), apid, bsh, new PointF(pointof.X + aw * 50 / 100, pointof.Y));
                    //打印成本
                    double cb = lsclass.Getcb(oo) * -1;
                    cb = Rund(cb);
                    g.DrawString(cb.ToString("f"), apid, bsh, new PointF(pointof.X + aw * 65 / 100, pointof.Y));
                    //打印利润
                    double lr = je - cb;
                    g.DrawString(lr.ToString("f"), apid, bsh, new PointF(pointof.X + aw * 80 / 100, pointof.Y));
                    //打印收银员
                    int ygh = lsclass.GetYGH(oo);
                    g.DrawString(ygh.ToString("000"), apid, bsh, new PointF(pointof.X + aw * 90 / 100, pointof.Y));
                    pointof.Y = pointof.Y + (int)span.Height + 15;
                    //划线
                    g.DrawLine(new Pen(Color.Black, 2), new Point(pointof.X, pointof.Y), new Point(pointof.X + Marginrect.Width, pointof.Y));
                    pointof.Y = pointof.Y + 15;
                }
                // As on screen, the write-off and return rows follow only the last printed slip,
                // on the next page when that one is full, and only when there is at least one slip.
                if (oo == BZTBrowcount && BZTBrowcount > 0 && oo - tempage < bzrowofpage)
                {
                    //打印报损的情况
                    g.DrawString("今日报损商品件数", apid, bsh, new PointF(pointof.X, pointof.Y));
                    string usercode = YGHcomboBox.Text;
                    double bssl = 0.0;
                    double je = 0.0;
                    if (usercode.Trim().Length != 0)//如果没有编号的话,我们将收银员置空来查询得到结果
                    {
                        bssl = -lsclass.GetBSHJ(dateTimePicker1.Text, usercode, ref je);
                    }
                    else
                    {
                        bssl = -lsclass.GetBSHJ(dateTimePicker1.Text, null, ref je);
                    }
                    // The write-off figures get only the "f" format, while the return row below
                    // goes through Rund first.
                    g.DrawString(bssl.ToString("f"), apid, bsh, new PointF(pointof.X + aw * 50 / 100, pointof.Y));
                    g.DrawString(je.ToString("f"), apid, bsh, new PointF(pointof.X + aw * 65 / 100, pointof.Y));
                    pointof.Y = pointof.Y + (int)span.Height + 15;
                    //划线
                    g.DrawLine(new Pen(Color.Black, 2), new Point(pointof.X, pointof.Y), new Point(pointof.X + Marginrect.Width, pointof.Y));
                    pointof.Y = pointof.Y + 15;
                    //打印直接退货的情况
                    g.DrawString("今日前台直接退货", apid, bsh, new PointF(pointof.X, pointof.Y));
                    double thje = 0.0;
                    double cbje = 0.0;
                    if (usercode.Trim().Length != 0)//如果没有编号的话,我们将收银员置空来查询得到结果
                    {
                        thje = -lsclass.GetTHJE(dateTimePicker1.Text, usercode, ref cbje);
                    }
                    else
                    {
                        thje = -lsclass.GetTHJE(dateTimePicker1.Text, null, ref cbje);
                    }
                    // Same nudge-and-round as the slip rows, so the return row matches their
                    // two-place figures.
                    thje = Rund(thje);
                    cbje = Rund(cbje);
                    g.DrawString(thje.ToString("f"), apid, bsh, new PointF(pointof.X + aw * 50 / 100, pointof.Y));
                    g.DrawString(cbje.ToString("f"), apid, bsh, new PointF(pointof.X + aw * 65 / 100, pointof.Y));
                    pointof.Y = pointof.Y + (int)span.Height + 15;
                    //划线
                    g.DrawLine(new Pen(Color.Black, 2), new Point(pointof.X, pointof.Y), new Point(pointof.X + Marginrect.Width, pointof.Y));
                    pointof.Y = pointof.Y + 15;
                }
            }
            catch (Exception ex)
            {
            }

        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires the panel's Paint, the button clicks,
        /// PrintPage and Load. Viewpanel sits at y 116, 708 by 518, and is anchored on all sides,
        /// so it grows with the maximized form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RLSHZForm));
            this.Viewpanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.HZbut = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.YMlabel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.SYbut = new System.Windows.Forms.Button();
            this.XYbut = new System.Windows.Forms.Button();
            this.YGHcomboBox = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label6 = new System.Windows.Forms.Label();
            this.DSlab = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.YYElabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.LRlabel = new System.Windows.Forms.Label();
            this.CBlabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.CurPagelabel = new System.Windows.Forms.Label();
            this.Printbut = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Viewpanel
            // 
            this.Viewpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Viewpanel.BackColor = System.Drawing.SystemColors.Window;
            this.Viewpanel.Location = new System.Drawing.Point(0, 116);
            this.Viewpanel.Name = "Viewpanel";
            this.Viewpanel.Size = new System.Drawing.Size(708, 518);
            this.Viewpanel.TabIndex = 0;
            this.Viewpanel.Paint += new System.Windows.Forms.PaintEventHandler(this.Viewpanel_Paint);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Location = new System.Drawing.Point(232, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(195, 24);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(-3, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "日期:";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.dateTimePicker1.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(33, 72);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(103, 23);
            this.dateTimePicker1.TabIndex = 3;
            // 
            // HZbut
            // 
            this.HZbut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.HZbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.HZbut.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.HZbut.Location = new System.Drawing.Point(286, 72);
            this.HZbut.Name = "HZbut";
            this.HZbut.Size = new System.Drawing.Size(61, 23);
            this.HZbut.TabIndex = 4;
            this.HZbut.Text = "汇总";
            this.HZbut.UseVisualStyleBackColor = true;
            this.HZbut.Click += new System.EventHandler(this.HZbut_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(521, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "共";
            // 
            // YMlabel
            // 
            this.YMlabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.YMlabel.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.YMlabel.Location = new System.Drawing.Point(548, 76);
            this.YMlabel.Name = "YMlabel";
            this.YMlabel.Size = new System.Drawing.Size(33, 17);
            this.YMlabel.TabIndex = 6;
            this.YMlabel.Text = "0";
            this.YMlabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(579, 76);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(21, 14);
            this.label4.TabIndex = 7;
            this.label4.Text = "页";
            // 
            // SYbut
            // 
            this.SYbut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SYbut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SYbut.BackgroundImage")));
            this.SYbut.FlatAppearance.BorderSize = 0;
            this.SYbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SYbut.Location = new System.Drawing.Point(606, 72);
            this.SYbut.Name = "SYbut";
            this.SYbut.Size = new System.Drawing.Size(33, 23);
            this.SYbut.TabIndex = 8;
            this.SYbut.UseVisualStyleBackColor = true;
            this.SYbut.Click += new System.EventHandler(this.SYbut_Click);
            // 
            // XYbut
            // 
            this.XYbut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.XYbut.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("XYbut.BackgroundImage")));
            this.XYbut.FlatAppearance.BorderSize = 0;
            this.XYbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.XYbut.Location = new System.Drawing.Point(675, 73);
            this.XYbut.Name = "XYbut";
            this.XYbut.Size = new System.Drawing.Size(33, 23);
            this.XYbut.TabIndex = 9;
            this.XYbut.UseVisualStyleBackColor = true;
            this.XYbut.Click += new System.EventHandler(this.XYbut_Click);
            // 
            // YGHcomboBox
            // 
            this.YGHcomboBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.YGHcomboBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.YGHcomboBox.FormattingEnabled = true;
            this.YGHcomboBox.Location = new System.Drawing.Point(197, 75);
            this.YGHcomboBox.Name = "YGHcomboBox";
            this.YGHcomboBox.Size = new System.Drawing.Size(83, 20);
            this.YGHcomboBox.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(142, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "收银员:";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.ColumnCount = 10;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.17391F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.82609F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 52F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 51F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 186F));
            this.tableLayoutPanel1.Controls.Add(this.label6, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.DSlab, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label7, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.YYElabel, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label8, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label9, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.LRlabel, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.CBlabel, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 640);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(708, 25);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(37, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(21, 25);
            this.label6.TabIndex = 1;
            this.label6.Text = "单数";
            // 
            // DSlab
            // 
            this.DSlab.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.DSlab.AutoSize = true;
            this.DSlab.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DSlab.Location = new System.Drawing.Point(64, 5);
            this.DSlab.Name = "DSlab";
            this.DSlab.Size = new System.Drawing.Size(14, 14);
            this.DSlab.TabIndex = 2;
            this.DSlab.Text = "0";
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(124, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "营业额";
            // 
            // YYElabel
            // 
            this.YYElabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.YYElabel.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.YYElabel.Location = new System.Drawing.Point(179, 5);
            this.YYElabel.Name = "YYElabel";
            this.YYElabel.Size = new System.Drawing.Size(51, 17);
            this.YYElabel.TabIndex = 4;
            this.YYElabel.Text = "0";
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(258, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 14);
            this.label8.TabIndex = 5;
            this.label8.Text = "成本";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(407, 5);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 14);
            this.label9.TabIndex = 7;
            this.label9.Text = "利润";
            // 
            // LRlabel
            // 
            this.LRlabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LRlabel.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LRlabel.Location = new System.Drawing.Point(448, 5);
            this.LRlabel.Name = "LRlabel";
            this.LRlabel.Size = new System.Drawing.Size(45, 17);
            this.LRlabel.TabIndex = 8;
            this.LRlabel.Text = "0";
            // 
            // CBlabel
            // 
            this.CBlabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.CBlabel.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CBlabel.Location = new System.Drawing.Point(299, 5);
            this.CBlabel.Name = "CBlabel";
            this.CBlabel.Size = new System.Drawing.Size(53, 17);
            this.CBlabel.TabIndex = 6;
            this.CBlabel.Text = "0";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(3, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(26, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "合计:";
            // 
            // CurPagelabel
            // 
            this.CurPagelabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CurPagelabel.Location = new System.Drawing.Point(632, 76);
            this.CurPagelabel.Name = "CurPagelabel";
            this.CurPagelabel.Size = new System.Drawing.Size(46, 17);
            this.CurPagelabel.TabIndex = 13;
            this.CurPagelabel.Text = "0";
            this.CurPagelabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Printbut
            // 
            this.Printbut.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Printbut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Printbut.Font = new System.Drawing.Font("黑体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Printbut.Location = new System.Drawing.Point(353, 72);
            this.Printbut.Name = "Printbut";
            this.Printbut.Size = new System.Drawing.Size(61, 23);
            this.Printbut.TabIndex = 29;
            this.Printbut.Text = "打印";
            this.Printbut.UseVisualStyleBackColor = true;
            this.Printbut.Click += new System.EventHandler(this.Printbut_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // RLSHZForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(708, 666);
            this.Controls.Add(this.Printbut);
            this.Controls.Add(this.CurPagelabel);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.YGHcomboBox);
            this.Controls.Add(this.XYbut);
            this.Controls.Add(this.SYbut);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.YMlabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.HZbut);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Viewpanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RLSHZForm";
            this.Text = "RLSHZForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.RLSHZForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel Viewpanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label YMlabel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button SYbut;
        private System.Windows.Forms.Button XYbut;
        private System.Windows.Forms.ComboBox YGHcomboBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label DSlab;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label YYElabel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label CBlabel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label LRlabel;
        private System.Windows.Forms.Label CurPagelabel;
        public System.Windows.Forms.Button HZbut;
        private System.Windows.Forms.Button Printbut;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
    }
}
