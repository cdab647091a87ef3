/*
 * Lists goods records in a grid, filters them by search text or by category, and keeps totals
 * under the grid. A separate ZLForm is used to add or change a record. The goods data comes from
 * spzlclass, and activecz records which of three queries filled the grid so that every refresh can
 * run it again. When ZLForm raises UpdateDataGridView, the refresh runs in a fixed order: GetCZRow
 * reads the selection and scroll position from the old rows, the grid is re-bound, SetCZRow
 * restores the position, and HJ recomputes the totals. GetCZRow must run before re-binding,
 * because it reads rows that re-binding replaces.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using SuperDataLib;
using System.Threading;
using System.Data.SqlClient;
using System.IO.Ports;

namespace Super
{
    public partial class SPZLForm : Form
    {
        /// <summary>
        /// This constructor is private, so only code inside this class can use it; it chains to the
        /// public constructor with a null connection.
        /// </summary>
        private SPZLForm()
            : this(null)
        {
        }
        /// <summary>
        /// Supplies every table the grid and combo show, and turns grid row indexes into record ids
        /// and back (GetSelSPid, GetRowSPid, GetIdInRow); its con is set once in the constructor.
        /// </summary>
        SPZLAndJGClass spzlclass = new SPZLAndJGClass();
  
        /// <summary>
        /// Query mode of the grid: 1 shows all goods, 2 shows the SPTMBox text search, 3 shows the
        /// DLcombo category. ALLbut_Click, CZbut_Click and DLcombo_SelectedIndexChanged set it; the
        /// refresh paths read it to repeat the same query.
        /// </summary>
        int activecz = 1;
        public SPZLForm(OleDbConnection currentcon)
        {
            // The order matters here: controls must exist before IniGrid touches the grid, and
            // spzlclass.con must be set before IniGrid fetches data. If any step throws, the
            // remaining steps are skipped and only the message is shown, so zlform can stay null;
            // button1_Click checks for that case.
            try
            {
                InitializeComponent();
                spzlclass.con = currentcon;
                IniGrid();
                // One editor instance is created here and reused for every add and modify. Its
                // UpdateDataGridView event is how an edit gets back into this grid.
                zlform = new ZLForm(currentcon);
                zlform.UpdateDataGridView += new EventHandler(BabyWindow_UpdateDataGridView);
                this.ALLbut.BackColor = Color.FromArgb(255, 128, 0);
                this.groupBox3.BackColor = Color.FromArgb(180, 240, 243);
                this.button1.BackColor = Color.FromArgb(255, 128, 0);
                //--
                LXClass lxclass = new LXClass();
                lxclass.con = currentcon;
                // The combo lists categories, showing dlmc and returning id as SelectedValue.
                // Clearing Text afterwards leaves no category visibly chosen when the form opens.
                DLcombo.DataSource = lxclass.GetSPDLTable();
                DLcombo.DisplayMember = "dlmc";
                DLcombo.ValueMember = "id";
                DLcombo.Text = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
        }
        private void ChangGridWidth()
        {      
            // The 20 subtracted here is the row header width set in IniGrid. The fourteen shares
            // below add up to exactly 940, so the columns fill the rest of the grid. For example,
            // a grid 891 px wide gives gridwidth 871, and column 0 gets 90/940*871 = 83.4, which
            // rounds to 83.
            int gridwidth = SPRKGridView.Width-20;
            // The column indexes follow the order in which IniGrid adds the columns; if a column
            // is inserted there, every index here must shift.
            SPRKGridView.Columns[0].Width = Convert.ToInt32(90 / 940.0 * gridwidth);//商品名称
            SPRKGridView.Columns[1].Width = Convert.ToInt32(80 / 940.0 * gridwidth);//条码
            SPRKGridView.Columns[2].Width = Convert.ToInt32(60 / 940.0 * gridwidth);//编码
            SPRKGridView.Columns[3].Width = Convert.ToInt32(50 / 940.0 * gridwidth);//类别
            SPRKGridView.Columns[4].Width = Convert.ToInt32(50 / 940.0 * gridwidth);//单位 
            SPRKGridView.Columns[5].Width = Convert.ToInt32(70 / 940.0 * gridwidth);//当前售价
            SPRKGridView.Columns[6].Width = Convert.ToInt32(70 / 940.0 * gridwidth);//最近进价
            SPRKGridView.Columns[7].Width = Convert.ToInt32(60 / 940.0 * gridwidth);//库存
            SPRKGridView.Columns[8].Width = Convert.ToInt32(60 / 940.0 * gridwidth);//进货总计
            SPRKGridView.Columns[9].Width = Convert.ToInt32(80 / 940.0 * gridwidth);//进货总金额
            SPRKGridView.Columns[10].Width = Convert.ToInt32(60 / 940.0 * gridwidth);//售出总计
            SPRKGridView.Columns[11].Width = Convert.ToInt32(80 / 940.0 * gridwidth);//报损| 赠送
            SPRKGridView.Columns[12].Width = Convert.ToInt32(70 / 940.0 * gridwidth);//售出成本
            SPRKGridView.Columns[13].Width = Convert.ToInt32(60 / 940.0 * gridwidth);//营业额
            // On narrow grids the header row is allowed to grow in height, so that squeezed header
            // texts can wrap instead of being cut off.
            if (gridwidth < 900)
            {
                SPRKGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            }
           
        }
        /// <summary>
        /// The columns are built by hand instead of being generated from the table. Only these
        /// fourteen fields show, in a fixed order that ChangGridWidth, HJ and the print and copy
        /// handlers rely on by index. The method then binds all goods and fills the totals. If it
        /// throws part way through, the grid keeps whatever columns were added by then.
        /// </summary>
        private void IniGrid()
        {
            try
            {
                //设置属性
                SPRKGridView.ColumnHeadersDefaultCellStyle.Font = this.Font;
                SPRKGridView.DefaultCellStyle.Font = this.Font;
                // This must be set before DataSource is assigned; otherwise every field of the
                // returned table would be added as an extra column.
                SPRKGridView.AutoGenerateColumns = false;//不自动生成列
                // A width of 20 keeps room for the row numbers drawn in RowPostPaint, which draws
                // nothing when the width is under 10.
                SPRKGridView.RowHeadersWidth = 20;
                SPRKGridView.DefaultCellStyle.Font = this.Font;
                SPRKGridView.VirtualMode = false;
                SPRKGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                SPRKGridView.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
                // Without this, the visual style theme paints the headers and the header BackColor
                // settings below have no effect.
                SPRKGridView.EnableHeadersVisualStyles = false;
                SPRKGridView.ColumnHeadersDefaultCellStyle.BackColor = this.BackColor;
                SPRKGridView.RowHeadersDefaultCellStyle.BackColor = this.BackColor;
                SPRKGridView.BackgroundColor = Color.White;
                //--------------------
                //加载列
                //商品名称
                DataGridViewTextBoxColumn myClmnadd1 = new DataGridViewTextBoxColumn();
                myClmnadd1.DataPropertyName = "spmc";
                myClmnadd1.HeaderText = "商品名称";
                // Every column is set Frozen, so none of them moves out of view when the grid
                // scrolls sideways.
                myClmnadd1.Frozen = true;
                myClmnadd1.ValueType = System.Type.GetType("System.String");//数据类型
                myClmnadd1.Width = 90;
                myClmnadd1.ReadOnly = true;
                myClmnadd1.SortMode = DataGridViewColumnSortMode.NotSortable;
                DataGridViewColumnHeaderCell grdHeaderCellStyleAdd1 = myClmnadd1.HeaderCell;
                grdHeaderCellStyleAdd1.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(myClmnadd1);
                //条码
                DataGridViewTextBoxColumn myClmnadd2 = new DataGridViewTextBoxColumn();
                myClmnadd2.DataPropertyName = "sptm";
                myClmnadd2.HeaderText = "条码";
                myClmnadd2.Frozen = true;
                myClmnadd2.ValueType = System.Type.GetType("System.String");//数据类型
                myClmnadd2.Width = 80;
                myClmnadd2.ReadOnly = true;
                // A numeric format like this only changes numeric cell values, padding them to at
                // least five digits (42 shows as 00042); string values show as they are.
                // ToolStripMenuItem10_Click copies FormattedValue, so any padding also goes to the
                // clipboard.
                myClmnadd2.DefaultCellStyle.Format = "00000";
                myClmnadd2.SortMode = DataGridViewColumnSortMode.NotSortable;
                DataGridViewColumnHeaderCell grdHeaderCellStyleAdd2 = myClmnadd2.HeaderCell;
                grdHeaderCellStyleAdd2.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(myClmnadd2);
                //编码
                DataGridViewTextBoxColumn myClmnadd3 = new DataGridViewTextBoxColumn();
                myClmnadd3.DataPropertyName = "spbm";
                myClmnadd3.HeaderText = "编码";
                myClmnadd3.Frozen = true;
                myClmnadd3.ValueType = System.Type.GetType("System.String");//数据类型
                myClmnadd3.Width = 60;
                myClmnadd3.ReadOnly = true;
                myClmnadd3.SortMode = DataGridViewColumnSortMode.NotSortable;
                DataGridViewColumnHeaderCell grdHeaderCellStyleAdd3 = myClmnadd3.HeaderCell;
                grdHeaderCellStyleAdd3.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(myClmnadd3);
                //类别
                DataGridViewTextBoxColumn myClmnadd33 = new DataGridViewTextBoxColumn();
                myClmnadd33.DataPropertyName = "dlmc";
                myClmnadd33.HeaderText = "类别";
                myClmnadd33.Frozen = true;
                myClmnadd33.ValueType = System.Type.GetType("System.String");//数据类型
                myClmnadd33.Width = 50;
                myClmnadd33.ReadOnly = true;
                myClmnadd33.SortMode = DataGridViewColumnSortMode.NotSortable;
                DataGridViewColumnHeaderCell grdHeaderCellStyleAdd6 = myClmnadd33.HeaderCell;
                grdHeaderCellStyleAdd6.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(myClmnadd33);
                //单位
                DataGridViewTextBoxColumn myClmnadd4 = new DataGridViewTextBoxColumn();
                myClmnadd4.DataPropertyName = "spdw";
                myClmnadd4.HeaderText = "单位";
                myClmnadd4.Frozen = true;
                myClmnadd4.ValueType = System.Type.GetType("System.String");//数据类型
                myClmnadd4.Width = 50;
                myClmnadd4.ReadOnly = true;
                myClmnadd4.SortMode = DataGridViewColumnSortMode.NotSortable;
                DataGridViewColumnHeaderCell grdHeaderCellStyleAdd4 = myClmnadd4.HeaderCell;
                grdHeaderCellStyleAdd4.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(myClmnadd4);
                //当前售价/最近进价
                DataGridViewTextBoxColumn myClmnadd6 = new DataGridViewTextBoxColumn();
                // The header text reads current sale price, and the column is bound to the SPDQZKJ
                // field.
                myClmnadd6.DataPropertyName = "SPDQZKJ";
                myClmnadd6.HeaderText = "当前售价";
                myClmnadd6.Frozen = true;
                myClmnadd6.ValueType = System.Type.GetType("System.String");//数据类型
                myClmnadd6.Width = 70;
                myClmnadd6.ReadOnly = false;
                myClmnadd6.SortMode = DataGridViewColumnSortMode.NotSortable;
                // "f" shows a number in fixed point with the culture's default number of decimals,
                // two in most cultures, so 3.5 shows as 3.50.
                myClmnadd6.DefaultCellStyle.Format = "f";
                DataGridViewColumnHeaderCell grdHeaderCellStyleAdd6t = myClmnadd6.HeaderCell;
                grdHeaderCellStyleAdd6t.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(myClmnadd6);
                DataGridViewTextBoxColumn myClmnadd5 = new DataGridViewTextBoxColumn();
                myClmnadd5.DataPropertyName = "zhjhj";
                myClmnadd5.HeaderText = "最近进价";
                myClmnadd5.Frozen = true;
                myClmnadd5.ValueType = System.Type.GetType("System.String");//数据类型
                myClmnadd5.Width = 70;
                myClmnadd5.ReadOnly = true;
                myClmnadd5.SortMode = DataGridViewColumnSortMode.NotSortable;
                myClmnadd5.DefaultCellStyle.Format = "f";
                DataGridViewColumnHeaderCell grdHeaderCellStyleAdd5t = myClmnadd5.HeaderCell;
                grdHeaderCellStyleAdd5t.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(myClmnadd5);
                //库存
                DataGridViewTextBoxColumn myClmnadd7 = new DataGridViewTextBoxColumn();
                myClmnadd7.DataPropertyName = "kc";
                myClmnadd7.HeaderText = "库存";
                myClmnadd7.Frozen = true;
                myClmnadd7.ValueType = System.Type.GetType("System.String");//数据类型
                myClmnadd7.Width = 60;
                myClmnadd7.ReadOnly = false;
                myClmnadd7.SortMode = DataGridViewColumnSortMode.NotSortable;
                myClmnadd7.DefaultCellStyle.Format = "f";
                DataGridViewColumnHeaderCell grdHeaderCellStyleAdd7 = myClmnadd7.HeaderCell;
                grdHeaderCellStyleAdd7.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(myClmnadd7);
                //进货总计
                DataGridViewTextBoxColumn myClmnadd8 = new DataGridViewTextBoxColumn();
                myClmnadd8.DataPropertyName = "JHZL";
                myClmnadd8.HeaderText = "共进货";
                myClmnadd8.Frozen = true;
                myClmnadd8.ValueType = System.Type.GetType("System.String");//数据类型
                myClmnadd8.Width = 60;
                myClmnadd8.ReadOnly = false;
                myClmnadd8.SortMode = DataGridViewColumnSortMode.NotSortable;
                myClmnadd8.DefaultCellStyle.Format = "f";
                DataGridViewColumnHeaderCell grdHeaderCellStyleAdd8 = myClmnadd8.HeaderCell;
                grdHeaderCellStyleAdd8.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(myClmnadd8);
                //进货总金额
                DataGridViewTextBoxColumn myClmnadd88 = new DataGridViewTextBoxColumn();
                myClmnadd88.DataPropertyName = "JHZJE";
                myClmnadd88.HeaderText = "进货总金额";
                myClmnadd88.Frozen = true;
                myClmnadd88.ValueType = System.Type.GetType("System.String");//数据类型
                myClmnadd88.Width = 80;
                myClmnadd88.ReadOnly = false;
                myClmnadd88.SortMode = DataGridViewColumnSortMode.NotSortable;
                myClmnadd88.DefaultCellStyle.Format = "f";
                DataGridViewColumnHeaderCell grdHeaderCellStyleAdd88 = myClmnadd88.HeaderCell;
                grdHeaderCellStyleAdd88.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(myClmnadd88);
                //共售出
                DataGridViewTextBoxColumn myClmnadd9 = new DataGridViewTextBoxColumn();
                myClmnadd9.DataPropertyName = "gsc";
                myClmnadd9.HeaderText = "共售出";
                myClmnadd9.Frozen = true;
                myClmnadd9.ValueType = System.Type.GetType("System.String");//数据类型
                myClmnadd9.Width = 60;
                myClmnadd9.ReadOnly = false;
                myClmnadd9.SortMode = DataGridViewColumnSortMode.NotSortable;
                myClmnadd9.DefaultCellStyle.Format = "f";
                DataGridViewColumnHeaderCell grdHeaderCellStyleAdd9 = myClmnadd9.HeaderCell;
                grdHeaderCellStyleAdd9.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(myClmnadd9);

                DataGridViewTextBoxColumn myClmnadd10 = new DataGridViewTextBoxColumn();
                // Column 11; ChangGridWidth sizes it by this position.
                myClmnadd10.DataPropertyName = "BS";//主要是报损，赠送
                myClmnadd10.HeaderText = "共报损|赠送";
                myClmnadd10.Frozen = true;
                myClmnadd10.ValueType = System.Type.GetType("System.String");//数据类型
                myClmnadd10.Width = 80;
                myClmnadd10.ReadOnly = false;
                myClmnadd10.SortMode = DataGridViewColumnSortMode.NotSortable;
                myClmnadd10.DefaultCellStyle.Format = "f";
                DataGridViewColumnHeaderCell grdHeaderCellStyleAdd10 = myClmnadd10.HeaderCell;
                grdHeaderCellStyleAdd10.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(myClmnadd10);
                //售出成本
                DataGridViewTextBoxColumn myClmnadd10t = new DataGridViewTextBoxColumn();
                myClmnadd10t.DataPropertyName = "jhcb";
                myClmnadd10t.HeaderText = "售出成本";
                myClmnadd10t.Frozen = true;
                myClmnadd10t.ValueType = System.Type.GetType("System.String");//数据类型
                myClmnadd10t.Width = 70;
                myClmnadd10t.ReadOnly = false;
                myClmnadd10t.SortMode = DataGridViewColumnSortMode.NotSortable;
                myClmnadd10t.DefaultCellStyle.Format = "f";
                DataGridViewColumnHeaderCell grdHeaderCellStyleAdd10t = myClmnadd10t.HeaderCell;
                grdHeaderCellStyleAdd10t.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(myClmnadd10t);

                DataGridViewTextBoxColumn myClmnadd11 = new DataGridViewTextBoxColumn();
                myClmnadd11.DataPropertyName = "yje";
                myClmnadd11.HeaderText = "营业额";
                myClmnadd11.Frozen = true;
                myClmnadd11.ValueType = System.Type.GetType("System.String");//数据类型
                myClmnadd11.Width = 60;
                myClmnadd11.ReadOnly = false;
                myClmnadd11.SortMode = DataGridViewColumnSortMode.NotSortable;
                myClmnadd11.DefaultCellStyle.Format = "f";
                DataGridViewColumnHeaderCell grdHeaderCellStyleAdd11 = myClmnadd11.HeaderCell;
                grdHeaderCellStyleAdd11.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(myClmnadd11);
                //绑定数据源
                SPRKGridView.DataSource = spzlclass.GetAllSPZL(null);
                //计算合计
                HJ();

            }
            catch (Exception)
            {
            }


        }
        /// <summary>
        /// Draws a 1-based row number in each row header; RowIndex 0 is shown as 1.
        /// </summary>
        private void SPRKGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                if (SPRKGridView.RowHeadersWidth < 10) return;

                // The rectangle spans the row header only, one pixel narrower than the header, so
                // the number is centred there and does not spill into the first cell.
                Rectangle rectangle = new Rectangle(e.RowBounds.Location.X,
                    e.RowBounds.Location.Y,
                    SPRKGridView.RowHeadersWidth - 1, e.RowBounds.Height);

                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                    SPRKGridView.RowHeadersDefaultCellStyle.Font,
                    rectangle,
                    SPRKGridView.RowHeadersDefaultCellStyle.ForeColor,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 切换键至 商品资料维护框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // This handler is wired to the add-new-goods menu item. Setting but to true is the add
            // path; ToolStripMenuItem1_Click sets it to false after loading a record for
            // modification.
            if (zlform == null) return;
            zlform.but = true;
            ShowZLForm();
        }
        private void ShowZLForm()
        {
            try
            {
                // The editor is modeless and reused, so Show is only called while it is hidden; an
                // editor that is already open is left as it is.
                if (!zlform.Visible)
                {
                    zlform.Show();
                }
            }
            catch (Exception)
            {
            }

        }
        private void SPRKGridView_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // A right click does not move CurrentCell in a DataGridView, so every menu action
                // works on the row that was current before the click, not on the row under the
                // pointer.
                if (e.Button == MouseButtons.Right)
                {
                    // An empty or unselected grid shows no menu at all.
                    if (SPRKGridView.CurrentCell == null) return;
                    contextMenuStrip1.Show(SPRKGridView, e.X, e.Y);
                }
            }
            catch (Exception)
            {
            }
        }

        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (SPRKGridView.CurrentCell == null) return;
                int rowselected = SPRKGridView.CurrentCell.RowIndex;
                // Turns the current grid row into a record id. The editor only opens when
                // CZSPForid finds that id, so a row with no matching record does nothing.
                int spzlid = spzlclass.GetSelSPid(rowselected);
                bool find = zlform.CZSPForid(spzlid);
                if (!find) return;
                // The modify path sets but to false after the record is loaded, unlike the add
                // path in button1_Click.
                zlform.but = false;
                ShowZLForm();

            }
            catch (Exception)
            {
            }

        }
        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                if (SPRKGridView.CurrentCell == null) return;
                // Answering No leaves everything untouched.
                if (MessageBox.Show("删除商品资料可能会使商品销售及入库帐目不全!继续吗？", "丰源提示", MessageBoxButtons.YesNo) == DialogResult.No) return;
                int spzlid = spzlclass.GetSelSPid( SPRKGridView.CurrentCell.RowIndex);
                // An id of 0 is taken to mean that no record belongs to the row.
                if (spzlid == 0) return;
                int deletered = spzlclass.DelSPForid(spzlid);
                // DelSPForid returns a count, and 0 is treated as nothing deleted, so the grid is
                // not refreshed.
                if (deletered == 0) return;
                // The boxed 0 reaches the refresh as the target id 0. GetCZRow then chooses the
                // neighbouring row to select: the row above, or the row below when the deleted row
                // was first. The deleted row itself is no longer in the new table.
                BabyWindow_UpdateDataGridView(0, EventArgs.Empty);
            }
            catch (Exception)
            {
            }
        }
        //查找
        private void CZbut_Click(object sender, EventArgs e)
        {
            try
            {
                // Blank or whitespace-only text is ignored, and the current list and mode stay as
                // they are.
                if (SPTMBox.Text.Trim().Length == 0) return;
                SPRKGridView.DataSource = spzlclass.GetAllSPZL(SPTMBox.Text.Trim());
                // Mode 2 makes later refreshes search with SPTMBox again. DLcombo is not cleared,
                // so it can still show a category that no longer filters the grid.
                activecz = 2;
                HJ();
            }
            catch (Exception)
            {
            }
        }
        //显示全部
        private void ALLbut_Click(object sender, EventArgs e)
        {
            try
            {
                // Totals are recomputed after every re-bind, because HJ sums the rows that are on
                // screen.
                SPRKGridView.DataSource = spzlclass.GetAllSPZL(null);
                activecz = 1;
                HJ();
                // This only clears the shown category. If the selection changes as a result,
                // DLcombo_SelectedIndexChanged finds no SelectedValue and keeps mode 1.
                DLcombo.Text = null;
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// The single editor form shared by the add and modify paths, created in the constructor.
        /// </summary>
        private ZLForm zlform;
        /// <summary>
        /// Index of the first displayed row, captured by GetCZRow before a re-bind.
        /// </summary>
        private int firstrow = 0;
        /// <summary>
        /// Id of the selected record captured by GetCZRow when a target id is given; it is reset to
        /// 0 on the other paths.
        /// </summary>
        private int oldselspid = 0;
        /// <summary>
        /// How many rows the selection sat below the top visible row before a re-bind; SetCZRow
        /// uses it to put the target row at the same place on screen.
        /// </summary>
        private int viewrow = 0;
        /// <summary>
        /// Category id captured by GetCZRow in mode 3; it is 0 when no category is chosen.
        /// </summary>
        private int olddlid = 0;
  
        /// <summary>
        /// Id of the record to select after a re-bind; 0 means no particular record, and SetCZRow
        /// then selects the first row.
        /// </summary>
        private int newspzl_id = 0;
        private void BabyWindow_UpdateDataGridView(object sender, EventArgs e)
        {
            try
            {
                // A non-null sender carries the id of the record to select; null and 0 both mean
                // none. A sender that cannot be converted to an int throws, and the whole refresh
                // is skipped.
                int newid = 0;
                if (sender != null)
                {
                    newid = Convert.ToInt32(sender);
                }
                // This must run before any re-binding, because it reads the current row and scroll
                // position of the old grid.
                this.GetCZRow(newid);
                int LXID = 0;
                string LXIDstr = null;
                bool Found = false;
                // Looks up the category of the target record. If that category is not among the
                // combo items, for example because the editor created a new one, the combo is
                // reloaded. With no target, LXID is 0 and only an item with id 0 would match.
                if (newspzl_id != 0)
                    LXID = spzlclass.GetSPIDForDLid(newspzl_id);
                for (int i = 0; i < DLcombo.Items.Count; i++)
                {
                    LXIDstr = ((DataRowView)(DLcombo.Items[i])).Row["id"].ToString();
                    if (LXIDstr != null)
                    {
                        int l = Convert.ToInt32(LXIDstr);
                        if (l == LXID)
                        {
                            Found = true;
                        }
                    }
                }
                if (!Found)
                {
                    LXClass lxclass = new LXClass();
                    lxclass.con = spzlclass.con;
                    DLcombo.DataSource = lxclass.GetSPDLTable();
                    DLcombo.DisplayMember = "dlmc";
                    DLcombo.ValueMember = "id";
                }
                // The same query as the one that filled the grid is run again, so an edit does not
                // drop the user's filter.
                switch (activecz)
                {
                    case 1:
                        SPRKGridView.DataSource = spzlclass.GetAllSPZL(null);
                        break;
                    case 2:
                        // In search mode the box is replaced by the target record's barcode, so
                        // the edited record stays in the result even if its barcode changed. For
                        // example, a search for 123 whose record is edited to 456 becomes a search
                        // for 456.
                        if (newspzl_id != 0)
                            SPTMBox.Text = spzlclass.GetSPIDForTM(newspzl_id);
                        SPRKGridView.DataSource = spzlclass.GetAllSPZL(SPTMBox.Text.Trim());
                        break;
                    case 3:
                        {
                            int lxid_new = 0;
                            int lxid_old = 0;
                            if (DLcombo.SelectedValue != null)
                            {
                                lxid_old = Convert.ToInt32(DLcombo.SelectedValue);
                            }
                            if (newspzl_id != 0)
                            {
                                lxid_new = spzlclass.GetSPIDForDLid(newspzl_id);
                            }
                            // If the record moved to another category, setting SelectedValue
                            // raises DLcombo_SelectedIndexChanged, which binds that category and
                            // runs HJ. Otherwise the old category is loaded again; when neither id
                            // is known, the grid keeps its old rows.
                            if (lxid_new != 0 && lxid_new != lxid_old)
                            {
                                DLcombo.SelectedValue = lxid_new;

                            }
                            else if (lxid_old > 0)
                            {
                                SPRKGridView.DataSource = spzlclass.GetAllSPZLForDLid(lxid_old);
                            }
                            break;
                        }
                }
                // Restores the selection and scroll position in the new rows, then the totals
                // follow them.
                this.SetCZRow();
                HJ();
            }
            catch (Exception)
            {
            }
        }
        //更新商品资料后，刷新排列
        private void GetCZRow(int spzlid)
        {
            try
            {
                // With no target id, a neighbouring record becomes the target, because the current
                // record may have just been deleted.
                newspzl_id = spzlid;
                if (newspzl_id == 0)//无制定记录，则以当前选中的或第一条记录为准
                {
                    if (SPRKGridView.CurrentCell != null)
                    {
                        int rowselected = SPRKGridView.CurrentCell.RowIndex;//选中的行
                        firstrow = SPRKGridView.FirstDisplayedScrollingRowIndex;//显示的第一行
                        // For example, row 3 selected with row 1 at the top gives viewrow 2, and
                        // the target becomes the id of row 2. All three viewrow branches below
                        // pick the same neighbour: the row above, or row 1 when the selection is
                        // row 0.
                        viewrow = rowselected - firstrow;//设选中的行是显示的第二行：则ROWSELECTED=3  FIRSTROW=1  viewrow=2
                        if (viewrow > 0)//则ROWSELECTED=3  FIRSTROW=1  viewrow=2
                        {
                            if (rowselected > 0)
                            {
                                // GetRowSPid is called while the old rows are still bound, so the
                                // index refers to the table shown before the refresh.
                                newspzl_id = spzlclass.GetRowSPid(rowselected - 1);
                            }
                            else if (rowselected == 0 && SPRKGridView.RowCount > 0)
                            {
                                newspzl_id = spzlclass.GetRowSPid(rowselected + 1);
                            }
                            else
                            {
                                newspzl_id = 0;
                            }
                        }
                        else if (viewrow == 0)//处于第一行中，则让其跳到第一行
                        {
                            if (rowselected > 0)
                            {
                                newspzl_id = spzlclass.GetRowSPid(rowselected - 1);
                            }
                            else if (rowselected == 0 && SPRKGridView.RowCount > 0)
                            {
                                newspzl_id = spzlclass.GetRowSPid(rowselected + 1);
                            }
                            else
                            {
                                newspzl_id = 0;
                            }
                        }
                        else
                        {
                            if (rowselected > 0)
                            {
                                newspzl_id = spzlclass.GetRowSPid(rowselected - 1);
                            }
                            else if (rowselected == 0 && SPRKGridView.RowCount > 0)
                            {
                                newspzl_id = spzlclass.GetRowSPid(rowselected + 1);
                            }
                            else
                            {
                                newspzl_id = 0;
                            }
                        }
                    }
                    else
                    {
                        // With no current cell, only the scroll position is kept and the target
                        // stays 0.
                        firstrow = SPRKGridView.FirstDisplayedScrollingRowIndex;
                        viewrow = 0;
                    }
                    oldselspid = 0;
                    // The category is captured only in mode 3, since the other modes do not depend
                    // on the combo.
                    if (activecz == 3)
                    {
                        if (!string.IsNullOrWhiteSpace(DLcombo.Text) && DLcombo.SelectedValue != null)
                        {
                            olddlid = Convert.ToInt32(DLcombo.SelectedValue);
                        }
                        else
                        {
                            olddlid = 0;
                        }
                    }
                }
                else
                {
                    //保存原有记录值
                    if (SPRKGridView.CurrentCell != null)
                    {
                        int rowselected = SPRKGridView.CurrentCell.RowIndex;//选中的行
                        firstrow = SPRKGridView.FirstDisplayedScrollingRowIndex;//显示的第一行
                        // With a target id given, the current record is only remembered; the
                        // target itself is not changed.
                        oldselspid = spzlclass.GetSelSPid(rowselected);
                        viewrow = rowselected - firstrow;//设选中的行是显示的第二行：则ROWSELECTED=3  FIRSTROW=1  viewrow=2
                    }
                    else
                    {
                        oldselspid = 0;
                        firstrow = SPRKGridView.FirstDisplayedScrollingRowIndex;
                        viewrow = 0;
                    }
                    if (activecz == 3)
                    {
                        if (!string.IsNullOrWhiteSpace(DLcombo.Text) && DLcombo.SelectedValue != null)
                        {
                            olddlid = Convert.ToInt32(DLcombo.SelectedValue);
                        }
                        else
                        {
                            olddlid = 0;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        //刷新方式2
        private void SetCZRow()
        {
            try
            {
                // An empty result selects nothing; only the remembered id is cleared.
                if (SPRKGridView.RowCount > 0)
                {
                    int currow = 0;
                    if (newspzl_id != 0)
                    {
                        // Finds the row index of the target record in the newly bound table.
                        // Without a target, currow stays 0 and the first row is selected.
                        currow = spzlclass.GetIdInRow(newspzl_id);
                    }
                    // A negative index returns without moving the selection or the scroll
                    // position.
                    if (currow < 0)
                        return;
                    // The index is clamped to the last row, so a record that was near the end of a
                    // shorter result still lands on a valid row.
                    if (currow >= SPRKGridView.RowCount)
                        currow = SPRKGridView.RowCount - 1;
                    // Scrolls so that the target appears viewrow rows below the top, as before the
                    // refresh. For example, currow 10 and viewrow 2 give a first displayed row of
                    // 8; currow 1 and viewrow 2 fall back to row 0.
                    if (currow - viewrow > 0)
                    {
                        SPRKGridView.FirstDisplayedScrollingRowIndex = currow - viewrow;
                    }
                    else
                    {
                        SPRKGridView.FirstDisplayedScrollingRowIndex = 0;
                    }
                    // The current cell is put in column 1, the barcode column.
                    SPRKGridView.CurrentCell = SPRKGridView.Rows[currow].Cells[1];
                    SPRKGridView.Rows[currow].Selected = true;
                }
                else
                {
                    oldselspid = 0;
                }
            }
            catch (Exception)
            {
            }
        }

        private void SPZLForm_Load(object sender, EventArgs e)
        {
            // Runs at Load, after the constructor has added the columns that this sizing indexes.
            ChangGridWidth();
        }

        /// <summary>
        /// Sums the purchase amount (column 9), the cost of sold goods (column 12) and the turnover
        /// (column 13) over the rows now shown, so the totals always follow the current filter.
        /// </summary>
        private void HJ()
        {
            try
            {
                
                // An empty grid gives 0.00 in all three labels. A cell that cannot be converted to
                // a number throws, and the labels then keep their previous text.
                double JHJE = 0, CCB = 0, YYE = 0;
                int rows = SPRKGridView.Rows.Count;
                for (int i = 0; i < rows; i++)
                {

                    if (SPRKGridView.Rows[i].Cells[9].Value != Convert.DBNull)
                    {
                        JHJE = JHJE + Convert.ToDouble(SPRKGridView.Rows[i].Cells[9].Value);
                    }
                    if (SPRKGridView.Rows[i].Cells[12].Value != Convert.DBNull)
                    {
                        CCB = CCB + Convert.ToDouble(SPRKGridView.Rows[i].Cells[12].Value);
                    }
                    if (SPRKGridView.Rows[i].Cells[13].Value != Convert.DBNull)
                    {
                        YYE = YYE + Convert.ToDouble(SPRKGridView.Rows[i].Cells[13].Value);
                    }
                }

                // The totals use the same "f" format as the grid cells.
                this.JHJElabel.Text = JHJE.ToString("f");
                this.SCCBlabel.Text = CCB.ToString("f");
                this.YYElabel.Text = YYE.ToString("f");
            }
            catch (Exception)
            {
            }
        }

        //打印商品价格标签
        private void ToolStripMenuItem_Click3(object sender, EventArgs e)
        {
            try
            {
                string spid = null;
                string sptm = null;
                string spbm = null;
                string spmc = null;
                string spdw = null;
                // Reads the current row by column position and hands the values to the
                // label-printing dialog, so the values depend on the column order set in IniGrid.
                if (SPRKGridView.CurrentCell == null) return;
                // A null cell value makes ToString throw, and the dialog is then not opened.
                spid = SPRKGridView.Rows[SPRKGridView.CurrentCell.RowIndex].Cells[0].Value.ToString();
                sptm = SPRKGridView.Rows[SPRKGridView.CurrentCell.RowIndex].Cells[1].Value.ToString();
                spmc = SPRKGridView.Rows[SPRKGridView.CurrentCell.RowIndex].Cells[2].Value.ToString();
                spbm = SPRKGridView.Rows[SPRKGridView.CurrentCell.RowIndex].Cells[5].Value.ToString();
                spdw = SPRKGridView.Rows[SPRKGridView.CurrentCell.RowIndex].Cells[4].Value.ToString();
                TMForm TMfrm = new TMForm(spzlclass.con);
                TMfrm.SetControl(spid, sptm, spbm, spmc, spdw);
                // The dialog is modal, so this grid is blocked until it closes.
                TMfrm.ShowDialog();

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Public refresh that keeps the current record selected. It passes that record's id to
        /// GetCZRow as the target, runs the current mode's query again without changing the search
        /// text, and then restores the position and totals. It does nothing when there is no
        /// current cell.
        /// </summary>
        public void refubish()
        {
            try
            {
                if (SPRKGridView.CurrentCell == null) { return; }
                int id = spzlclass.GetRowSPid(SPRKGridView.CurrentCell.RowIndex);
                GetCZRow(id);
                switch (activecz)
                {
                    case 1:
                        SPRKGridView.DataSource = spzlclass.GetAllSPZL(null);
                        break;
                    case 2:
                        SPRKGridView.DataSource = spzlclass.GetAllSPZL(SPTMBox.Text.Trim());
                        break;
                    case 3:
                        // With no category chosen, SelectedValue is null, Convert.ToInt32 gives 0,
                        // and the grid keeps its rows.
                        int lxid = Convert.ToInt32(DLcombo.SelectedValue);
                        if (lxid > 0)
                            SPRKGridView.DataSource = spzlclass.GetAllSPZLForDLid(lxid);
                        break;
                }
                this.SetCZRow();
                HJ();//合计
                LXClass lxclass = new LXClass();
                lxclass.con = spzlclass.con;
                // The table is fetched once here, before GetRowCount, and fetched again below only
                // when the count differs from the combo's item count.
                lxclass.GetSPDLTable();
                if (lxclass.GetRowCount() != DLcombo.Items.Count)
                {
                    DLcombo.DataSource = lxclass.GetSPDLTable();
                    DLcombo.DisplayMember = "dlmc";
                    DLcombo.ValueMember = "id";
                    // After reloading the categories, the selection is cleared except in category
                    // mode. Clearing it raises DLcombo_SelectedIndexChanged with no value, which
                    // sets mode 1.
                    if (activecz != 3)
                    {
                        DLcombo.SelectedIndex = -1;
                        DLcombo.Text = null;
                    }

                }

            }
            catch (Exception) { }

        }

        //选择类别：
        private void DLcombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // A selected value with blank text is ignored; this combination arises while the
                // combo is being bound or cleared.
                if (string.IsNullOrWhiteSpace(DLcombo.Text) && DLcombo.SelectedValue != null) return;
                if (DLcombo.SelectedValue != null)
                {
                    // While the combo is being bound and before ValueMember is set, SelectedValue
                    // can be the whole DataRowView. The conversion then throws, and the catch
                    // leaves the grid as it was.
                    int lxid = Convert.ToInt32(DLcombo.SelectedValue);
                    // Only positive ids filter; any other value leaves both the grid and the mode
                    // unchanged.
                    if (lxid > 0)
                    {
                        SPRKGridView.DataSource = spzlclass.GetAllSPZLForDLid(lxid);
                        activecz = 3;
                        HJ();
                    }
                }
                else
                {
                    // No selection returns to mode 1 without reloading the grid; the next refresh
                    // shows all goods.
                    activecz = 1;
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Holds the most recent clipboard thread. Each copy starts a new one, which ends once
        /// SetText returns.
        /// </summary>
        Thread th = null;
        /// <summary>
        /// Static so that the static thread procedure can read the text to copy.
        /// </summary>
        static string lsdh;
        private void ToolStripMenuItem10_Click(object sender, EventArgs e)//复制
        {
            try
            {

                // FormattedValue is copied, so the barcode goes to the clipboard as the grid
                // displays it. With no current row, CurrentRow is null and nothing is copied.
                lsdh = SPRKGridView.CurrentRow.Cells[1].FormattedValue.ToString();
                th = new Thread(new ParameterizedThreadStart(startfn));
                // The clipboard needs a single-threaded apartment, so the apartment state must be
                // set before Start.
                th.SetApartmentState(ApartmentState.STA);
                th.Start();

            }
            catch (Exception) { }
        }
        static void startfn(object obj)
        {
            // Clipboard.SetText rejects null or empty text, so an empty barcode is never passed to
            // it.
            if (string.IsNullOrEmpty(lsdh)) return;
            Clipboard.SetText(lsdh);
        }




        /// <summary>
        /// Only shows a notice; no goods data is read or written.
        /// </summary>
        private void ExeclToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show("  因ACCESS数据库效率原因，本功能只在SQL数据库版中提供。" +
                    "\r请联系我们QQ:10000001，索取SQL版供您免费试用!!!", "提示");
            }
            catch (Exception) { }
        }

        private void ToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show("  因ACCESS数据库效率原因，本功能只在SQL数据库版中提供。"+
                    "\r请联系我们QQ:10000001，索取SQL版供您免费试用!!!","提示");
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same notice as the two menu handlers, but not wrapped in try.
        /// </summary>
        private void Execl_Click(object sender, EventArgs e)
        {
            MessageBox.Show("  因ACCESS数据库效率原因，本功能只在SQL数据库版中提供。" +
                "\r请联系我们QQ:10000001，索取SQL版供您免费试用!!!", "提示");
        }

       
      

    }
}
