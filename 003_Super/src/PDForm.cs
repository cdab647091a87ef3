/*
 * A stock-count form. A code or name typed into textBox1 is resolved to a product id, either
 * directly or through a pick dialog, and added to a count table held by the static pdclass.
 * SPRKGridView is bound to that table, and only its counted-quantity column can be edited.
 * Keystrokes in that column are filtered as they are typed, the value is checked when editing
 * ends, and it is written back to pdclass by row index, so grid rows and pdclass rows must stay in
 * the same order. Export runs the save dialog and the file write on a second STA thread while the
 * UI thread blocks on the shared event ent, and a third thread shows a progress dialog. Other
 * methods address columns by the index that IniGrid gives them: 4 is the counted quantity and 5 is
 * the mismatch.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Data.OleDb;
using System.Data;


using SuperDataLib;


namespace Super
{
    public partial class PDForm : Form
    {
        /// <summary>
        /// Holds the editing control captured in SPRKGridView_EditingControlShowing. Cells_KeyPress
        /// and dgvTxt_Leave read this field instead of their sender.
        /// </summary>
        public DataGridViewTextBoxEditingControl dgvTxt;

        //当用户修改表中的值时，当值为非法时，自动将值设置成原来的值
        private string oldvalue;

        //用于导出数据到EXECL时的线程
        private Thread th;
        /// <summary>
        /// Starts unsignalled. UpdataKCbut_Click waits on it, startfn sets it, and startfnDRF
        /// passes it to the progress dialog. Because it is static, every PDForm instance shares it.
        /// </summary>
        private static ManualResetEvent ent = new ManualResetEvent(false);

        //用于显示正在处理窗体的线程
        private static Thread thOpenFile;

        //允许PDClass的变量
        private static PDClass pdclass = new SuperDataLib.PDClass();

        //导出结果
        private static bool zhjg = false;

        /// <summary>
        /// Set by startfn to the chosen path and set to null when the save dialog is cancelled.
        /// UpdataKCbut_Click shows a result message only when it holds a name.
        /// </summary>
        private static string FileName = null;


        /// <summary>
        /// Chains to the main constructor with a null connection, so the shared pdclass.con becomes
        /// null.
        /// </summary>
        private PDForm()
            : this(null)
        {

        }

        /// <summary>
        /// pdclass is static, so this assignment repoints the connection used by every open PDForm
        /// to the one given last.
        /// </summary>
        public PDForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            // Must come after InitializeComponent, because that call creates both the grid and
            // textBox1.
            SPRKGridView.nextactive = textBox1;

            pdclass.con = currentcon;

            // IniGrid binds pdclass.GetCurrentTB(), so any rows pdclass already holds appear as
            // soon as the form opens.
            IniGrid();

        }

        //初始化数据列表
        private void IniGrid()
        {
            // Any exception during setup is swallowed, which leaves a partly built grid and shows
            // no message.
            try
            {
                
                //应用表格的选定字体到列标题和表格正文
                SPRKGridView.ColumnHeadersDefaultCellStyle.Font = Font;
                SPRKGridView.DefaultCellStyle.Font = Font;

                //不自动生成列
                SPRKGridView.AutoGenerateColumns = false;

                //表格左侧行标题的宽度
                SPRKGridView.RowHeadersWidth = 20;

                //设定表格的正文字体为表的字体
                SPRKGridView.DefaultCellStyle.Font = Font;

                //不使用虚拟模式
                SPRKGridView.VirtualMode = false;

                //选择模式,点击一单元格时选整行
                SPRKGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                SPRKGridView.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.SkyBlue;

                //表头处理不使用默认的Style
                SPRKGridView.EnableHeadersVisualStyles = false;

                //表头行列使用窗体背景色
                SPRKGridView.ColumnHeadersDefaultCellStyle.BackColor = this.BackColor;
                SPRKGridView.RowHeadersDefaultCellStyle.BackColor = this.BackColor;
                SPRKGridView.BackgroundColor = Color.White;


                //商品名称   
                DataGridViewTextBoxColumn spmccol=new DataGridViewTextBoxColumn();
                // The columns are added in a fixed order, giving these indices: 0 name, 1 barcode,
                // 2 unit, 3 stock, 4 counted quantity, 5 mismatch, 6 time. ChangGridWidth and the
                // event handlers rely on these numbers.
                spmccol.DataPropertyName="spmc";
                spmccol.HeaderText="商品名称";
                spmccol.Frozen=true;
                spmccol.ValueType=typeof(string);
                spmccol.Width=150;
                spmccol.ReadOnly=true;
                // Every column is NotSortable, so the user cannot reorder rows. RowPrePaint and
                // CellEndEdit pass the grid row index straight to pdclass.
                spmccol.SortMode = DataGridViewColumnSortMode.NotSortable;
                DataGridViewColumnHeaderCell headerCell;
                headerCell = (DataGridViewColumnHeaderCell)spmccol.HeaderCell;
                headerCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

                SPRKGridView.Columns.Add(spmccol);

                //商品条码   
                DataGridViewTextBoxColumn sptmcol=new DataGridViewTextBoxColumn();
                sptmcol.DataPropertyName="sptm";
                sptmcol.HeaderText="条码";
                sptmcol.Frozen = true;
                sptmcol.ValueType = typeof(string);
                sptmcol.Width=120;
                sptmcol.ReadOnly=true;
                sptmcol.DefaultCellStyle.Format = "00000";
                sptmcol.SortMode = DataGridViewColumnSortMode.NotSortable;
                headerCell = (DataGridViewColumnHeaderCell)sptmcol.HeaderCell;
                headerCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(sptmcol);

                //商品单位   
                DataGridViewTextBoxColumn spdwcol = new DataGridViewTextBoxColumn();
                spdwcol.DataPropertyName = "spdw";
                spdwcol.HeaderText = "商品单位";
                spdwcol.Frozen = true;
                spdwcol.ValueType = typeof(string);
                spdwcol.Width = 60;
                spdwcol.ReadOnly = true;
                spdwcol.SortMode = DataGridViewColumnSortMode.NotSortable;
                headerCell = (DataGridViewColumnHeaderCell)spdwcol.HeaderCell;
                headerCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(spdwcol);
                //库存数量   
                DataGridViewTextBoxColumn kccol = new DataGridViewTextBoxColumn();
                kccol.DataPropertyName = "kc";
                kccol.HeaderText = "库存数量";
                kccol.Frozen = true;
                kccol.ValueType = typeof(string);
                kccol.Width = 70;
                kccol.ReadOnly = true;
                kccol.SortMode = DataGridViewColumnSortMode.NotSortable;
                kccol.DefaultCellStyle.Format = "f";
                headerCell = (DataGridViewColumnHeaderCell)kccol.HeaderCell;
                headerCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(kccol);
                //盘点数量   
                DataGridViewTextBoxColumn pdslcol = new DataGridViewTextBoxColumn();
                pdslcol.DataPropertyName = "pdsl";
                pdslcol.HeaderText = "盘点数量";
                pdslcol.Frozen = true;
                pdslcol.ValueType = typeof(string);
                pdslcol.Width = 70;
                // The only column open for editing; SPRKGridView_CellEndEdit acts only on index 4.
                pdslcol.ReadOnly = false;
                pdslcol.SortMode = DataGridViewColumnSortMode.NotSortable;
                pdslcol.DefaultCellStyle.Format = "f";
                headerCell = (DataGridViewColumnHeaderCell)pdslcol.HeaderCell;
                headerCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(pdslcol);

                //盘点不符  
                DataGridViewTextBoxColumn pfslcol = new DataGridViewTextBoxColumn();
                pfslcol.DataPropertyName = "pfsl";
                pfslcol.HeaderText = "不符数量";
                pfslcol.Frozen = true;
                pfslcol.ValueType = typeof(string);
                pfslcol.Width = 70;
                pfslcol.ReadOnly = true;
                pfslcol.SortMode = DataGridViewColumnSortMode.NotSortable;
                pfslcol.DefaultCellStyle.Format = "f";
                headerCell = (DataGridViewColumnHeaderCell)pfslcol.HeaderCell;
                headerCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(pfslcol);

                //盘点时间
                DataGridViewTextBoxColumn sjcol = new DataGridViewTextBoxColumn();
                sjcol.DataPropertyName = "sj";
                sjcol.HeaderText = "盘点时间";
                sjcol.Frozen = true;
                sjcol.ValueType = typeof(string);
                sjcol.Width = 100;
                sjcol.ReadOnly = true;
                sjcol.SortMode = DataGridViewColumnSortMode.NotSortable;
                sjcol.DefaultCellStyle.Format = "yyyy-MM-dd";
                headerCell = (DataGridViewColumnHeaderCell)sjcol.HeaderCell;
                headerCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(sjcol);

                //绑定数据到视图
                SPRKGridView.DataSource = pdclass.GetCurrentTB();
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// 改变SPRKGridView列宽
        /// </summary>
        private void ChangGridWidth()
        {
            // The 20 subtracted here matches the RowHeadersWidth set in IniGrid, so sw is the
            // width left for the data columns.
            int sw = SPRKGridView.Width - 20;
            // Each factor is a design width from IniGrid divided by 690, for example 150/690 and
            // 120/690. The seven columns together take 640/690 of sw. With a grid 710 wide, sw is
            // 690 and the widths come out exactly 150, 120, 60, 70, 70, 70 and 100.
            SPRKGridView.Columns[0].Width = System.Convert.ToInt32(0.21739130434782608 * sw);
            SPRKGridView.Columns[1].Width = System.Convert.ToInt32(0.17391304347826086 * sw);
            SPRKGridView.Columns[2].Width = System.Convert.ToInt32(0.08695652173913043 * sw);
            SPRKGridView.Columns[3].Width = System.Convert.ToInt32(0.10144927536231885 * sw);
            SPRKGridView.Columns[4].Width = System.Convert.ToInt32(0.10144927536231885 * sw);
            SPRKGridView.Columns[5].Width = System.Convert.ToInt32(0.10144927536231885 * sw);
            SPRKGridView.Columns[6].Width = System.Convert.ToInt32(0.14492753623188406 * sw);

            // Below 690 the columns are narrower than their design widths, so the header row
            // height switches to AutoSize. Nothing in this method switches it back.
            if (sw < 690)
            {
                SPRKGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            }

        }


        //条码框按Enter键时，从数据库中查找条码中，并在VIEW中增加
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                int rkid = 0;

                //按回车查询记录
                if (e.KeyCode == Keys.Return)
                {


                    string sptm = textBox1.Text.Trim();

                    // Empty input acts like the Down key: focus moves to the counted-quantity cell
                    // of the current row.
                    if (sptm.Length == 0)
                    {
                        //如果盘点列表未空，则设定焦点到盘点数量
                        if (SPRKGridView.CurrentCell != null)
                        {
                            // CurrentCell is null when the grid has no rows, in which case nothing
                            // moves.
                            SPRKGridView.CurrentCell = SPRKGridView.Rows[SPRKGridView.CurrentCell.RowIndex].Cells[4];
                            SPRKGridView.Select();
                        }
                        return;
                    }

                    // CZSP returns 0 when nothing matches, when the pick dialog is closed without
                    // a choice, or when an error occurs. The typed text is then kept so it can be
                    // corrected.
                    rkid = CZSP(sptm);

                    if (rkid == 0)
                    {
                        return;
                    }
                   
                    // Passes the product id and 1 to pdclass. The returned row index is used to
                    // select the new row's counted cell, and a negative result skips the
                    // selection. The box is cleared in both cases.
                    int cnum=pdclass.InsertPDTable(rkid,1);
                    if (cnum>=0)
                    {
                        SPRKGridView.CurrentCell = SPRKGridView.Rows[cnum].Cells[4];//选中该行的盘点数
                        SPRKGridView.Rows[cnum].Selected = true;//选中整行
                    }
                    
                    textBox1.Text = null;

                    return;
                }
                else
                    if (e.KeyCode == Keys.Down)
                    {
                        //如果盘点列表未空，则设定焦点到盘点数量
                        if (SPRKGridView.CurrentCell != null)
                        {
                            SPRKGridView.CurrentCell = SPRKGridView.Rows[SPRKGridView.CurrentCell.RowIndex].Cells[4];
                            SPRKGridView.Select();
                        }
                    }

            }
            catch (Exception ex)
            {
            }
        }


/// <summary>
/// 查找商品并逐一选择商品
/// </summary>
/// <param name="sptm"></param>
/// <returns></returns>
        private int CZSP(string sptm)
        {
            // Any exception ends in 0, which callers treat the same as no match.
            try
            {

                using (SPZLAndJGClass spzlclass = new SPZLAndJGClass())
                {
                    // Runs the lookup on the same connection that pdclass uses.
                    spzlclass.con = pdclass.con;
                    DataTable tb = spzlclass.GetSPZL_Table(sptm);

                    int rkid = 0;

                    if (tb == null) return 0;

                    // More than one match opens the pick dialog; exactly one match is taken
                    // without asking.
                    if (tb.Rows.Count > 1)
                    {
                        SPSelectForm spcxcform = new SPSelectForm();

                        spcxcform.spzl_table = tb;

                        Point loc = textBox1.Location;

                        loc = this.PointToScreen(loc);
                        // textBox1 sits directly on the form, so its Location is in form client
                        // coordinates and PointToScreen converts it to screen coordinates. Adding
                        // two box heights places the dialog one box height below the bottom edge:
                        // with a height of 21 the dialog starts 42 px below the box's top.
                        loc.Y = loc.Y + textBox1.Height * 2;

                        spcxcform.StartPosition = FormStartPosition.Manual;
                        spcxcform.Location = loc;

                        spcxcform.ShowDialog();
                        // selsp is 0 when nothing was chosen and is otherwise one-based, so a
                        // choice of 3 calls GetSelSPid(2).
                        if (spcxcform.selsp == 0) return 0;
                        rkid = spzlclass.GetSelSPid(spcxcform.selsp - 1);

                        return rkid;
                    }
                    else if (tb.Rows.Count > 0)
                    {
                        // With zero rows this line is skipped and rkid stays 0.
                        rkid = spzlclass.GetSelSPid(0);
                    }

                    return rkid;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        //重绘表格
        private void SPRKGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {

                // Row headers narrower than 10 px get no number.
                if (SPRKGridView.RowHeadersWidth < 10) return;
                Rectangle rectangle;

                Rectangle rowbounds = e.RowBounds;
                Point sz = rowbounds.Location;
                rectangle = new Rectangle(sz.X, e.RowBounds.Location.Y, SPRKGridView.RowHeadersWidth - 1, e.RowBounds.Height);
                // Draws the one-based row number in the header, so row index 0 shows "1". The
                // rectangle is one pixel narrower than the header.
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), SPRKGridView.RowHeadersDefaultCellStyle.Font, rectangle, SPRKGridView.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);

            }
            catch (Exception ex)
            {
            }
        }

        private void SPRKGridView_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            try
            {
                // Index 5 is the mismatch column.
                DataGridViewCell cells = SPRKGridView.Rows[e.RowIndex].Cells[5];

                // The mismatch is read from pdclass on every repaint, so the red or white colour
                // follows the latest count. The colour is stored in the cell's own style.
                double pfsl = pdclass.GetPFSL(e.RowIndex);


                if (pfsl != 0)
                {
                    cells.Style.BackColor = Color.Red;
                }
                else
                {
                    cells.Style.BackColor = Color.White;
                }
            }
            catch(Exception ex)
            {

            }
        }


        //当改变了数据库的值后，判断值是否合法，合法则保存否则，返回改变前的值
        private void SPRKGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {


                // Only the counted-quantity column is validated and saved.
                if (e.ColumnIndex == 4)
                {
                    // An empty formatted value cancels the edit and puts back the value saved when
                    // editing started.
                    if (SPRKGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue.ToString().Length != 0)
                    {
                        // For example, "12.5" becomes 12.5 and is stored through SetPDSL for this
                        // row.
                        double value = Convert.ToDouble(SPRKGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue);

                        pdclass.SetPDSL(e.RowIndex, value);

                    }
                    else
                    {
                        SPRKGridView.CancelEdit();
                        SPRKGridView.CurrentCell.Value = oldvalue;
                    }
                }
            }
            catch (InvalidCastException ex)
            {
                // Only InvalidCastException and FormatException restore the old value here.
                SPRKGridView.CurrentCell.Value = oldvalue;
            }
            catch (FormatException ex)
            {
                SPRKGridView.CurrentCell.Value = oldvalue;
            }
        }


        //编辑单元格时，保存原值并挂接输入检查事件
        private void SPRKGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                //当单击要修改的表中的值时，保存这次的值，以便出错时恢复这个值
                dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
                // Selecting all the text lets the first keystroke replace the whole value.
                // keyPressXS treats a fully selected box like an empty one when it checks for a
                // leading point.
                dgvTxt.SelectAll();
                dgvTxt.KeyPress += new KeyPressEventHandler(Cells_KeyPress);
                dgvTxt.Leave += new EventHandler(dgvTxt_Leave);

                // oldvalue is the value that CellEndEdit and dgvTxt_Leave write back when the
                // input is rejected.
                oldvalue = SPRKGridView.CurrentCell.Value.ToString();
                dgvTxt.BackColor = Color.White;
                dgvTxt.KeyDown += new KeyEventHandler(dgvTxt_KeyDown);
            }
            catch (Exception ex)
            {
            }
        }

        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Passes the dgvTxt field rather than the sender, so the check always reads the
            // control captured in SPRKGridView_EditingControlShowing.
            keyPressXS(e, dgvTxt);
        }

        //定义带小数的KEYPRESS
        public void keyPressXS(KeyPressEventArgs e, DataGridViewTextBoxEditingControl dgvTxt)
        {
            // Only digits, '.' and backspace (character code 8) get through; every other key is
            // rejected.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8)
            {
                e.Handled = false;
                int pcount = 0;
                int xszicount = 0;
                bool xsxs = false;

                // A point is refused when the box is empty or fully selected, so the value cannot
                // start with '.'.
                if (dgvTxt.Text.Length==0||dgvTxt.SelectionLength == dgvTxt.Text.Length)
                {
                    if (e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                }
                // Scans the current text to count points and the digits that follow the first
                // point.
                for (int i = 0; i < dgvTxt.Text.Length; i++)
                {
                    if (dgvTxt.Text[i] == '.')
                    {
                        pcount++;
                        xsxs = true;
                    }
                    if (xsxs && Char.IsNumber(dgvTxt.Text[i]) && e.KeyChar != 8)
                    {
                        xszicount++;
                    }
                    // After one point is found, any further '.' is refused.
                    if (pcount >= 1 && e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                    // Limits input to two decimals. With "12.34" and the caret at the end, the
                    // distance to the end is 0, which is under 3, so a fifth digit is refused.
                    // With the caret before the point, in "12|.34", the distance is 3, so the
                    // whole-number part can still grow. Backspace is never refused.
                    if (xszicount == 2 && Char.IsNumber(dgvTxt.Text[i]) && e.KeyChar != 8 &&
                        (dgvTxt.Text.Length - dgvTxt.SelectionStart) < 3 && dgvTxt.SelectedText != dgvTxt.Text)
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

        private void dgvTxt_Leave(object sender, EventArgs e)
        {
            try
            {
                // Puts back the old value when the editor is left empty or its first character is
                // not a digit.
                if (dgvTxt.Text.Length == 0 || !Char.IsNumber(dgvTxt.Text[0]))
                {
                    if (SPRKGridView.CurrentCell != null)
                    {
                        SPRKGridView.CurrentCell.Value = oldvalue;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvTxt_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Delete is swallowed when the grid has no current cell.
                if (e.KeyCode == Keys.Delete)
                {
                    if (SPRKGridView.CurrentCell == null)
                    {
                        e.Handled = true;
                        return;
                    }
                    int row = SPRKGridView.CurrentCell.RowIndex;
                }
            }
            catch (Exception ex)
            {
            }
        }


        private void SPRKGridView_KeyDown(object sender, KeyEventArgs e)
        {

        }

        //窗口获得焦点时，将焦点放到条码内
        private void PDForm_Enter(object sender, EventArgs e)
        {
            textBox1.Select();
        }

        //将盘点数保存到一个默认盘点表，下次打开自动显示
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // SavePD_Table returns 0 on error, and also after saving an empty list.
                if (pdclass.SavePD_Table() == 0 && SPRKGridView.RowCount > 0)
                {
                    MessageBox.Show("盘点表保存失败", "提示");
                }
            }
            catch (Exception ex)
            { }

        }

        private void SPRKGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                
                if (e.ColumnIndex == 7)
                {
                    bool value = Convert.ToBoolean(SPRKGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].FormattedValue);
                    pdclass.SetGX(e.RowIndex,value);
                }

            }
            catch(Exception ex)
            { }
        }

        //打开正在处理窗体
        private static void startfnDRF(Object obj)
        {
            try
            {
                // Runs on its own STA thread, started by startfn. The progress dialog blocks only
                // this thread and receives the shared ent.
                JDDispForm JDDispform = new JDDispForm(ent);

                JDDispform.ShowDialog();
            }
            catch (Exception ex)
            {
            }

        }

        //导出数据到EXECL数据表
        private void UpdataKCbut_Click(object sender, EventArgs e)
        {
            try
            {
                // Resetting the event makes WaitOne below block until this run's startfn signals.
                // Clearing zhjg stops an earlier success from being reported again.
                ent.Reset();

                zhjg = false;

                // The dialog is created here but shown on th. WinForms dialogs need an STA thread,
                // which is why SetApartmentState is called.
                SaveFileDialog sfd = new SaveFileDialog();
                sfd.Filter = "*.xls|*.xls";

                th = new Thread(startfn);
                th.SetApartmentState(ApartmentState.STA);
                th.Start(sfd);


                // The UI thread blocks here and processes no messages while the save dialog and
                // the export run on the other threads.
                ent.WaitOne();

                // FileName is null after a cancel, so no message appears in that case.
                if (!string.IsNullOrWhiteSpace(FileName))
                {
                    if (zhjg)
                    {
                        MessageBox.Show("文件生成成功", "提示");
                    }
                    else
                    {
                        MessageBox.Show("文件生成失败", "提示");
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        private static void startfn(Object obj)
        {
            try
            {
                SaveFileDialog sfd = (SaveFileDialog)obj;


                // After OK, the progress thread starts before FileName is stored and the file is
                // written.
                if (DialogResult.OK == sfd.ShowDialog())
                {
                    thOpenFile = new Thread(startfnDRF);
                    thOpenFile.SetApartmentState(ApartmentState.STA);
                    thOpenFile.Start();

                    FileName = sfd.FileName;

                    if (File.Exists(FileName))
                    {
                        // Any existing file is deleted first. SaveFileDialog's default overwrite
                        // prompt has already asked the user to confirm.
                        File.Delete(FileName);
                    }

                    if (pdclass.CreateExecl(FileName))
                    {
                        zhjg = true;
                        // The event is set only while the progress thread is still alive. On
                        // success the event is left set afterwards.
                        if (thOpenFile.IsAlive)
                        {
                            ent.Set();
                            Thread.Sleep(100);
                        }

                    }
                    else
                    {
                        zhjg = false;
                        if (thOpenFile.IsAlive)
                        {
                            ent.Set();
                            Thread.Sleep(100);
                        }
                        
                        // The Set above has already released a waiting UpdataKCbut_Click. This
                        // Reset returns the event to unsignalled after the 100 ms pause.
                        ent.Reset();

                    }
                }
                else
                {
                    // A cancelled save releases the UI thread and clears FileName, so the click
                    // handler reports nothing.
                    ent.Set();
                    FileName = null;
                }
            }
            catch (Exception ex)
            {
                // An exception still releases the UI thread; zhjg stays false.
                ent.Set();
            }

        }

        /// <summary>
        /// 增加对右键菜单的支持
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SPRKGridView_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {

                // The menu opens at the click point, in grid coordinates, and only when the grid
                // has a current cell.
                if (e.Button == MouseButtons.Right)
                {
                    if (SPRKGridView.CurrentCell == null) return;

                    contextMenuStrip1.Show(SPRKGridView, e.X, e.Y);
                }

            }
            catch (Exception ex)
            {
            }
        }

        private void PDForm_Load(object sender, EventArgs e)
        {
            // Column widths are computed once, when the form loads.
            ChangGridWidth();

        }


        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // The menu is shown only when a current cell exists, but that is checked again
                // here before the row is removed.
                if (SPRKGridView.CurrentCell == null) return;

                int row = SPRKGridView.CurrentCell.RowIndex;

                SPRKGridView.Rows.RemoveAt(row);

            }
            catch (Exception ex)
            {
            }

        }

        //重新绑定表格
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebinding shows whatever table pdclass now holds, including rows it loaded or
                // changed itself.
                SPRKGridView.DataSource = pdclass.GetCurrentTB();
            }
            catch (Exception ex)
            {
            }
        }

        //清空列表
        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The table is cleared only through pdclass; the grid is not rebound here.
            pdclass.ClearTB();

        }
    }
}
