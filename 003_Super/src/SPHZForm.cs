/*
 * Shows the products sold on the chosen day, for one cashier or for all of them, on a hand-painted
 * panel with paging, and prints the same rows through a print preview. HZbut_Click loads the rows
 * into the shared lsclass object, then sets rowcount, the page count and the three rounded totals;
 * Viewpanel_Paint and the previous/next buttons read that state by row index. Printing keeps its
 * own bz* counters, so previewing never moves the on-screen page. SPHZForm_Load must run before a
 * summary, because the page count divides by rowofpage, which only Load sets.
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
    /// 日销商品汇总: the products sold on one day, optionally by one cashier, with on-screen paging
    /// and print preview. The daily sibling of YSSPHZForm.
    /// </summary>
    public partial class SPHZForm : Form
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
        /// Holds the rows of the last summary; every drawing path reads them by index from 0 to
        /// rowcount - 1, so rowcount must always come from the same GetSPHZTB call that filled it.
        /// </summary>
        SPHZClass lsclass = new SPHZClass();
        /// <summary>
        /// 营业额合计
        /// </summary>
        private double yyehj = 0;
        /// <summary>
        /// Total cost for the summary, rounded once after summing and shown in CBlabel and on the
        /// last printed page.
        /// </summary>
        private double zcb = 0;
        /// <summary>
        /// Total profit, computed as revenue minus cost for each row and then summed.
        /// </summary>
        private double zlr = 0;
        /// <summary>
        /// Print-side paging state, kept apart from curpage/page/rowofpage so print preview leaves
        /// the on-screen paging unchanged.
        /// </summary>
        private int bzcurpage = 0;
        private int bzintPage = 0;
        private int bzrowofpage = 0;
        /// <summary>
        /// Snapshot of rowcount taken when printing starts; the print loops and the printed total
        /// use this value.
        /// </summary>
        private int BZTBrowcount = 0;
        /// <summary>
        /// 屏幕显示各列的起始位置, SPHZForm_Load 按面板宽度重算
        /// </summary>
        int[] local = new int[] { 0, 100, 140, 180, 360, 440, 490, 570, 630 };

        /// <summary>
        /// Chains to the main constructor with no connection.
        /// </summary>
        private SPHZForm()
            : this(null)
        {
        }

        /// <summary>
        /// Gives lsclass and the cashier lookup the same connection, then fills the cashier list.
        /// </summary>
        public SPHZForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            lsclass.con = currentcon;
            RegisterClass lsgh = new RegisterClass();
            lsgh.con = currentcon;
            //收银员(工号), 汇总按显示的工号过滤
            YGHcomboBox.DataSource = lsgh.GetYGH();
            YGHcomboBox.DisplayMember = "ygh";
            YGHcomboBox.ValueMember = "ind";
            YGHcomboBox.FormatString = "000";
            // Starts with nothing selected, so the combo text is empty and a summary covers all
            // cashiers until one is picked.
            YGHcomboBox.SelectedIndex = -1;
        }

        //保留两位小数(四舍五入得到的)
        private double Rund(double vuale)
        {
            // The 0.001 offset lifts halfway cases above the midpoint before Math.Round, whose
            // default rounds halves to even: 2.125 becomes 2.126, which gives 2.13, while plain
            // rounding gives 2.12. Negative values shift toward zero instead, so -2.125 gives
            // -2.12.
            return Math.Round(vuale + 0.001, 2);
        }
        /// <summary>
        /// Draws the column headers and then only the rows of curpage, 30 pixels apart starting at
        /// y = 60; with 10 rows per page and curpage 2, it draws indices 20 to 29.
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
                //只画当前页的行
                int firstindex = curpage * rowofpage;
                // Stops after one page of rows or at the last row, so a short final page draws
                // only what remains.
                for (int i = firstindex; i - firstindex < rowofpage && i < rowcount; i++)
                {
                    y = 60 + (i - firstindex) * 30;
                    String lsstr = null;
                    lsclass.GetSPMC(i, ref lsstr);
                    g.DrawString(lsstr, new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[0], y));
                    String lsstr1 = null;
                    lsclass.GetDW(i, ref lsstr1);
                    g.DrawString(lsstr1, new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[1], y));
                    double slv = Rund(lsclass.GetSL(i));
                    g.DrawString(slv.ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[2], y));
                    String lsstr2 = null;
                    lsclass.GetBS(i, ref lsstr2);
                    g.DrawString(lsstr2, new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[3], y));
                    double pjj = Rund(lsclass.GetPJJ(i));
                    g.DrawString(pjj.ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[4], y));
                    //营业额以负数存放, 取反后显示
                    double lshj = Rund(lsclass.Gethj(i) * -1);
                    g.DrawString(lshj.ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[5], y));
                    double lscb = Rund(lsclass.Getcb(i));
                    g.DrawString(lscb.ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[6], y));
                    // Profit comes from the already rounded revenue and cost, so the three columns
                    // on screen always agree.
                    double fdj = lshj - lscb;
                    g.DrawString(fdj.ToString("f"), new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), new PointF(local[7], y));
                    g.DrawLine(new Pen(Color.CadetBlue, 1), new Point(local[0], y + 23), new Point(local[7] + 50, y + 23));
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Builds the picture in a bitmap the size of the form's client area and copies it to the
        /// panel in one call.
        /// </summary>
        private void Viewpanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                //先画到位图上, 再一次画到面板上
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

        //汇总操作
        private void HZbut_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the totals and paging first, so repeated summaries do not add onto the
                // previous ones.
                yyehj = 0;
                zcb = 0;
                zlr = 0;
                page = 0;
                curpage = 0;
                String lsygh = YGHcomboBox.Text;
                //没有工号时汇总所有收银员
                if (lsygh.Trim().Length != 0)
                {
                    // GetSPHZTB fills lsclass and returns the number of rows it loaded; the
                    // displayed cashier number is passed as the filter.
                    rowcount = lsclass.GetSPHZTB(dateTimePicker1.Text, lsygh);
                }
                else
                {
                    rowcount = lsclass.GetSPHZTB(dateTimePicker1.Text, null);
                }
                //页码的获得
                if (rowcount > 0)
                {
                    // Ceiling division: 25 rows at 10 per page gives 2 full pages plus a remainder
                    // of 5, so page becomes 3.
                    page = rowcount / rowofpage;
                    if (rowcount % rowofpage > 0)
                    {
                        page++;
                    }
                    curpage = 0;
                }
                // Sums the unrounded row values and rounds only the three totals, so a total can
                // differ by a cent from the sum of the rounded rows shown.
                for (int i = 0; i < rowcount; i++)
                {
                    double lsjj = lsclass.Gethj(i) * -1;
                    yyehj += lsjj;
                    double lscb = lsclass.Getcb(i);
                    zcb += lscb;
                    zlr += lsjj - lscb;
                }
                yyehj = Rund(yyehj);
                zcb = Rund(zcb);
                zlr = Rund(zlr);
                YYElabel.Text = yyehj.ToString("f");
                CBlabel.Text = zcb.ToString("f");
                LRlabel.Text = zlr.ToString("f");
                YMlabel.Text = page.ToString();
                // Repaints the panel starting from page 0.
                Viewpanel.Invalidate();
                DSlab.Text = rowcount.ToString();
                // The page label shows 1 when rows exist and 0 when the summary is empty.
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
        /// Rows per page are computed from the panel height minus the 60-pixel header, in 30-pixel
        /// steps: a 360-pixel panel gives (360 - 60) / 30 = 10 rows.
        /// </summary>
        private void SPHZForm_Load(object sender, EventArgs e)
        {
            //每页行数: 表头60, 行距30
            rowofpage = (Viewpanel.Height - 60) / 30;
            //列位置按708的设计宽度缩放
            local[0] = Convert.ToInt32(50 / 708.0 * Viewpanel.Width);
            // Scales each column start from a 708-pixel design width: on a 1062-pixel panel, 150
            // becomes 225.
            local[1] = Convert.ToInt32(150 / 708.0 * Viewpanel.Width);
            local[2] = Convert.ToInt32(190 / 708.0 * Viewpanel.Width);
            local[3] = Convert.ToInt32(270 / 708.0 * Viewpanel.Width);
            local[4] = Convert.ToInt32(410 / 708.0 * Viewpanel.Width);
            local[5] = Convert.ToInt32(460 / 708.0 * Viewpanel.Width);
            local[6] = Convert.ToInt32(540 / 708.0 * Viewpanel.Width);
            local[7] = Convert.ToInt32(620 / 708.0 * Viewpanel.Width);
            local[8] = Convert.ToInt32(680 / 708.0 * Viewpanel.Width);
        }

        /// <summary>
        /// Moves one page back; on page 0 it only refreshes the label without repainting.
        /// </summary>
        private void SYbut_Click(object sender, EventArgs e)
        {
            try
            {
                // page is 0 before any summary and after an empty one, so paging does nothing
                // then.
                if (page == 0)
                {
                    return;
                }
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

        /// <summary>
        /// Moves one page forward and keeps curpage within 0 to page - 1.
        /// </summary>
        private void XYbut_Click(object sender, EventArgs e)
        {
            try
            {
                if (page == 0)
                {
                    return;
                }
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
            // Resets the print counters so each preview starts from the first page.
            bzcurpage = 0;
            bzintPage = 0;
            bzrowofpage = 0;
            //打印最近一次汇总的行
            BZTBrowcount = rowcount;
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
                // Drawing has to come first because DrawPageOfPT computes bzintPage; before the
                // first page is drawn, that value is still 0.
                DrawPageOfPT(g, pagebounds, margin);
                bzcurpage++;
                // With 23 rows and 10 rows per printed page, bzintPage is 3: the first two calls
                // request more pages and the third ends the run.
                if (bzcurpage < bzintPage)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                    //最后一页打印合计
                    String lsstr = "  合计:        共有项目: " + BZTBrowcount.ToString() + "条         营业额: " + yyehj.ToString("f") + "元          成本: " + zcb.ToString("f") + "元        利润: " + zlr.ToString("f") + "元";
                    // The totals line is drawn only on the last page, placed from the margin
                    // height.
                    g.DrawString(lsstr, new Font("宋体", 9, FontStyle.Bold), new SolidBrush(Color.Black), margin.X, margin.Height + 10);
                    // Rewinds to page 0 so a later print run from the preview starts again at page
                    // 1.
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
                Brush blackbrush = new SolidBrush(Color.Black);
                //衬垫位置
                Point linepoint = new Point(Marginrect.Left, Marginrect.Top);
                //标题
                SizeF strf = new SizeF();
                Font lsfont = new Font("宋体", 12, FontStyle.Bold);
                String lstitlestr = dateTimePicker1.Value.ToString("yyyy年M月d日") + "销售商品汇总表";
                strf = g.MeasureString(lstitlestr, lsfont);
                // Centres the title across the whole paper width, not the margin width.
                PointF pointtitl = new Point((rect.Width - (int)strf.Width) / 2, Marginrect.Top);
                g.DrawString(lstitlestr, lsfont, blackbrush, pointtitl);
                linepoint.Y = linepoint.Y + (int)strf.Height + 10;
                //时间
                String lstimestr = "日期:" + DateTime.Now.ToShortDateString();
                Font lsfont2 = new Font("宋体", 9, FontStyle.Bold);
                g.DrawString(lstimestr, lsfont2, blackbrush, linepoint);
                strf = g.MeasureString(lstimestr, lsfont2);
                String lsygh = "收银员:" + YGHcomboBox.Text;
                g.DrawString(lsygh, lsfont2, blackbrush, linepoint.X + strf.Width + 20, linepoint.Y);
                // bzcurpage is still zero-based here because printDocument1_PrintPage increments
                // it only after drawing.
                int pagenum = bzcurpage + 1;
                String pagestr = "第" + pagenum.ToString() + "页";
                g.DrawString(pagestr, lsfont2, blackbrush, (float)(linepoint.X + Marginrect.Width - 80), (float)linepoint.Y);
                //画线条
                g.DrawLine(new Pen(Color.Black, 2), new Point(linepoint.X, linepoint.Y + 30),
                    new Point(linepoint.X + Marginrect.Width, linepoint.Y + 30));
                linepoint.Y = linepoint.Y + 40;
                //排头行
                g.DrawString("商品名称", lsfont2, blackbrush, new PointF(linepoint.X, linepoint.Y));
                // Columns sit at fixed fractions of the margin width; with a 700-unit width, 单位
                // starts 140 units in.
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
                // Height is the margin height minus the absolute y of the first row, the space
                // left for data rows.
                Rectangle drawrect = new Rectangle(linepoint.X, linepoint.Y, Marginrect.Width, Marginrect.Height - linepoint.Y);
                // Matches the step each row takes below: text height plus 15 to the rule, then 15
                // more.
                int rowhight = (int)strf.Height + 30;
                //每页行数与总页数
                bzrowofpage = drawrect.Height / rowhight;
                if (bzrowofpage != 0)
                {
                    bzintPage = BZTBrowcount / bzrowofpage;
                }
                else
                {
                    // If no row fits, no rows are drawn and bzintPage keeps its earlier value.
                    return;
                }
                if ((BZTBrowcount % bzrowofpage) != 0)
                {
                    bzintPage++;
                }
                // First row index on this printed page, for example page 1 at 13 rows per page
                // starts at row 13.
                int firstindex = bzcurpage * bzrowofpage;
                for (int i = firstindex; i - firstindex < bzrowofpage && i < BZTBrowcount; i++)
                {
                    String lsstr = null;
                    lsclass.GetSPMC(i, ref lsstr);
                    g.DrawString(lsstr, lsfont2, blackbrush, new PointF(linepoint.X, linepoint.Y));
                    String lsstr1 = null;
                    lsclass.GetDW(i, ref lsstr1);
                    g.DrawString(lsstr1, lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 20 / 100, linepoint.Y));
                    double slv = Rund(lsclass.GetSL(i));
                    g.DrawString(slv.ToString("f"), lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 30 / 100, linepoint.Y));
                    String lsstr2 = null;
                    lsclass.GetBS(i, ref lsstr2);
                    g.DrawString(lsstr2, lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 40 / 100, linepoint.Y));
                    double pjj = Rund(lsclass.GetPJJ(i));
                    g.DrawString(pjj.ToString("f"), lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 60 / 100, linepoint.Y));
                    // Revenue is stored as a negative value and is negated here, the same as on
                    // screen.
                    double lshj = Rund(lsclass.Gethj(i) * -1);
                    g.DrawString(lshj.ToString("f"), lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 70 / 100, linepoint.Y));
                    double lscb = Rund(lsclass.Getcb(i));
                    g.DrawString(lscb.ToString("f"), lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 80 / 100, linepoint.Y));
                    double fdj = lshj - lscb;
                    g.DrawString(fdj.ToString("f"), lsfont2, blackbrush, new PointF(linepoint.X + Marginrect.Width * 90 / 100, linepoint.Y));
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
