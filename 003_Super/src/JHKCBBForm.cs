/*
 * Builds a purchase and stock report from a chosen start date, optionally for one supplier, shown
 * page by page on a panel and printed through a preview dialog. HZbut_Click runs the query through
 * lsclass and sets rowcount, the page count and the two money totals. Viewpanel_Paint, the page
 * buttons and the print handlers then only read rows 0 to rowcount - 1 back through lsclass's
 * getters. JHKCBBForm_Load must run before a summary, because it sets rowofpage and the column
 * positions the screen view uses. Printing keeps its own page state in the bz fields, so it never
 * moves the on-screen page, and it reuses the totals of the last summary. Most handlers catch and
 * drop exceptions, so a failure leaves the labels as they were.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using SuperDataLib;
using System.Drawing.Printing;

namespace Super
{
    /// <summary>
    /// 进货库存报表: the goods received from a start date up to now, optionally from one supplier,
    /// with each product's current stock, on-screen paging and print preview.
    /// </summary>
    public partial class JHKCBBForm : Form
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
        /// Holds the connection and the result of the last GetKCHZTB call; every row drawn on
        /// screen or paper is read from it by index.
        /// </summary>
        JHKCBBClass lsclass = new JHKCBBClass();
        /// <summary>
        /// 进货金额合计
        /// </summary>
        private double jhjehj = 0;
        /// <summary>
        /// 库存金额合计
        /// </summary>
        private double kcjehj = 0;
        /// <summary>
        /// Print-only paging state: the page being printed, the total printed pages and the rows
        /// per printed page. Printbut_Click resets it and DrawPageOfPT fills it in.
        /// </summary>
        private int bzcurpage = 0;
        private int bzintPage = 0;
        private int bzrowofpage = 0;
        /// <summary>
        /// Row count used to size the printout; only Printbut_Click sets it.
        /// </summary>
        private int BZTBrowcount = 0;
        /// <summary>
        /// 屏幕显示各列的起始位置, JHKCBBForm_Load 按面板宽度重算
        /// </summary>
        int[] local = new int[] { 50, 190, 270, 370, 470, 570, 680 };

        /// <summary>
        /// Chains to the main constructor with a null connection.
        /// </summary>
        private JHKCBBForm()
            : this(null)
        {
        }

        /// <summary>
        /// Gives the same connection to the report query object and to the supplier list query
        /// before the combo box is filled.
        /// </summary>
        public JHKCBBForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            lsclass.con = currentcon;
            GHSClass ghsclass = new GHSClass();
            ghsclass.con = currentcon;
            //供货商, 汇总按所选供货商的id过滤
            GHScomboBox.DataSource = ghsclass.GetGHSTable();
            GHScomboBox.DisplayMember = "GHS";
            GHScomboBox.ValueMember = "id";
            // Starts with no supplier selected, so a summary run without picking one covers all
            // suppliers.
            GHScomboBox.SelectedIndex = -1;
        }

        //保留两位小数(四舍五入得到的)
        private double Rund(double vuale)
        {
            // Adding 0.001 before rounding to two places pushes midpoints up: 0.125 becomes 0.126
            // and gives 0.13, where Math.Round's default to-even rounding would give 0.12.
            return Math.Round(vuale + 0.001, 2);
        }
        /// <summary>
        /// Draws the screen view into g: a top rule, six column headings at the x positions in
        /// local, and only the current page's rows, each 30 pixels below the last, starting at y =
        /// 60.
        /// </summary>
        private void PaintImage(Graphics g)
        {
            try
            {
                g.DrawLine(new Pen(Color.Brown, 2), new Point(0, 0), new Point(Viewpanel.Width, 0));
                g.DrawString("商品名称", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[0], 20));
                g.DrawString("单位", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[1], 20));
                g.DrawString("进货数量", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[2], 20));
                g.DrawString("进货金额", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[3], 20));
                g.DrawString("库存数量", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[4], 20));
                g.DrawString("库存金额", new Font("宋体", 10, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[5], 20));
                g.DrawLine(new Pen(Color.CadetBlue, 1), new Point(local[0], 48), new Point(local[6], 48));
                int y = 60;
                //只画当前页的行
                int firstindex = curpage * rowofpage;
                // Stops at whichever comes first, a full page or the last row; with rowcount 35
                // and rowofpage 15, page index 2 draws rows 30 to 34.
                for (int i = firstindex; i - firstindex < rowofpage && i < rowcount; i++)
                {
                    y = 60 + (i - firstindex) * 30;
                    String lsstr = null;
                    // GetSPMC and GetDW hand back the text for the first two columns through the
                    // ref argument, not as a return value.
                    lsclass.GetSPMC(i, ref lsstr);
                    g.DrawString(lsstr, new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[0], y));
                    String lsstr1 = null;
                    lsclass.GetDW(i, ref lsstr1);
                    g.DrawString(lsstr1, new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[1], y));
                    // Each numeric cell goes through Rund and is shown with the fixed two-decimal
                    // format "f".
                    g.DrawString(Rund(lsclass.GetSL(i)).ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[2], y));
                    g.DrawString(Rund(lsclass.Gethj(i)).ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[3], y));
                    g.DrawString(Rund(lsclass.GetKC(i)).ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[4], y));
                    g.DrawString(Rund(lsclass.GetKCJE(i)).ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[5], y));
                    // The separator sits 23 pixels under the row's text, inside its 30 pixel slot.
                    g.DrawLine(new Pen(Color.CadetBlue, 1), new Point(local[0], y + 23), new Point(local[6], y + 23));
                }
            }
            catch (Exception ex) { }
        }

        private void Viewpanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                //先画到位图上, 再一次画到面板上
                Rectangle rect = this.ClientRectangle;
                // The bitmap is sized from the form's client area, not from the panel's.
                Bitmap bit = new Bitmap(rect.Width, this.ClientRectangle.Height);
                Graphics bitgraph = Graphics.FromImage(bit);
                // Filling with the form's back colour wipes the previous page's rows before the
                // new ones are drawn.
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

        //汇总操作
        private void HZbut_Click(object sender, EventArgs e)
        {
            try
            {
                // All summary state is reset first. If the query then throws, page stays 0 and the
                // paging buttons do nothing.
                jhjehj = 0;
                kcjehj = 0;
                page = 0;
                curpage = 0;
                //没有选供货商时汇总所有供货商
                if (GHScomboBox.SelectedIndex != -1)
                {
                    // Passes the start date as the picker's display text and the selected supplier
                    // id as a string, or null for all suppliers; the return value is the number of
                    // result rows.
                    rowcount = lsclass.GetKCHZTB(dateTimePicker1.Text, GHScomboBox.SelectedValue.ToString());
                }
                else
                {
                    rowcount = lsclass.GetKCHZTB(dateTimePicker1.Text, null);
                }
                //页码的获得
                if (rowcount > 0)
                {
                    // Ceiling division: 35 rows at 15 per page gives 2 full pages plus 5 left
                    // over, so 3 pages. This relies on JHKCBBForm_Load having set rowofpage.
                    page = rowcount / rowofpage;
                    if (rowcount % rowofpage > 0)
                    {
                        page++;
                    }
                    curpage = 0;
                }
                // The totals add up every row, not just the visible page, and are rounded once at
                // the end rather than row by row.
                for (int i = 0; i < rowcount; i++)
                {
                    jhjehj += lsclass.Gethj(i);
                    kcjehj += lsclass.GetKCJE(i);
                }
                jhjehj = Rund(jhjehj);
                kcjehj = Rund(kcjehj);
                JHJElabel.Text = jhjehj.ToString("f");
                KCJElabel.Text = kcjehj.ToString("f");
                YMlabel.Text = page.ToString();
                // Queues a repaint, so Viewpanel_Paint redraws page 0 with the new data.
                Viewpanel.Invalidate();
                DSlab.Text = rowcount.ToString();
                // The page number shown is 1-based, and 0 when the summary found no rows.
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
        /// Sets the screen layout from the panel's size at load time: at the designed 518 pixel
        /// height, (518 - 60) / 30 gives 15 rows per page. Nothing else here recomputes these
        /// values.
        /// </summary>
        private void JHKCBBForm_Load(object sender, EventArgs e)
        {
            //每页行数: 表头60, 行距30
            rowofpage = (Viewpanel.Height - 60) / 30;
            //列位置按708的设计宽度缩放
            local[0] = Convert.ToInt32(50 / 708.0 * Viewpanel.Width);
            // At the designed width of 708 each position keeps its listed value; at 1416 each
            // doubles, so 190 becomes 380.
            local[1] = Convert.ToInt32(190 / 708.0 * Viewpanel.Width);
            local[2] = Convert.ToInt32(270 / 708.0 * Viewpanel.Width);
            local[3] = Convert.ToInt32(370 / 708.0 * Viewpanel.Width);
            local[4] = Convert.ToInt32(470 / 708.0 * Viewpanel.Width);
            local[5] = Convert.ToInt32(570 / 708.0 * Viewpanel.Width);
            local[6] = Convert.ToInt32(680 / 708.0 * Viewpanel.Width);
            //默认从本月一日起
            dateTimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
        }

        private void SYbut_Click(object sender, EventArgs e)
        {
            try
            {
                // page is 0 before any summary and after one that found no rows, so there is
                // nothing to move through.
                if (page == 0)
                {
                    return;
                }
                // Stays on the first page instead of going below 0; the label is refreshed either
                // way.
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
                // Stops on the last page, index page - 1: with 3 pages curpage goes 0, 1, 2 and
                // then stays.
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
        private void Printbut_Click(object sender, EventArgs e)
        {
            // The print counters restart at zero for each preview; bzintPage stays 0 until
            // DrawPageOfPT computes it on the first page.
            bzcurpage = 0;
            bzintPage = 0;
            bzrowofpage = 0;
            //打印最近一次汇总的行
            BZTBrowcount = rowcount;
            // The preview renders the document, calling printDocument1_PrintPage once per page
            // until HasMorePages is false.
            printPreviewDialog1.ShowDialog();
        }
        /// <summary>
        /// 每次打印一页; 总页数在 DrawPageOfPT 里算出, 所以先画再判断
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                Rectangle pagebounds = e.PageBounds;//纸张边界
                Rectangle margin = e.MarginBounds;//排版边界
                Graphics g = e.Graphics;
                DrawPageOfPT(g, pagebounds, margin);
                bzcurpage++;
                // With no rows bzintPage stays 0, so the first page, which holds only headings, is
                // also the last and carries the totals.
                if (bzcurpage < bzintPage)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                    //最后一页打印合计
                    String lsstr = "  合计:        共有项目: " + BZTBrowcount.ToString() + "条         进货金额: " + jhjehj.ToString("f") + "元          库存金额: " + kcjehj.ToString("f") + "元";
                    // The totals line uses the amounts from the last summary and is drawn 10 units
                    // below margin.Height.
                    g.DrawString(lsstr, new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), margin.X, margin.Height + 10);
                    // Resetting to 0 lets the same document be rendered again from page 1, for
                    // example when printing from the preview.
                    bzcurpage = 0;
                }
                g.Dispose();
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// 打印
        /// </summary>
        private void DrawPageOfPT(Graphics g, Rectangle rect, Rectangle Marginrect)
        {
            try
            {
                // Lays out one printed page from the top down, moving linepoint.Y past each block:
                // the title, the date and supplier line with the page number, a rule, the
                // headings, another rule, then the rows of page bzcurpage.
                Brush blackbrush = new SolidBrush(Color.Black);
                //衬垫位置
                Point linepoint = new Point(Marginrect.Left, Marginrect.Top);
                //标题
                SizeF strf = new SizeF();
                Font lsfont = new Font("宋体", 12, FontStyle.Bold);
                String lstitlestr = "进货库存报表";
                strf = g.MeasureString(lstitlestr, lsfont);
                // The title is centred across the full paper width from PageBounds, while
                // everything else is placed inside the margins.
                PointF pointtitl = new Point((rect.Width - (int)strf.Width) / 2, Marginrect.Top);
                g.DrawString(lstitlestr, lsfont, blackbrush, pointtitl);
                linepoint.Y = linepoint.Y + (int)strf.Height + 10;
                //时间
                String lstimestr = "日期:" + dateTimePicker1.Text + "至" + DateTime.Now.ToShortDateString();
                Font lsfont2 = new Font("宋体", 9, FontStyle.Bold);
                g.DrawString(lstimestr, lsfont2, blackbrush, linepoint);
                strf = g.MeasureString(lstimestr, lsfont2);
                // The date text and supplier name are read from the controls at print time, so
                // they show any change made after the last summary.
                String lsghs = "供货商:" + GHScomboBox.Text;
                g.DrawString(lsghs, lsfont2, blackbrush, linepoint.X + strf.Width + 20, linepoint.Y);
                int pagenum = bzcurpage + 1;
                String pagestr = "第" + pagenum.ToString() + "页";
                // The page number starts 80 units left of the right margin.
                g.DrawString(pagestr, lsfont2, blackbrush, (float)(linepoint.X + Marginrect.Width - 80), (float)linepoint.Y);
                //画线条
                g.DrawLine(new Pen(Color.Black, 2), new Point(linepoint.X, linepoint.Y + 30),
                    new Point(linepoint.X + Marginrect.Width, linepoint.Y + 30));
                linepoint.Y = linepoint.Y + 40;
                //排头行
                g.DrawString("商品名称", lsfont2, blackbrush, new PointF(linepoint.X, linepoint.Y));
                // Columns start at fixed shares of the margin width: 0, 30, 40, 55, 70 and 85
                // percent. With a 650 unit margin width, this column starts 195 units in.
                g.DrawString("单位", lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 30 / 100, linepoint.Y));
                g.DrawString("进货数量", lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 40 / 100, linepoint.Y));
                g.DrawString("进货金额", lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 55 / 100, linepoint.Y));
                g.DrawString("库存数量", lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 70 / 100, linepoint.Y));
                g.DrawString("库存金额", lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 85 / 100, linepoint.Y));
                // strf still holds the measured size of the date line, so header and row spacing
                // follow that 9 point font's line height.
                linepoint.Y = linepoint.Y + (int)strf.Height + 15;
                g.DrawLine(new Pen(Color.Black, 2), new Point(linepoint.X, linepoint.Y),
                    new Point((linepoint.X + Marginrect.Width), linepoint.Y));
                //数据行
                linepoint.Y = linepoint.Y + 15;
                // The height subtracts the absolute Y reached so far from the margin height, which
                // leaves the room for data rows.
                Rectangle drawrect = new Rectangle(linepoint.X, linepoint.Y, Marginrect.Width, Marginrect.Height - linepoint.Y);
                // Each row takes its text height plus 15 before the separator and 15 after it,
                // matching the two 15 unit steps in the row loop.
                int rowhight = (int)strf.Height + 30;
                //每页行数与总页数
                bzrowofpage = drawrect.Height / rowhight;
                // If not even one row fits, the page gets headings only and bzintPage keeps its
                // earlier value, 0 on the first page, so printing stops there.
                if (bzrowofpage != 0)
                {
                    // Example: 700 units of room at 44 per row gives 15 rows per page, and 35 rows
                    // need 2 full pages plus 5, so bzintPage becomes 3. It is recomputed on every
                    // page.
                    bzintPage = BZTBrowcount / bzrowofpage;
                }
                else
                {
                    return;
                }
                if ((BZTBrowcount % bzrowofpage) != 0)
                {
                    bzintPage++;
                }
                // Rows are taken by index from the last summary, so in the example the second page
                // begins at row 15.
                int firstindex = bzcurpage * bzrowofpage;
                for (int i = firstindex; i - firstindex < bzrowofpage && i < BZTBrowcount; i++)
                {
                    String lsstr = null;
                    lsclass.GetSPMC(i, ref lsstr);
                    g.DrawString(lsstr, lsfont2, blackbrush, new PointF(linepoint.X, linepoint.Y));
                    String lsstr1 = null;
                    lsclass.GetDW(i, ref lsstr1);
                    g.DrawString(lsstr1, lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 30 / 100, linepoint.Y));
                    g.DrawString(Rund(lsclass.GetSL(i)).ToString("f"), lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 40 / 100, linepoint.Y));
                    g.DrawString(Rund(lsclass.Gethj(i)).ToString("f"), lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 55 / 100, linepoint.Y));
                    g.DrawString(Rund(lsclass.GetKC(i)).ToString("f"), lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 70 / 100, linepoint.Y));
                    g.DrawString(Rund(lsclass.GetKCJE(i)).ToString("f"), lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 85 / 100, linepoint.Y));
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
