/*
 * Builds a monthly sales summary from the connection passed to the constructor and shows it both
 * on screen and in print. HZbut_Click asks the shared SPHZClass instance to load the rows for the
 * chosen year, month and optional cashier, then sums revenue, cost and profit and works out the
 * page count. PaintImage and DrawPageOfPT read those same loaded rows by index through the same
 * getter calls, so nothing draws anything meaningful until a summary has been run. RLSHZForm_Load
 * must run first, because it sets the rows-per-page and column positions that the summary and
 * screen paging use. Printing keeps its own paging fields (the bz ones), so on-screen paging is
 * never disturbed by a print run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using SuperDataLib;
using System.Drawing.Printing;

namespace Super
{
    public partial class YSSPHZForm : Form
    {
        /// <summary>
        /// 当前页面
        /// </summary>
        private int curpage = 0;
        /// <summary>
        /// 总页数
        /// </summary>
        private int page = 0;
        /// <summary>
        /// 每页行数
        /// </summary>
        private int rowofpage = 0;
        /// <summary>
        /// 数据行总数
        /// </summary>
        private int rowcount = 0;
        /// <summary>
        /// Holds the loaded summary rows; HZbut_Click fills it, and both drawing paths read rows
        /// from it by index.
        /// </summary>
        SPHZClass lsclass = new SPHZClass();
        /// <summary>
        /// 营业额合计
        /// </summary>
        private double yyehj = 0;
        /// <summary>
        /// Cost and profit totals across every loaded row, summed and rounded in HZbut_Click and
        /// reused for the printed totals line.
        /// </summary>
        private double zcb = 0;
        private double zlr = 0;
        /// <summary>
        /// Print-only paging state: current printed page, printed page count, rows per printed page
        /// and the row count frozen when printing starts.
        /// </summary>
        private int bzcurpage = 0;
        private int bzintPage = 0;
        private int bzrowofpage = 0;
        private int BZTBrowcount = 0;
        /// <summary>
        /// X positions of the on-screen columns; RLSHZForm_Load overwrites all nine, scaled to the
        /// panel width.
        /// </summary>
        int[] local = new int[] { 0, 100, 140, 180, 360, 440, 490, 570, 630 };

        /// <summary>
        /// Chains to the public constructor with a null connection.
        /// </summary>
        private YSSPHZForm()
            : this(null)
        {
        }

        public YSSPHZForm(OleDbConnection currentcon)
        {
            // Controls must exist before the combo box and the data object can be wired up.
            InitializeComponent();
            lsclass.con = currentcon;
            RegisterClass lsgh = new RegisterClass();
            lsgh.con = currentcon;
            // Cashier list comes from RegisterClass on the same connection; each item shows its
            // ygh value and carries its ind value.
            YGHcomboBox.DataSource = lsgh.GetYGH();
            YGHcomboBox.DisplayMember = "ygh";
            YGHcomboBox.ValueMember = "ind";
            // With formatting enabled, numeric display values are padded to three digits, e.g. 7
            // shows as 007.
            YGHcomboBox.FormatString = "000";
            // Starts with no cashier selected, so an untouched box leaves the text empty and the
            // summary covers all cashiers.
            YGHcomboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Adds 0.001 before rounding to two decimals so values ending in 5 go up: 2.345 becomes
        /// 2.346 and then 2.35. For negatives the nudge works toward zero: -2.345 becomes -2.344
        /// and then -2.34.
        /// </summary>
        private double Rund(double vuale)
        {
            return Math.Round(vuale + 0.001, 2);
        }
        /// <summary>
        /// Draws one screen page: a header row at y 20, a rule at y 48, then up to rowofpage data
        /// rows starting at y 60, 30 pixels apart. Any exception stops drawing silently, leaving
        /// whatever was already drawn.
        /// </summary>
        private void PaintImage(Graphics g)
        {
            try
            {
                g.DrawLine(new Pen(Color.Brown, 2), new Point(0, 0), new Point(Viewpanel.Width, 0));
                g.DrawString("商品名称", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[0], 20));
                g.DrawString("单位", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[1], 20));
                g.DrawString("售出数量", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[2], 20));
                g.DrawString("说明", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[3], 20));
                g.DrawString("平均售价", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[4], 20));
                g.DrawString("营业额", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[5], 20));
                g.DrawString("进货成本", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[6], 20));
                g.DrawString("利润", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[7], 20));
                g.DrawLine(new Pen(Color.CadetBlue, 1), new Point(local[0], 48), new Point(local[7] + 50, 48));
                int y = 60;
                // Index of the first row on the current page; with 15 rows per page, page 2
                // (curpage 1) shows rows 15 to 29.
                int firstindex = curpage * rowofpage;
                // Stops at the page size or at the last loaded row, whichever comes first, so the
                // final page can be short.
                for (int i = firstindex; i - firstindex < rowofpage && i < rowcount; i++)
                {
                    y = 60 + (i - firstindex) * 30;
                    String lsstr = null;
                    lsclass.GetSPMC(i, ref lsstr);
                    g.DrawString(lsstr, new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[0], y));
                    String lsstr1 = null;
                    lsclass.GetDW(i, ref lsstr1);
                    g.DrawString(lsstr1, new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[1], y));
                    double slv = lsclass.GetSL(i);
                    slv = Rund(slv);
                    g.DrawString(slv.ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[2], y));
                    String lsstr2 = null;
                    lsclass.GetBS(i, ref lsstr2);
                    g.DrawString(lsstr2, new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[3], y));
                    // The stored total is negated to get the revenue shown; a stored -25.50
                    // displays as 25.50.
                    double lshj = lsclass.Gethj(i) * -1;
                    double pjj = 0;
                    // With a quantity of zero the average price stays 0 instead of dividing by
                    // zero.
                    if (slv != 0)
                    {
                        pjj = lshj / slv;
                    }
                    lshj = Rund(lshj);
                    pjj = Rund(pjj);
                    g.DrawString(pjj.ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[4], y));
                    g.DrawString(lshj.ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[5], y));
                    double lscb = lsclass.Getcb(i);
                    lscb = Rund(lscb);
                    g.DrawString(lscb.ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[6], y));
                    // Profit is the difference of the two already-rounded values; for revenue
                    // 25.50 and cost 18.20 it shows 7.30.
                    double fdj = lshj - lscb;
                    g.DrawString(fdj.ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[7], y));
                    g.DrawLine(new Pen(Color.CadetBlue, 1), new Point(local[0], y + 23), new Point(local[7] + 50, y + 23));
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Draws the page into an off-screen bitmap first and then copies it onto the panel in one
        /// call.
        /// </summary>
        private void Viewpanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The bitmap is sized from the form's client area rather than the panel, so it is
                // at least as large as the panel.
                Rectangle rect = this.ClientRectangle;
                Bitmap bit = new Bitmap(rect.Width, this.ClientRectangle.Height);
                Graphics bitgraph = Graphics.FromImage(bit);
                bitgraph.Clear(this.BackColor);
                bitgraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                PaintImage(bitgraph);
                Graphics graphics = e.Graphics;
                graphics.DrawImage(bit, 0, 0);
                bitgraph.Dispose();
                bit.Dispose();
                graphics.Dispose();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Runs the summary: resets totals and paging, loads rows for the chosen month and cashier,
        /// sums the totals, then refreshes the labels and repaints. If the year or month text is
        /// not a valid number, the conversion throws and the empty catch leaves the labels showing
        /// their old values, even though the totals have already been reset.
        /// </summary>
        private void HZbut_Click(object sender, EventArgs e)
        {
            try
            {
                yyehj = 0;
                zcb = 0;
                zlr = 0;
                page = 0;
                curpage = 0;
                String lsygh = YGHcomboBox.Text;
                // Last day of the chosen month, e.g. 29 for 2024-2.
                int day = DateTime.DaysInMonth(Convert.ToInt32(NDcomboBox.Text), Convert.ToInt32(YFcomboBox.Text));

                // Date strings are unpadded, e.g. 2024-2-29 and 2024-2-1. The first day is passed
                // first and the last day second.
                String lsksrq = String.Format("{0}-{1}-{2}", NDcomboBox.Text, YFcomboBox.Text, day.ToString());
                String lsjsrq = String.Format("{0}-{1}-1", NDcomboBox.Text, YFcomboBox.Text);
                // A blank or whitespace cashier text passes null, which asks for every cashier.
                if (lsygh.Trim().Length != 0)
                {
                    rowcount = lsclass.GetSPYHZTB(lsjsrq, lsksrq, lsygh);
                }
                else
                {
                    rowcount = lsclass.GetSPYHZTB(lsjsrq, lsksrq, null);
                }
                if (rowcount > 0)
                {
                    // Rounds the page count up: 31 rows at 15 per page gives 2 full pages plus 1
                    // row, so 3 pages.
                    page = rowcount / rowofpage;
                    if (rowcount % rowofpage > 0)
                    {
                        page++;
                    }
                    curpage = 0;
                }
                // Totals use every loaded row, not just the current page, with the same negation
                // and profit rule as PaintImage.
                for (int i = 0; i < rowcount; i++)
                {
                    double lsjj = lsclass.Gethj(i) * -1;
                    yyehj += lsjj;
                    double lscb = lsclass.Getcb(i);
                    zcb += lscb;
                    double fdj = lsjj - lscb;
                    zlr += fdj;
                }
                // Totals are summed unrounded and rounded only once at the end.
                yyehj = Rund(yyehj);
                zcb = Rund(zcb);
                zlr = Rund(zlr);
                YYElabel.Text = yyehj.ToString("f");
                CBlabel.Text = zcb.ToString("f");
                LRlabel.Text = zlr.ToString("f");
                YMlabel.Text = page.ToString();
                Viewpanel.Invalidate();
                DSlab.Text = rowcount.ToString();
                // Shows page 1 when there are rows and 0 when the result is empty, so the display
                // matches page being 0.
                int curpagecount = 0;
                if (rowcount > 0)
                {
                    curpagecount = 1;
                }
                CurPagelabel.Text = curpagecount.ToString();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Sets up screen paging and column layout; it must run before any summary because
        /// HZbut_Click divides by rowofpage.
        /// </summary>
        private void RLSHZForm_Load(object sender, EventArgs e)
        {
            // Panel height minus the 60-pixel header, divided by the 30-pixel row step: at the
            // designed height of 518 this gives 15 rows.
            rowofpage = (Viewpanel.Height - 60) / 30;
            // Positions are designed for a 708-pixel width and scaled by the actual width; at
            // width 1416, 50 becomes 100.
            local[0] = Convert.ToInt32(50 / 708.0 * Viewpanel.Width);
            local[1] = Convert.ToInt32(150 / 708.0 * Viewpanel.Width);
            local[2] = Convert.ToInt32(190 / 708.0 * Viewpanel.Width);
            local[3] = Convert.ToInt32(270 / 708.0 * Viewpanel.Width);
            local[4] = Convert.ToInt32(410 / 708.0 * Viewpanel.Width);
            local[5] = Convert.ToInt32(460 / 708.0 * Viewpanel.Width);
            local[6] = Convert.ToInt32(540 / 708.0 * Viewpanel.Width);
            local[7] = Convert.ToInt32(620 / 708.0 * Viewpanel.Width);
            local[8] = Convert.ToInt32(680 / 708.0 * Viewpanel.Width);
            // Defaults the year and month boxes to today; a year outside the listed range leaves
            // the year box unchanged.
            NDcomboBox.Text = DateTime.Now.Year.ToString();
            YFcomboBox.Text = DateTime.Now.Month.ToString();
        }

        /// <summary>
        /// Moves to the previous screen page; it does nothing until a summary with at least one
        /// page exists.
        /// </summary>
        private void SYbut_Click(object sender, EventArgs e)
        {
            try
            {
                if (page == 0)
                {
                    return;
                }
                // Stops at the first page, so curpage never goes below 0.
                if (curpage > 0)
                {
                    curpage--;
                    Viewpanel.Invalidate();
                }
                int curpagecount = 0;
                if (rowcount > 0)
                {
                    curpagecount = curpage + 1;
                }
                CurPagelabel.Text = curpagecount.ToString();
            }
            catch (Exception ex)
            { }
        }

        private void XYbut_Click(object sender, EventArgs e)
        {
            try
            {
                if (page == 0)
                {
                    return;
                }
                // Stops at the last page, so curpage stays within 0 to page - 1.
                if (curpage < page - 1)
                {
                    curpage++;
                    Viewpanel.Invalidate();
                }
                int curpagecount = 0;
                if (rowcount > 0)
                {
                    curpagecount = curpage + 1;
                }
                CurPagelabel.Text = curpagecount.ToString();
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Resets print paging and freezes the current row count before opening the preview, which
        /// then raises PrintPage once for each page.
        /// </summary>
        private void Printbut_Click(object sender, EventArgs e)
        {
            bzcurpage = 0;
            bzintPage = 0;
            bzrowofpage = 0;
            BZTBrowcount = 0;
            BZTBrowcount = rowcount;
            printPreviewDialog1.ShowDialog();
        }
        /// <summary>
        /// Prints one page per call. Only the last page gets the totals line, and it continues
        /// while the printed page counter is below the page count that DrawPageOfPT computes.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                Rectangle pagebounds = e.PageBounds;//纸张边界
                Rectangle margin = e.MarginBounds;//排版边界
                Graphics g = e.Graphics;
                // Must run before the comparison below, since it sets bzintPage for this page
                // size; on the first call bzintPage is still 0.
                DrawPageOfPT(g, pagebounds, margin);
                bzcurpage++;
                // With 0 rows, bzintPage is 0, so the first call ends the document after one page
                // that has headers and totals but no data rows.
                if (bzcurpage < bzintPage)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                    // Uses the totals from the last summary, not recomputed from the printed rows.
                    String lsstr = "  合计:        共有项目: " + BZTBrowcount.ToString() + "条         营业额: " + yyehj.ToString("f") + "元          成本: " + zcb.ToString("f") + "元        利润: " + zlr.ToString("f") + "元";
                    g.DrawString(lsstr, new Font("宋题", 9, FontStyle.Bold), new SolidBrush(Color.Black), margin.X, margin.Height + 10);
                    // Resets the counter so the next pass over the document, such as printing from
                    // the preview, starts again at page 1.
                    bzcurpage = 0;
                }
                g.Dispose();
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="g"></param>
        /// <param name="rect"></param>
        /// <param name="Marginrect"></param>
        private void DrawPageOfPT(Graphics g, Rectangle rect, Rectangle Marginrect)
        {
            // Draws the title, the date, cashier and page number line, the column headers, and
            // then the rows for bzcurpage. Columns sit at fixed percentages of the margin width,
            // e.g. unit at 20%, which is 130 for a width of 650.
            try
            {
                Brush blackbrush = new SolidBrush(Color.Black);
                //衬垫位置
                Point linepoint = new Point(Marginrect.Left, Marginrect.Top);
                //标题
                SizeF strf = new SizeF();
                Font lsfont = new Font("宋题", 12, FontStyle.Bold);
                String lstitlestr = NDcomboBox.Text + "年" + YFcomboBox.Text + "月销售商品汇总表";
                strf = g.MeasureString(lstitlestr, lsfont);
                // Centres the title across the full page width, using its measured size.
                PointF pointtitl = new Point((rect.Width - (int)strf.Width) / 2, Marginrect.Top);
                g.DrawString(lstitlestr, lsfont, blackbrush, pointtitl);
                // The date line goes 10 units below the title's measured height.
                linepoint.Y = linepoint.Y + (int)strf.Height + 10;
                //时间
                String lstimestr = "日期:" + DateTime.Now.ToShortDateString();
                Font lsfont2 = new Font("宋题", 9, FontStyle.Bold);
                g.DrawString(lstimestr, lsfont2, blackbrush, linepoint);
                strf = g.MeasureString(lstimestr, lsfont2);
                String lsygh = "收银员:" + YGHcomboBox.Text;
                g.DrawString(lsygh, lsfont2, blackbrush, linepoint.X + strf.Width + 20, linepoint.Y);
                int pagenum = bzcurpage + 1;
                String pagestr = "第" + pagenum.ToString() + "页";
                g.DrawString(pagestr, lsfont2, blackbrush, (float)(linepoint.X + Marginrect.Width - 80), (float)linepoint.Y);
                //画线条
                g.DrawLine(new Pen(Color.Black, 2), new Point(linepoint.X, linepoint.Y + 30),
                    new Point(linepoint.X + Marginrect.Width, linepoint.Y + 30));
                linepoint.Y = linepoint.Y + 40;
                //排头行
                g.DrawString("商品名称", lsfont2, blackbrush, new PointF(linepoint.X, linepoint.Y));
                // Column offsets are whole-number percentages of the margin width, computed with
                // integer division.
                g.DrawString("单位", lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 20 / 100, linepoint.Y));
                g.DrawString("售出", lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 30 / 100, linepoint.Y));
                g.DrawString("说明", lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 40 / 100, linepoint.Y));
                g.DrawString("平均价", lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 60 / 100, linepoint.Y));
                g.DrawString("营业额", lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 70 / 100, linepoint.Y));
                g.DrawString("成本", lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 80 / 100, linepoint.Y));
                g.DrawString("利润", lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 90 / 100, linepoint.Y));
                linepoint.Y = linepoint.Y + (int)strf.Height + 15;
                g.DrawLine(new Pen(Color.Black, 2), new Point(linepoint.X, linepoint.Y),
                    new Point((linepoint.X + Marginrect.Width), linepoint.Y));
                //数据行
                linepoint.Y = linepoint.Y + 15;
                // The space left for data rows runs from the current y down to the margin height.
                Rectangle drawrect = new Rectangle(linepoint.X, linepoint.Y, Marginrect.Width, Marginrect.Height - linepoint.Y);
                // One row takes the date line's measured height plus 30, matching the 15 + 15 that
                // each row advances below. With a height of 14 the step is 44, so 700 units hold
                // 15 rows.
                int rowhight = (int)strf.Height + 30;
                bzrowofpage = drawrect.Height / rowhight;
                // If not even one row fits, it returns before drawing any rows, and bzintPage
                // keeps its previous value.
                if (bzrowofpage != 0)
                {
                    bzintPage = BZTBrowcount / bzrowofpage;
                }
                else
                {
                    return;
                }
                // Rounds the printed page count up, the same way as HZbut_Click: 31 rows at 15 per
                // page gives 3.
                if ((BZTBrowcount % bzrowofpage) != 0)
                {
                    bzintPage++;
                }
                // Uses the print counter, not curpage, so printing always starts at the first row
                // whichever screen page is showing.
                int firstindex = bzcurpage * bzrowofpage;
                for (int i = firstindex; i - firstindex < bzrowofpage && i < BZTBrowcount; i++)
                {
                    String lsstr = null;
                    lsclass.GetSPMC(i, ref lsstr);
                    g.DrawString(lsstr, lsfont2, blackbrush, new PointF(linepoint.X, linepoint.Y));
                    String lsstr1 = null;
                    lsclass.GetDW(i, ref lsstr1);
                    g.DrawString(lsstr1, lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 20 / 100, linepoint.Y));
                    double slv = lsclass.GetSL(i);
                    slv = Rund(slv);
                    g.DrawString(slv.ToString("f"), lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 30 / 100, linepoint.Y));
                    String lsstr2 = null;
                    lsclass.GetBS(i, ref lsstr2);
                    g.DrawString(lsstr2, lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 40 / 100, linepoint.Y));
                    double lshj = lsclass.Gethj(i) * -1;
                    double pjj = 0;
                    lshj = Rund(lshj);
                    pjj = Rund(pjj);
                    if (slv != 0)
                    {
                        pjj = lshj / slv;
                    }
                    g.DrawString(pjj.ToString("f"), lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 60 / 100, linepoint.Y));
                    g.DrawString(lshj.ToString("f"), lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 70 / 100, linepoint.Y));
                    double lscb = lsclass.Getcb(i);
                    lscb = Rund(lscb);
                    g.DrawString(lscb.ToString("f"), lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 80 / 100, linepoint.Y));
                    double fdj = lshj - lscb;
                    g.DrawString(fdj.ToString("f"), lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 90 / 100, linepoint.Y));
                    // Moves down by the text height plus 15, draws the rule, then adds another 15
                    // before the next row.
                    linepoint.Y = linepoint.Y + (int)strf.Height + 15;
                    g.DrawLine(new Pen(Color.Black, 2), new Point(linepoint.X, linepoint.Y),
                    new Point((linepoint.X + Marginrect.Width), linepoint.Y));
                    linepoint.Y = linepoint.Y + 15;
                }
            }
            catch (Exception ex) { }
        }
    }
}
