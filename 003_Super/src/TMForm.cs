/*
 * Runs a borderless two-tab window that builds queues of barcode labels and prints them through
 * preview dialogs. The first tab queues packaged goods (name, 13-digit barcode, price) in bzstb,
 * and DrawBZTM draws their EAN labels on printDocument2. The second tab queues loose goods (code,
 * unit, unit price, quantity, amount) in sztb, and DrawTM or DrawJETM draws them on
 * printDocument1, chosen by tmmode. Each add button inserts one queue row per label requested,
 * then rebinds its grid to the table's current data. Each print button sets rows and columns per
 * page and a page count from the grid's row count; the PrintPage handlers then advance a page
 * counter until that count is reached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Super
{
    public partial class TMForm : Form
    {
        //移动窗体的api函数
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public extern static bool ReleaseCapture();
        /// <summary>
        /// Declared alongside ReleaseCapture so that panel1_MouseDown can hand a mouse press on the
        /// title strip to Windows as a window move.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public extern static bool SendMessage(IntPtr hwdn, int wMsg,
        int mParam, int lParam);
        /// <summary>
        /// WM_SYSCOMMAND sent with SC_MOVE + HTCAPTION asks Windows to move the window as if its
        /// caption bar were being dragged.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0X0002;
        public const int WM_KEYDOWN = 0x0100;
        
        //变量定义区
        private int bzcurpage = 0;//当前打印页
        /// <summary>
        /// The bz-prefixed counters drive the packaged-goods print job (DYbut_Click, DrawBZTM,
        /// printDocument2_PrintPage). The unprefixed set below drives the loose-goods job. Each
        /// Print click resets its own set before the preview opens, so the two jobs keep separate
        /// state.
        /// </summary>
        private int bzintPage = 0;//打印的总页数
        private int bzrowofpage = 0;//每页打印几行
        private int bzcolofpage = 0;//每页打印几列
        private int BZTBrowcount = 0;//等待打印表的总行数
        private int curpage = 0;//当前打印页
        private int intPage = 0;//打印的总页数
        private int rowofpage = 0;//每页打印几行
        private int colofpage = 0;//每页打印几列
        private int TBrowcount = 0;//等待打印表的总行数
	//数据表设置变量
	private SuperDataLib.SZTBClass sztb = new SuperDataLib.SZTBClass();
	/// <summary>
	/// The constructor gives all three data objects the same connection. sztb holds the loose-goods
	/// queue and bzstb the packaged-goods queue. tmset supplies the barcode prefix and widths and
	/// the product lookup by code.
	/// </summary>
	private SuperDataLib.BZSPTM_Class bzstb = new SuperDataLib.BZSPTM_Class();
	private SuperDataLib.TMSetClass tmset = new SuperDataLib.TMSetClass();
	/// <summary>
	/// Both radio handlers set this to ZLradio.Checked. SZJRbut_Click reads it to decide whether
	/// the amount or the unit price is derived, and printDocument1_PrintPage reads it to pick
	/// DrawTM or DrawJETM.
	/// </summary>
	private bool tmmode = true;//条码类型的选择ture重量类型 false 金额类型

	/// <summary>
	/// Chains to the public constructor with a null connection, so the three data objects are given
	/// a null con.
	/// </summary>
	private TMForm() : this(null)
	{ }
	public TMForm(System.Data.OleDb.OleDbConnection currentcon)
        {
            InitializeComponent();
            //初始数据连接
            System.Drawing.Size mysize = new Size(200, 30);
            // Tab headers are fixed at 200 by 30 pixels; the two captions are set just after.
            XSCXtabCon.ItemSize = mysize;
            Point mypoint = new Point(8, 5);
            XSCXtabCon.TabPages[0].Text = "包装商品条码打印";
            XSCXtabCon.TabPages[1].Text = "散装商品条码打印";
            XSCXtabCon.Padding = mypoint;
            XSCXtabCon.Appearance = TabAppearance.Normal;
            // The connections are assigned before IniDYLBHead and IniSZDYGridHead run, because
            // both of those bind their grid to GetCurrentTB of these objects.
            sztb.con = currentcon;
            bzstb.con = currentcon;
            tmset.con = currentcon;
            IniDYLBHead();
            IniSZDYGridHead();
            // Index 0 on both layout lists means one label per page until the user picks the sheet
            // layout.
            PMODEcombo.SelectedIndex = 0;
            DTFScombo.SelectedIndex = 0;
            // Starts in weight mode, matching tmmode's initial true. The price and amount boxes
            // stay disabled. Their text comes from the code lookup, SetControl, or the Enter
            // handlers of the price and quantity boxes.
            ZLradio.Checked = true; JEradio.Checked = false;
            SZJGBox.Enabled = false; SZJEBox.Enabled = false;
        }
        /// <summary>
        /// Builds three fixed columns for the packaged queue and binds the grid to bzstb's current
        /// table. With AutoGenerateColumns off, only the columns bound to spmc, sptm and jg appear,
        /// whatever else the table holds. An exception leaves the grid as far as setup got, with no
        /// message.
        /// </summary>
        private void IniDYLBHead()
        {
            try
            {
                DYLBGridView.ColumnHeadersDefaultCellStyle.Font = this.Font;
                DYLBGridView.DefaultCellStyle.Font = this.Font;
                DYLBGridView.AutoGenerateColumns = false;
                DYLBGridView.RowHeadersWidth = 20;
                DYLBGridView.DefaultCellStyle.Font = this.Font;
                DYLBGridView.VirtualMode = false;
                // With whole-row selection and MultiSelect off, the one highlighted row is the row
                // DYLBGridView_KeyDown deletes.
                DYLBGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                DYLBGridView.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
                DYLBGridView.EnableHeadersVisualStyles = false;
                DYLBGridView.ColumnHeadersDefaultCellStyle.BackColor = this.BackColor;
                DYLBGridView.RowHeadersDefaultCellStyle.BackColor = this.BackColor;
                DYLBGridView.BackgroundColor = Color.White;

                //商品名称栏
                DataGridViewTextBoxColumn textcol = new DataGridViewTextBoxColumn();
                textcol.DataPropertyName = "spmc";
                textcol.HeaderText = "商品名称";
                textcol.Frozen = true;
                textcol.ValueType = typeof(string);
                textcol.Width = 120;
                textcol.ReadOnly = true;
                // Columns are not sortable, so a grid row index keeps matching the table row index
                // that the Delete handler passes to DelRow.
                textcol.SortMode = DataGridViewColumnSortMode.NotSortable;
                DataGridViewColumnHeaderCell headcell = textcol.HeaderCell;
                headcell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DYLBGridView.Columns.Add(textcol);
                //条码栏
                DataGridViewTextBoxColumn textcol1 = new DataGridViewTextBoxColumn();
                textcol1.DataPropertyName = "sptm";
                textcol1.HeaderText = "条码";
                textcol1.Frozen = true;
                textcol1.ValueType = typeof(string);
                textcol1.Width = 110;
                textcol1.ReadOnly = false;
                textcol1.SortMode = DataGridViewColumnSortMode.NotSortable;
                headcell = textcol1.HeaderCell;
                headcell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DYLBGridView.Columns.Add(textcol1);
                //价格栏
                DataGridViewTextBoxColumn textcol2 = new DataGridViewTextBoxColumn();
                textcol2.DataPropertyName = "jg";
                textcol2.HeaderText = "价格";
                textcol2.Frozen = true;
                textcol2.ValueType = typeof(string);
                textcol2.Width = 60;
                textcol2.ReadOnly = true;
                textcol2.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Format "f" gives numeric values two decimals, e.g. 3.5 shows as 3.50.
                textcol2.DefaultCellStyle.Format = "f";
                headcell = textcol2.HeaderCell;
                headcell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                DYLBGridView.Columns.Add(textcol2);

                DYLBGridView.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
                // The same GetCurrentTB call rebinds the grid after every later change to bzstb in
                // this class.
                DYLBGridView.DataSource = bzstb.GetCurrentTB();
            }
            catch (Exception)
            {               
                return;
            }
        }
        /// <summary>
        /// Same setup as IniDYLBHead, for the loose-goods queue. It has six columns, bound to spmc,
        /// spbm, spdw, spjg, spsl and XJ; the last three show two decimals. This grid is not
        /// sortable either, so its row indexes match sztb's.
        /// </summary>
        private void IniSZDYGridHead()
        {
            try
            {
                SZDYGridView.ColumnHeadersDefaultCellStyle.Font = this.Font;
                SZDYGridView.DefaultCellStyle.Font = this.Font;
                SZDYGridView.AutoGenerateColumns = false;
                SZDYGridView.RowHeadersWidth = 20;
                SZDYGridView.DefaultCellStyle.Font = this.Font;
                SZDYGridView.VirtualMode = false;
                SZDYGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                SZDYGridView.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
                SZDYGridView.EnableHeadersVisualStyles = false;
                SZDYGridView.ColumnHeadersDefaultCellStyle.BackColor = this.BackColor;
                SZDYGridView.RowHeadersDefaultCellStyle.BackColor = this.BackColor;
                SZDYGridView.BackgroundColor = Color.White;

                //商品名称栏
                DataGridViewTextBoxColumn textcol = new DataGridViewTextBoxColumn();
                textcol.DataPropertyName = "spmc";
                textcol.HeaderText = "商品名称";
                textcol.Frozen = true;
                textcol.ValueType = typeof(string);
                textcol.Width = 120;
                textcol.ReadOnly = true;
                textcol.SortMode = DataGridViewColumnSortMode.NotSortable;
                DataGridViewColumnHeaderCell headcell = textcol.HeaderCell;
                headcell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SZDYGridView.Columns.Add(textcol);
                //编码栏
                DataGridViewTextBoxColumn textcol1 = new DataGridViewTextBoxColumn();
                textcol1.DataPropertyName = "spbm";
                textcol1.HeaderText = "编码";
                textcol1.Frozen = true;
                textcol1.ValueType = typeof(string);
                textcol1.Width = 90;
                textcol1.ReadOnly = false;
                textcol1.SortMode = DataGridViewColumnSortMode.NotSortable;
                headcell = textcol1.HeaderCell;
                headcell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SZDYGridView.Columns.Add(textcol1);
                //单位栏
                DataGridViewTextBoxColumn textcol2 = new DataGridViewTextBoxColumn();
                textcol2.DataPropertyName = "spdw";
                textcol2.HeaderText = "单位";
                textcol2.Frozen = true;
                textcol2.ValueType = typeof(string);
                textcol2.Width = 50;
                textcol2.ReadOnly = true;
                textcol2.SortMode = DataGridViewColumnSortMode.NotSortable;
                headcell = textcol2.HeaderCell;
                headcell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SZDYGridView.Columns.Add(textcol2);
                //单价栏
                DataGridViewTextBoxColumn textcol3 = new DataGridViewTextBoxColumn();
                textcol3.DataPropertyName = "spjg";
                textcol3.HeaderText = "单价";
                textcol3.Frozen = true;
                textcol3.ValueType = typeof(string);
                textcol3.Width = 60;
                textcol3.ReadOnly = true;
                textcol3.SortMode = DataGridViewColumnSortMode.NotSortable;
                textcol3.DefaultCellStyle.Format = "f";
                headcell = textcol3.HeaderCell;
                headcell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SZDYGridView.Columns.Add(textcol3);
                //数量栏
                DataGridViewTextBoxColumn textcol4 = new DataGridViewTextBoxColumn();
                textcol4.DataPropertyName = "spsl";
                textcol4.HeaderText = "数量";
                textcol4.Frozen = true;
                textcol4.ValueType = typeof(string);
                textcol4.Width = 60;
                textcol4.ReadOnly = false;
                textcol4.SortMode = DataGridViewColumnSortMode.NotSortable;
                textcol4.DefaultCellStyle.Format = "f";
                headcell = textcol4.HeaderCell;
                headcell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SZDYGridView.Columns.Add(textcol4);
                //小计栏
                DataGridViewTextBoxColumn textcol5 = new DataGridViewTextBoxColumn();
                textcol5.DataPropertyName = "XJ";
                textcol5.HeaderText = "小计";
                textcol5.Frozen = true;
                textcol5.ValueType = typeof(string);
                textcol5.Width = 60;
                textcol5.ReadOnly = false;
                textcol5.SortMode = DataGridViewColumnSortMode.NotSortable;
                textcol5.DefaultCellStyle.Format = "f";
                headcell = textcol5.HeaderCell;
                headcell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SZDYGridView.Columns.Add(textcol5);
        
                SZDYGridView.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
                SZDYGridView.DataSource = sztb.GetCurrentTB();
            }
            catch (Exception)
            {             
                return;
            }
        }

        /// <summary>
        /// Adds the packaged item once per label requested: a print count of 3 inserts three
        /// identical rows, so three labels print. Print count and barcode are required. The name
        /// may be empty, and a blank price becomes 0. A count Convert.ToInt32 rejects, such as one
        /// beyond int range, throws, and the catch returns without a message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if ((DYSLBox.Text == null || DYSLBox.Text.Trim().Length == 0) || (TMBox.Text == null || TMBox.Text.Trim().Length == 0))
                {
                    MessageBox.Show("<打印数量>和<条码>不得为空", "示例商店提示");
                    return;
                }
                int dysl = Convert.ToInt32(DYSLBox.Text.Trim());
                string spmc = MCBox.Text.Trim();
                string sptm = TMBox.Text.Trim();
                double jg = 0.0;
                if (JGBox.Text != null && JGBox.Text.Trim().Length != 0)
                {
                    jg = Convert.ToDouble(JGBox.Text.Trim());
                }
                // A count of 0 passes the empty check but inserts nothing.
                for (int i = 0; i < dysl; i++)
                {
                    bzstb.InsterBZSPTM(spmc, sptm, jg);
                }
                // Rebinding shows the new rows; focus goes back to the name box for the next item.
                DYLBGridView.DataSource = bzstb.GetCurrentTB();
                MCBox.Select();
            }
            catch (Exception)
            {               
                return;
            }
        }
        /// <summary>
        /// Lets through only digits and backspace (char 8). Marking any other key handled keeps it
        /// out of the box.
        /// </summary>
        private void DYSLBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsNumber(e.KeyChar) || e.KeyChar == (char)8))
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Limits the price to digits, one decimal point and at most two decimals. Example: with
        /// "12.34" and the caret at the end, the scan finds two digits after the point and the
        /// caret within the last two places, so another digit is refused. With the caret at the
        /// start, 5 - 0 is not under 3, so the digit is accepted.
        /// </summary>
        private void JGBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // When the box is empty or wholly selected, the new text would begin with a point, so
            // '.' is refused at once.
            if (JGBox.SelectionLength == JGBox.Text.Length || JGBox.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;//本文已被全选
                }
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8)
            {
                e.Handled = false;
                // spotnum counts points already in the text, and pricenum counts digits after the
                // first point. Neither is counted for backspace, so deleting is never refused.
                int spotnum = 0, pricenum = 0;//0位小数点数量,1位小数点数量
                bool spotflag = false;//小数点是否录入
                if (JGBox.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                for (int i = 0; i < JGBox.Text.Length; i++)
                {
                    if (JGBox.Text[i] == '.')//已经录入了小数点
                    {
                        spotnum++;
                        spotflag = true;
                    }
                    if (spotflag && Char.IsNumber(JGBox.Text[i]) && e.KeyChar != (char)8)
                    {
                        pricenum++;
                    }
                    // Once any point exists, a second '.' is refused.
                    if (spotnum >= 1)
                    {
                        if (e.KeyChar == '.')
                        {
                            e.Handled = true;
                        }
                    }
                    // Refuses the key only when two decimals already exist, the caret is within
                    // the last two positions and the text is not wholly selected. With "123.45"
                    // and the caret before the point (5 - 3 is not under 3... here 6 - 3 = 3), a
                    // digit still goes into the whole part.
                    if ((pricenum == 2) && Char.IsNumber(JGBox.Text[i]) && e.KeyChar != (char)8 && (JGBox.Text.Length - JGBox.SelectionStart) < 3 && (JGBox.SelectedText != JGBox.Text))
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Enter here moves focus to the add button. With the handlers below, Enter walks name,
        /// barcode, price, print count, add button and back to name.
        /// </summary>
        private void DYSLBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                button1.Select();
            }
        }

        private void MCBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                TMBox.Select();
            }
        }

        private void TMBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                JGBox.Select();
            }
        }

        private void JGBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DYSLBox.Select();
            }
        }

        /// <summary>
        /// Enter on the add button sends focus back to the name box to start the next entry.
        /// </summary>
        private void button1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                MCBox.Select();
            }
        }

        /// <summary>
        /// Empties the packaged queue through DelBZSPTM, then rebinds so the grid shows the emptied
        /// table.
        /// </summary>
        private void Clearbut_Click(object sender, EventArgs e)
        {
            try
            {
                bzstb.DelBZSPTM();
                DYLBGridView.DataSource = bzstb.GetCurrentTB();
            }
            catch (Exception)
            {               
                return;
            }
        }
        /// <summary>
        /// Draws one page of packaged-goods labels, bzrowofpage rows by bzcolofpage columns,
        /// starting at queue row bzcurpage * rows * cols. Each label shows the name, the price with
        /// 元, the EAN bars and the full number under them. Drawing stops once the queue row reaches
        /// BZTBrowcount. Any exception ends the page without a message.
        /// </summary>
        private void DrawBZTM(Graphics g)
        {

            try
            {
                g.PageUnit = GraphicsUnit.Pixel;
                EANClass myEAN = new EANClass();
                // Scale from layout units to device pixels. At DpiX 600, mymul is 0.5, so a
                // 200-unit gap becomes 100 pixels.
                float mymul = g.DpiX / 1200;
                //商品名称位置
                Font spmcfont = new Font("宋题", 8, FontStyle.Bold);
                // mes is zero-sized until the first name is measured, so offsets built from
                // mes.Height use the most recently measured name.
                SizeF mes = new SizeF();
                mes = new SizeF();//预置一个SizeF的数据实例
                int i = 0;//行号
                bool firstin = true;
                // Example: on the second page (bzcurpage 1) of the 6-by-8 layout, drawing starts
                // at queue row 48.
                int firstbzrow = (bzcurpage) * bzrowofpage * bzcolofpage;//第一个需要打印的编制的行号
                int noextpaperlenth = 300;//其余不打印纸张长度
                for (; (i < bzrowofpage) && firstin != false; i++)
                {
                    int j = 0;
                    int startingXPixel = 0;
                    // Top of row i: i times (bar height plus three times the sum of name height
                    // and 200 scaled units), plus a 200-unit top margin.
                    noextpaperlenth = i * (myEAN.m_nPixelHeight + ((int)mes.Height + (int)(200 * mymul)) * 3) + (int)(200 * mymul);
                    while (j < bzcolofpage && firstin != false)
                    {
                        int startingYPixel = noextpaperlenth;

                        //判断条码
                        string spmc = null;
                        // The name and price are read and drawn before the barcode is checked.
                        bzstb.GetMC(firstbzrow, ref spmc);

                        // The price is shown with two decimals and 元, e.g. 5 gives 5.00元.
                        string price = bzstb.GetJG(firstbzrow).ToString("f") + "元";
                        mes = g.MeasureString(spmc, spmcfont);//条码
                        g.DrawString(spmc, spmcfont, Brushes.Black, (float)(startingXPixel + (int)(108 * mymul)), (float)(startingYPixel));
                        startingYPixel += (int)mes.Height + (int)(5 * mymul);
                        g.DrawString(price, spmcfont, Brushes.Black, (float)(startingXPixel + (int)(108 * mymul)), (float)(startingYPixel));

                        string spm = null;
                        bzstb.GetTM(firstbzrow, ref spm);
                        // A null barcode breaks out of this row's column loop only. The outer loop
                        // still goes on to the next row index with the same queue row.
                        if (spm == null)
                        {
                            break;
                        }
                        // Short codes are padded on the right with zeros to 13 characters:
                        // "690123" becomes "6901230000000".
                        if (spm.Length < 13)
                        {
                            spm = spm.PadRight(13, '0');
                        }
                        // The first 12 characters go to EANClass. The full string is printed as
                        // the digits under the bars. For a code longer than 13, the bars carry
                        // only its first 12 characters.
                        string sptm = spm.Remove(12);
                        startingYPixel += (int)mes.Height + (int)(100 * mymul);

                        myEAN.LoadData(sptm, 1.16 * 0.01, 0.5, g, startingXPixel, startingYPixel, 0);
                        myEAN.DrawBitmap();
                        startingYPixel += myEAN.m_nPixelHeight + (int)(100 * mymul);
                        g.DrawString(spm, spmcfont, Brushes.Black, (float)(startingXPixel + (int)(108 * mymul)), startingYPixel);//条形码数字

                        j++;
                        // The next column's x is myEAN.m_nStartingXPixel plus a 10-unit gap. Its y
                        // restarts at this row's top.
                        startingXPixel = (int)(10 * mymul) + myEAN.m_nStartingXPixel;
                        firstbzrow++;
                        // After the last queue row, firstin ends both loops, and the rest of the
                        // page stays blank.
                        if (firstbzrow >= BZTBrowcount)
                        {
                            firstin = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        //单张Code39条码打印
        private void Code39but_Click(object sender, EventArgs e)
        {
            // Opens the separate Code39 print window modally; this form waits until it closes.
            TMPRINTForm tmprintform = new TMPRINTForm();
            tmprintform.ShowDialog();
        }

        /// <summary>
        /// Sets up the packaged-goods job before the preview opens. Index 0 gives one label per
        /// page; index 1 gives a sheet of 6 columns by 8 rows, 48 labels. Pages are queue rows
        /// divided by labels per page, rounded up: 50 rows give 50 / 48 = 1 remainder 2, so 2
        /// pages. In the one-label layout, 3 rows give 3 pages.
        /// </summary>
        private void DYbut_Click(object sender, EventArgs e)
        {
            try
            {
                bzcurpage = 0;
                bzintPage = 0;//打印区清0
                bzcolofpage = 0;
                bzrowofpage = 0;
                if(DTFScombo.SelectedIndex==0)
                {
                    bzcolofpage = 1;
                    bzrowofpage = 1;
                }
                if (DTFScombo.SelectedIndex == 1)
                {
                    bzcolofpage = 6;
                    bzrowofpage =8;
                }


                // With user row adding off, the grid's row count equals the number of queued rows.
                // An empty queue leaves bzintPage at 0.
                BZTBrowcount = DYLBGridView.Rows.Count;
                if (BZTBrowcount > 0)
                {
                    bzintPage = BZTBrowcount / (bzrowofpage * bzcolofpage);
                    if (BZTBrowcount % (bzrowofpage * bzcolofpage) > 0)
                    {
                        bzintPage++;
                    }
                    bzcurpage = 0;
                }
                // The preview's ShowDialog raises printDocument2_PrintPage for each page it
                // renders.
                printPreviewDialog2.Document = printDocument2;
                printPreviewDialog2.ShowDialog();
            }
            catch (Exception)
            {
                return;
            }

        }

        /// <summary>
        /// Draws page bzcurpage, then advances it. HasMorePages stays true until bzintPage pages
        /// are done. Resetting bzcurpage to 0 on the last page means the next rendering of the
        /// document, such as printing from the preview, starts again at the first page.
        /// </summary>
        private void printDocument2_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                DrawBZTM(g);
                g.Dispose();
                bzcurpage++;
                if (bzcurpage < bzintPage)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                    bzcurpage = 0;
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Delete removes the current row from bzstb by its grid index, then rebinds. Focus then
        /// goes to the row now at the same index, or to the new last row if the last one was
        /// removed. Example: with 5 rows, deleting index 4 leaves 4 rows and selects index 3. When
        /// the queue becomes empty, nothing is selected.
        /// </summary>
        private void DYLBGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == Keys.Delete) && (DYLBGridView.CurrentCell != null))
                {
                    int SelectRow = DYLBGridView.CurrentCell.RowIndex;
                    bzstb.DelRow(DYLBGridView.CurrentCell.RowIndex);
                    DYLBGridView.DataSource = bzstb.GetCurrentTB();
                    if (SelectRow < DYLBGridView.RowCount)
                    {
                        // Making the barcode cell (Cells[1]) current moves the whole-row highlight
                        // to this row.
                        DYLBGridView.CurrentCell = DYLBGridView.Rows[SelectRow].Cells[1];
                        DYLBGridView.Rows[SelectRow].Selected = true;
                    }
                    else if (DYLBGridView.RowCount > 0)
                    {
                        SelectRow = DYLBGridView.RowCount - 1;
                        DYLBGridView.CurrentCell = DYLBGridView.Rows[SelectRow].Cells[1];
                        DYLBGridView.Rows[SelectRow].Selected = true;
                    }
                }
            }
            catch (Exception)
            {
                return;
            }
        }
        /// <summary>
        /// Paints a 1-based row number centred in each row header. The header width is set to 20
        /// pixels, and painting is skipped when the header is narrower than 10.
        /// </summary>
        private void DYLBGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                if (DYLBGridView.RowHeadersWidth < 10)
                {
                    return;
                }
                Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, DYLBGridView.RowHeadersWidth - 1, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), DYLBGridView.RowHeadersDefaultCellStyle.Font, rectangle, DYLBGridView.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Same filter as JGBox_KeyPress, applied to the loose-goods price: digits, one point, at
        /// most two decimals, no leading point.
        /// </summary>
        private void SZJGBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (SZJGBox.SelectionLength == SZJGBox.Text.Length || SZJGBox.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;//本文已被全选
                }
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8)
            {
                e.Handled = false;
                int spotnum = 0, pricenum = 0;//0位小数点数量,1位小数点数量
                bool spotflag = false;//小数点是否录入
                if (SZJGBox.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                for (int i = 0; i < SZJGBox.Text.Length; i++)
                {
                    if (SZJGBox.Text[i] == '.')//已经录入了小数点
                    {
                        spotnum++;
                        spotflag = true;
                    }
                    if (spotflag && Char.IsNumber(SZJGBox.Text[i]) && e.KeyChar != (char)8)
                    {
                        pricenum++;
                    }
                    if (spotnum >= 1)
                    {
                        if (e.KeyChar == '.')
                        {
                            e.Handled = true;
                        }
                    }
                    if ((pricenum == 2) && Char.IsNumber(SZJGBox.Text[i]) && e.KeyChar != (char)8 && (SZJGBox.Text.Length - SZJGBox.SelectionStart) < 3 && (SZJGBox.SelectedText != SZJGBox.Text))
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }

        }

     

        /// <summary>
        /// The same filter on the quantity, so quantities also stop at two decimals, e.g. 1.25.
        /// </summary>
        private void SZSLBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (SZSLBox.SelectionLength == SZSLBox.Text.Length || SZSLBox.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;//本文已被全选
                }
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8)
            {
                e.Handled = false;
                int spotnum = 0, pricenum = 0;//0位小数点数量,1位小数点数量
                bool spotflag = false;//小数点是否录入
                if (SZSLBox.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                for (int i = 0; i < SZSLBox.Text.Length; i++)
                {
                    if (SZSLBox.Text[i] == '.')//已经录入了小数点
                    {
                        spotnum++;
                        spotflag = true;
                    }
                    if (spotflag && Char.IsNumber(SZSLBox.Text[i]) && e.KeyChar != (char)8)
                    {
                        pricenum++;
                    }
                    if (spotnum >= 1)
                    {
                        if (e.KeyChar == '.')
                        {
                            e.Handled = true;
                        }
                    }
                    if ((pricenum == 2) && Char.IsNumber(SZSLBox.Text[i]) && e.KeyChar != (char)8 && (SZSLBox.Text.Length - SZSLBox.SelectionStart) < 3 && (SZSLBox.SelectedText != SZSLBox.Text))
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The same filter on the amount box.
        /// </summary>
        private void SZJEBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (SZJEBox.SelectionLength == SZJEBox.Text.Length || SZJEBox.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;//本文已被全选
                }
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8)
            {
                e.Handled = false;
                int spotnum = 0, pricenum = 0;//0位小数点数量,1位小数点数量
                bool spotflag = false;//小数点是否录入
                if (SZJEBox.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                for (int i = 0; i < SZJEBox.Text.Length; i++)
                {
                    if (SZJEBox.Text[i] == '.')//已经录入了小数点
                    {
                        spotnum++;
                        spotflag = true;
                    }
                    if (spotflag && Char.IsNumber(SZJEBox.Text[i]) && e.KeyChar != (char)8)
                    {
                        pricenum++;
                    }
                    if (spotnum >= 1)
                    {
                        if (e.KeyChar == '.')
                        {
                            e.Handled = true;
                        }
                    }
                    if ((pricenum == 2) && Char.IsNumber(SZJEBox.Text[i]) && e.KeyChar != (char)8 && (SZJEBox.Text.Length - SZJEBox.SelectionStart) < 3 && (SZJEBox.SelectedText != SZJEBox.Text))
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Only digits and backspace reach the print count.
        /// </summary>
        private void SZDYSLBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(Char.IsNumber(e.KeyChar) || e.KeyChar == (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Adds a loose-goods item once per label requested. Print count, code and quantity are
        /// required; the name and unit may be empty, and a blank price or amount becomes 0. In
        /// weight mode the amount is quantity times price: 1.25 at 8.00 gives 10.00. In amount mode
        /// the amount is read and the price is derived: 10.00 over 2.5 gives 4.00. With quantity 0,
        /// the price is kept.
        /// </summary>
        private void SZJRbut_Click(object sender, EventArgs e)
        {
            try
            {
                if ((SZDYSLBox.Text == null || SZDYSLBox.Text.Trim().Length == 0) || (BMBox.Text == null || BMBox.Text.Trim().Length == 0) || (SZSLBox.Text == null || SZSLBox.Text.Trim().Length == 0))
                {
                    MessageBox.Show("<打印数量><编码><商品数量><金额>不得为空", "示例商店提示");
                    return;
                }
                int dysl = Convert.ToInt32(SZDYSLBox.Text.Trim());
                string spmc = SZMCBox.Text.Trim();
                string spdw = DWcombo.Text.Trim();
                string bm = BMBox.Text.Trim();
                // Codes under five characters are left-padded with zeros to six: "42" becomes
                // "000042". A five-character code stays as typed.
                if (bm.Length < 5)
                {
                    bm = bm.PadLeft(6, '0');
                }
                double sl = 0.0;
                if (SZSLBox.Text != null && SZSLBox.Text.Trim().Length != 0)
                {
                    sl = Convert.ToDouble(SZSLBox.Text.Trim());
                }
                double jg = 0.0;
                if (SZJGBox.Text != null && SZJGBox.Text.Trim().Length != 0)
                {
                    jg = Convert.ToDouble(SZJGBox.Text.Trim());
                }
                double je = 0.0;
                // tmmode true is weight mode.
                if (tmmode)
                {
                    je = sl * jg;
                }
                else
                {
                    // The amount box is disabled, so this reads whatever the price and quantity
                    // Enter handlers last wrote there.
                    if (SZJEBox.Text != null && SZJEBox.Text.Trim().Length != 0)
                    {
                        je = Convert.ToDouble(SZJEBox.Text.Trim());
                    }
                    if (sl != 0)
                    {
                        jg = je / sl;
                    }

                }
                for (int i = 0; i < dysl; i++)
                {
                    // Each row stores the derived price and amount with the name, code and unit.
                    // DrawTM and DrawJETM read these back by row index.
                    sztb.InsterSZSPTM(spmc, bm, spdw, jg, sl, je);
                }
                SZDYGridView.DataSource = sztb.GetCurrentTB();
                BMBox.Select();
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Refuses ideographs in the 4E00-9FA5 range. Once the trimmed text holds six characters,
        /// it also refuses every key but backspace. The length check ignores any selection, so at
        /// six characters, text must be deleted before new characters can go in.
        /// </summary>
        private void BMBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                System.Text.RegularExpressions.Regex reg1 = new System.Text.RegularExpressions.Regex(@"^[\u4e00-\u9fa5]$"); //检查汉字
                if (reg1.IsMatch(e.KeyChar.ToString()))
                {
                    e.Handled = true; //如果是汉字直接返回
                    return;
                }
                if ((e.KeyChar != 8) && (BMBox.Text.Trim().Length >= 6))
                {
                    e.Handled = true;
                    return;
                }              
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Empties the loose-goods queue through DelSZSPTM, then rebinds the grid.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                sztb.DelSZSPTM();
                SZDYGridView.DataSource = sztb.GetCurrentTB();
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// On Enter, looks the code up through tmset.CZSpzl, which can rewrite the code and returns
        /// the name, price and unit by reference. A zero return shows a message, but the fields are
        /// still filled from whatever came back; the price shows 0.00 if nothing set jg. An empty
        /// code returns without a lookup.
        /// </summary>
        private void BMBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    string spmc = null;
                    double jg = 0;
                    string tmp = BMBox.Text.Trim();
                    if (tmp.Length == 0)
                    {
                        return;
                    }
                    string dw = null;
                    int num = tmset.CZSpzl(ref tmp, ref spmc, ref jg, ref dw);
                    if (num == 0)
                    {
                        MessageBox.Show("请输入《商品浏览》中已有的商品编码", "示例商店提示");
                    }
                    // A null result leaves the name, unit or code box as it was. The price box is
                    // always overwritten.
                    if (spmc != null)
                    {
                        SZMCBox.Text = spmc;
                    }
                    SZJGBox.Text = jg.ToString("f");
                    if (dw != null)
                    {
                        DWcombo.Text = dw;
                    }
                    if (tmp != null)
                    {
                        BMBox.Text = tmp;
                    }
                    // Focus moves to the name box, continuing the chain code, name, unit,
                    // quantity, print count, add button, code.
                    SZMCBox.Select();
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        private void SZMCBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DWcombo.Select();
            }
        }

        /// <summary>
        /// Enter from the unit list goes to the quantity box and passes over the disabled price
        /// box.
        /// </summary>
        private void DWcombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SZSLBox.Select();
            }
        }

        /// <summary>
        /// On Enter, writes price times quantity into the amount box with two decimals, then moves
        /// focus to the quantity. A blank box counts as 0.
        /// </summary>
        private void SZJGBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    double sz1 = 0, sz2 = 0;
                    if (SZJGBox.Text != null && SZJGBox.Text.Trim().Length != 0)
                    {
                        sz1 = Convert.ToDouble(SZJGBox.Text.Trim());
                    }
                    if (SZSLBox.Text != null && SZSLBox.Text.Trim().Length != 0)
                    {
                        sz2 = Convert.ToDouble(SZSLBox.Text.Trim());
                    }
                    double sz3 = sz1 * sz2;
                    SZJEBox.Text = sz3.ToString("f");
                    SZSLBox.Select();
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        private void SZSLBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    double sz1 = 0, sz2 = 0;
                    if (SZJGBox.Text != null && SZJGBox.Text.Trim().Length != 0)
                    {
                        sz1 = Convert.ToDouble(SZJGBox.Text.Trim());
                    }
                    if (SZSLBox.Text != null && SZSLBox.Text.Trim().Length != 0)
                    {
                        sz2 = Convert.ToDouble(SZSLBox.Text.Trim());
                    }
                    double sz3 = sz1 * sz2;
                    SZJEBox.Text = sz3.ToString("f");
                    SZDYSLBox.Select();
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        private void SZJEBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SZDYSLBox.Select();
            }
        }

        private void SZDYSLBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SZJRbut.Select();
            }
        }

        /// <summary>
        /// Sets up the loose-goods job like DYbut_Click, but the sheet layout is 5 columns by 7
        /// rows, 35 labels per page. Example: 36 queued rows give 36 / 35 = 1 remainder 1, so 2
        /// pages.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                curpage = 0;
                intPage = 0;//打印区清0
                colofpage = 0;
                rowofpage = 0;
                if (PMODEcombo.SelectedIndex == 0)
                {
                    colofpage = 1;
                    rowofpage = 1;
                }
                if (PMODEcombo.SelectedIndex == 1)
                {
                    colofpage = 5;
                    rowofpage = 7;
                }

                TBrowcount = SZDYGridView.Rows.Count;
                if (TBrowcount > 0)
                {
                    intPage = TBrowcount / (rowofpage * colofpage);
                    if (TBrowcount % (rowofpage * colofpage) > 0)
                    {
                        intPage++;
                    }
                    curpage = 0;
                }
                // The preview renders through printDocument1_PrintPage, which picks the weight or
                // amount layout from tmmode.
                printPreviewDialog1.Document = printDocument1;
                printPreviewDialog1.ShowDialog();
            }
            catch (Exception)
            {
                return;
            }

        }

        /// <summary>
        /// Draws one page of weight labels from sztb, starting at queue row curpage * rows * cols.
        /// The barcode number is the prefix from tmset.GetBSM(1), then the code, the quantity's
        /// whole and fractional parts, and a trailing 0. Each label shows the name, quantity with
        /// unit, unit price, amount, code, bars and number. If the prefix cannot be read, a message
        /// appears and nothing is drawn.
        /// </summary>
        private void DrawTM(Graphics g)
        {
            try
            {
                string bsm = null;
                if (!(tmset.GetBSM(1, ref bsm)))
                {
                    MessageBox.Show("条码生成失败!请检查秤重条码设置是否正确!", "示例商店提示");
                    return;
                }
                // spm, zsm and xsm are the padded widths of the code, the whole part and the
                // fractional part.
                int spm = tmset.GetSPM(1);
                int zsm = tmset.GetZSM(1);
                int xsm = tmset.GetXSM(1);
                g.PageUnit = GraphicsUnit.Pixel;
                float mymul = g.DpiX / 1200;
                EANClass myEAN = new EANClass();
                Font spmcfont = new Font("宋题", 8, FontStyle.Bold);
                SizeF mes = new SizeF();
                mes = new SizeF();
                int firstsptmrow = (curpage) * rowofpage * colofpage;//第一个需要打印的编制的行号
                int i = 0;//行号
                bool firstin = true;
                int noextpaperlenth = 500;//其余不打印纸张长度
                int startingXPixel = 200;
                for (; (i < rowofpage) && firstin != false; i++)
                {
                    int j = 0;
                    // In the one-label layout, x starts at 0 and mymul is forced to 0. Every
                    // scaled gap vanishes, and only measured text heights space the lines.
                    if (colofpage == 1)
                    {
                        startingXPixel = 0;
                        mymul = 0;
                    }
                    else
                    {
                        startingXPixel = (int)(200 * mymul);
                    }
                    // Top of row i: i times (bar height plus three times the sum of name height
                    // and 300 scaled units), plus a 200-unit margin.
                    noextpaperlenth = i * (myEAN.m_nPixelHeight + (int)(mes.Height + 300 * mymul) * 3) + (int)(200 * mymul);
                    while (j < colofpage && firstin != false)
                    {
                        int startingYPixel = noextpaperlenth;
                        //判断条码
                        string sptm = null;
                        sztb.GetBM(firstsptmrow, ref sptm);
                        // A null code ends the whole page through firstin.
                        if (sptm != null)
                        {
                            if (sptm.Length < spm)
                            {
                                sptm = sptm.PadLeft(spm, '0');
                            }
                            double sl = sztb.GetSL(firstsptmrow);
                            string slstr = sl.ToString("f");
                            // The two-decimal text splits on '.', so quantity 1.5 gives "1" and
                            // "50".
                            string[] slstrarry = slstr.Split('.');
                            string s1 = slstrarry[0];
                            string s2 = slstrarry[1];
                            if (s1.Length < zsm)
                            {
                                s1 = s1.PadLeft(zsm, '0');
                            }
                            if (s2.Length < xsm)
                            {
                                s2 = s2.PadRight(xsm, '0');
                            }
                            // Example: prefix "21"; code "42" with spm 5 becomes "00042"; whole
                            // part "1" with zsm 2 becomes "01"; fraction "50" with xsm 3 becomes
                            // "500". That gives "21" + "00042" + "01" + "500" + "0", 13
                            // characters. Padding never shortens a part, so longer parts make a
                            // longer string.
                            string sptm1 = bsm + sptm + s1 + s2 + '0';
                            string spmc = null;
                            sztb.GetMC(firstsptmrow, ref spmc);
                            mes = g.MeasureString(spmc, spmcfont);//条码
                            g.DrawString(spmc, spmcfont, Brushes.Black, (float)(startingXPixel + (int)(108 * mymul)), (float)(startingYPixel));

                            string dw = null;
                            sztb.GetDW(firstsptmrow, ref dw);
                            string xlsl = slstr + dw;

                            startingYPixel += (int)mes.Height + (int)(20 * mymul);
                            g.DrawString(xlsl, spmcfont, Brushes.Black, (float)(startingXPixel + (int)(108 * mymul)), (float)(startingYPixel));

                            string dw1 = "单价:" + sztb.GetJG(firstsptmrow).ToString("f") + "元 ";
                            startingYPixel += (int)mes.Height + (int)(20 * mymul);
                            g.DrawString(dw1, spmcfont, Brushes.Black, (float)(startingXPixel), (float)(startingYPixel));

                            string dw2 = "金额:" + sztb.GetXJ(firstsptmrow).ToString("f") + "元";
                            startingYPixel += (int)mes.Height + (int)(20 * mymul);
                            g.DrawString(dw2, spmcfont, Brushes.Black, (float)(startingXPixel), (float)(startingYPixel));
							// The label prefix is added after sptm1 was built, so it never enters
							// the barcode number.
							sptm = "编码:"+sptm;
                            startingYPixel += (int)mes.Height + (int)(20 * mymul);
                            g.DrawString(sptm, spmcfont, Brushes.Black, (float)(startingXPixel + (int)(108 * mymul)), (float)(startingYPixel));
                            startingYPixel += (int)mes.Height + (int)(100 * mymul);
                            // The first 12 characters go to EANClass; the printed number keeps the
                            // trailing 0. If sptm1 has fewer than 12 characters, Remove throws and
                            // the catch ends the page.
                            string sptm11 = sptm1.Remove(12);
                            myEAN.LoadData(sptm11, 1.16 * 0.01, 0.5, g, startingXPixel, startingYPixel, 0);
                            myEAN.DrawBitmap();
                            startingYPixel += myEAN.m_nPixelHeight + (int)(100 * mymul);
                            g.DrawString(sptm1, spmcfont, Brushes.Black, (float)(startingXPixel + (int)(100 * mymul)), startingYPixel);//条形码数字
                            // The next column's x is myEAN.m_nStartingXPixel plus a 300-unit gap.
                            startingXPixel = (int)(300 * mymul) + myEAN.m_nStartingXPixel;
                            j++;
                            firstsptmrow++;
                            if (firstsptmrow >= TBrowcount)
                            {
                                firstin = false;
                            }
                        }
                        else
                        {
                            firstin = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                return;
            }
        }
        /// <summary>
        /// Draws amount labels the same way as DrawTM, with two differences. The prefix comes from
        /// tmset.GetBSM(2), and the encoded value is the row's amount from GetXJ instead of the
        /// quantity. spm, zsm and xsm are still read with argument 1. The printed lines are the
        /// same, quantity with unit included.
        /// </summary>
        private void DrawJETM(Graphics g)
        {
            try
            {
                string bsm = null;
                if (!(tmset.GetBSM(2, ref bsm)))
                {
                    MessageBox.Show("条码生成失败!请检查秤重条码设置是否正确!", "示例商店提示");
                    return;
                }
                int spm = tmset.GetSPM(1);
                int zsm = tmset.GetZSM(1);
                int xsm = tmset.GetXSM(1);
                g.PageUnit = GraphicsUnit.Pixel;
                float mymul = g.DpiX / 1200;
                EANClass myEAN = new EANClass();
                Font spmcfont = new Font("宋题", 8, FontStyle.Bold);
                SizeF mes = new SizeF();
                mes = new SizeF();
                int firstsptmrow = (curpage) * rowofpage * colofpage;//第一个需要打印的编制的行号
                int i = 0;//行号
                bool firstin = true;
                int noextpaperlenth = 500;//其余不打印纸张长度
                int startingXPixel = 200;
                for (; (i < rowofpage) && firstin != false; i++)
                {
                    int j = 0;
                    if (colofpage == 1)
                    {
                        startingXPixel = 0;
                        mymul = 0;
                    }
                    else
                    {
                        startingXPixel = (int)(200 * mymul);
                    }
                    noextpaperlenth = i * (myEAN.m_nPixelHeight + (int)(mes.Height + 300 * mymul) * 3) + (int)(200 * mymul);
                    while (j < colofpage && firstin != false)
                    {
                        int startingYPixel = noextpaperlenth;
                        //判断条码
                        string sptm = null;
                        sztb.GetBM(firstsptmrow, ref sptm);
                        if (sptm != null)
                        {
                            if (sptm.Length < spm)
                            {
                                sptm = sptm.PadLeft(spm, '0');
                            }
                            double sl = sztb.GetSL(firstsptmrow);
                            string slstr = sl.ToString("f");//商品数量
                            // An amount of 12.80 splits into "12" and "80" before padding to zsm
                            // and xsm.
                            string[] slstrarry = (sztb.GetXJ(firstsptmrow).ToString("f")).Split('.');
                            string s1 = slstrarry[0];
                            string s2 = slstrarry[1];
                            if (s1.Length < zsm)
                            {
                                s1 = s1.PadLeft(zsm, '0');
                            }
                            if (s2.Length < xsm)
                            {
                                s2 = s2.PadRight(xsm, '0');
                            }
                            string sptm1 = bsm + sptm + s1 + s2 + '0';
                            string spmc = null;
                            sztb.GetMC(firstsptmrow, ref spmc);
                            mes = g.MeasureString(spmc, spmcfont);//条码
                            g.DrawString(spmc, spmcfont, Brushes.Black, (float)(startingXPixel + (int)(108 * mymul)), (float)(startingYPixel));

                            string dw = null;
                            sztb.GetDW(firstsptmrow, ref dw);
                            string xlsl = slstr + dw;

                            startingYPixel += (int)mes.Height + (int)(20 * mymul);
                            g.DrawString(xlsl, spmcfont, Brushes.Black, (float)(startingXPixel + (int)(108 * mymul)), (float)(startingYPixel));

                            string dw1 = "单价:" + sztb.GetJG(firstsptmrow).ToString("f") + "元     ";
                            startingYPixel += (int)mes.Height + (int)(20 * mymul);
                            g.DrawString(dw1, spmcfont, Brushes.Black, (float)(startingXPixel), (float)(startingYPixel));

                            string dw2 = "金额:" + sztb.GetXJ(firstsptmrow).ToString("f") + "元";
                            startingYPixel += (int)mes.Height + (int)(20 * mymul);
                            g.DrawString(dw2, spmcfont, Brushes.Black, (float)(startingXPixel), (float)(startingYPixel));
							sptm = "编码:"+sptm;
                            startingYPixel += (int)mes.Height + (int)(20 * mymul);
                            g.DrawString(sptm, spmcfont, Brushes.Black, (float)(startingXPixel + (int)(108 * mymul)), (float)(startingYPixel));
                            startingYPixel += (int)mes.Height + (int)(100 * mymul);
                            string sptm11 = sptm1.Remove(12);
                            myEAN.LoadData(sptm11, 1.16 * 0.01, 0.5, g, startingXPixel, startingYPixel, 0);
                            myEAN.DrawBitmap();
                            startingYPixel += myEAN.m_nPixelHeight + (int)(100 * mymul);
                            g.DrawString(sptm1, spmcfont, Brushes.Black, (float)(startingXPixel + (int)(108 * mymul)), startingYPixel);//条形码数字
                            startingXPixel = (int)(300 * mymul) + myEAN.m_nStartingXPixel;
                            j++;
                            firstsptmrow++;
                            if (firstsptmrow >= TBrowcount)
                            {
                                firstin = false;
                            }
                        }
                        else
                        {
                            firstin = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Draws page curpage in the layout tmmode selects, then advances curpage. HasMorePages
        /// stays true until intPage pages are done, and the counter resets to 0 on the last page,
        /// as in printDocument2_PrintPage. tmmode is read on every page, so the layout follows the
        /// mode in force when the page renders.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                if (tmmode)
                 {
                    DrawTM(g);
                }
                else 
                {
                    DrawJETM(g);
                }
                g.Dispose();
                curpage++;
                if (curpage < intPage)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                    curpage = 0;
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Enter on the add button returns focus to the code box for the next item.
        /// </summary>
        private void SZJRbut_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                BMBox.Select();
            }
        }

        /// <summary>
        /// The form has no border or caption, so this image panel on the title strip is how it is
        /// closed.
        /// </summary>
        private void Closepanel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The form has no border, so a mouse press on the top strip releases mouse capture and
        /// sends WM_SYSCOMMAND with SC_MOVE + HTCAPTION. Windows then drags the form as if by its
        /// caption.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            TMForm.ReleaseCapture();
            TMForm.SendMessage(this.Handle, TMForm.WM_SYSCOMMAND, TMForm.SC_MOVE + TMForm.HTCAPTION, 0);
        }
        /// <summary>
        /// Fills both tabs for a caller. mc goes to both name boxes and jg to both price boxes; tm
        /// goes only to the packaged barcode, bm to the loose-goods code and dw to the unit list. A
        /// null argument leaves its boxes unchanged, and nothing is queued.
        /// </summary>
        public void SetControl(string mc, string tm, string jg,string bm,string dw)
        {
            try
            {
                if (mc != null)
                {
                    MCBox.Text = mc;
                    SZMCBox.Text = mc;
                }
                if (tm != null)
                {
                    TMBox.Text = tm;
                }
                if (jg != null)
                {
                    SZJGBox.Text = jg;
                    JGBox.Text = jg;
                }
                if (dw != null)
                {
                    DWcombo.Text = dw;
                }
                if (bm != null)
                {
                    BMBox.Text = bm;
                }
                
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Same Delete handling as DYLBGridView_KeyDown, applied to sztb and the loose-goods grid.
        /// </summary>
        private void SZDYGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if ((e.KeyCode == Keys.Delete) && (SZDYGridView.CurrentCell != null))
                {
                    int SelectRow = SZDYGridView.CurrentCell.RowIndex;
                    sztb.DelRow(SZDYGridView.CurrentCell.RowIndex);
                    SZDYGridView.DataSource = sztb.GetCurrentTB();
                    if (SelectRow < SZDYGridView.RowCount)
                    {
                        SZDYGridView.CurrentCell = SZDYGridView.Rows[SelectRow].Cells[1];
                        SZDYGridView.Rows[SelectRow].Selected = true;
                    }
                    else if (SZDYGridView.RowCount > 0)
                    {
                        SelectRow = SZDYGridView.RowCount - 1;
                        SZDYGridView.CurrentCell = SZDYGridView.Rows[SelectRow].Cells[1];
                        SZDYGridView.Rows[SelectRow].Selected = true;
                    }
                }
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Keeps the two mode radios opposite, copies ZLradio.Checked into tmmode, and keeps the
        /// price and amount boxes disabled in either mode.
        /// </summary>
        private void ZLradio_Click(object sender, EventArgs e)
        {
            if (ZLradio.Checked)
            {
                JEradio.Checked = false;
            }
            else
            {
                JEradio.Checked = true;
            }
            tmmode = ZLradio.Checked;
            SZJGBox.Enabled = false; SZJEBox.Enabled = false;
        }

        /// <summary>
        /// Mirror of ZLradio_Click; both end with tmmode equal to ZLradio.Checked.
        /// </summary>
        private void JEradio_Click(object sender, EventArgs e)
        {
            if (JEradio.Checked)
            {
                ZLradio.Checked = false;
            }
            else
            {
                ZLradio.Checked = true;
            }
            tmmode = ZLradio.Checked;
            SZJGBox.Enabled = false; SZJEBox.Enabled = false;
        }

        /// <summary>
        /// The selection shows sky blue only while the grid has focus. Leave sets it to white, so
        /// the selected row looks unselected while focus is elsewhere.
        /// </summary>
        private void DYLBGridView_Enter(object sender, EventArgs e)
        {
            DYLBGridView.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
        }

        private void DYLBGridView_Leave(object sender, EventArgs e)
        {
            DYLBGridView.DefaultCellStyle.SelectionBackColor = Color.White;
        }

        /// <summary>
        /// Same focus-dependent highlight for the loose-goods grid.
        /// </summary>
        private void SZDYGridView_Enter(object sender, EventArgs e)
        {
            SZDYGridView.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
        }

        private void SZDYGridView_Leave(object sender, EventArgs e)
        {
            SZDYGridView.DefaultCellStyle.SelectionBackColor = Color.White;
        }

        /// <summary>
        /// Same row-number painting as DYLBGridView_RowPostPaint, for the loose-goods grid.
        /// </summary>
        private void SZDYGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                if (SZDYGridView.RowHeadersWidth < 10)
                {
                    return;
                }
                Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, SZDYGridView.RowHeadersWidth - 1, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), SZDYGridView.RowHeadersDefaultCellStyle.Font, rectangle, SZDYGridView.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            }
            catch (Exception)
            {
                return;
            }
        }


    }
}
