/*
 * Lists goods receipts in a grid filtered by date range, product text and supplier, and edits,
 * deletes or moves the selected receipt. CX reads the filter controls, resolves the supplier text
 * to an id and binds the table rkjlclass returns; each change ends in ReloadGrid or refubish,
 * which repeat CX. Receipts are found by grid row index in rkjlclass's last table, which
 * unsortable columns keep aligned, and the edit dialog is handed rkjlclass itself with that index.
 * spzljgclass serves only to look up the target product when a receipt is moved to another one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using SuperDataLib;

namespace Super
{
    /// <summary>
    /// 入库查询: lists goods receipts by date range, product and supplier, and edits, deletes or
    /// moves the selected one. Grid row i is row i of the table RKJLClass filled last.
    /// </summary>
    public partial class RKCXForm : Form
    {
        /// <summary>
        /// Shared with XGRKForm, which receives this instance and a row index.
        /// </summary>
        private RKJLClass rkjlclass = new RKJLClass();
        /// <summary>
        /// Used only by GGSPbut_Click to find the product a receipt is moved to.
        /// </summary>
        private SPZLAndJGClass spzljgclass = new SPZLAndJGClass();

        private RKCXForm()
            : this(null)
        {
        }

        public RKCXForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            // The connection must be set before IniGHS, which copies rkjlclass.con.
            rkjlclass.con = currentcon;
            spzljgclass.con = currentcon;
            IniGrid();
            IniGHS();
            groupBox2.BackColor = Color.FromArgb(180, 240, 243);
        }

        private void AddGridColumn(string name, string text, string format, float weight)
        {
            DataGridViewTextBoxColumn aColumn = new DataGridViewTextBoxColumn();
            aColumn.DataPropertyName = name;
            aColumn.HeaderText = text;
            aColumn.DefaultCellStyle.Format = format;
            aColumn.FillWeight = weight;
            // Sorting off keeps grid row i equal to row i of rkjlclass's table for GetRowRKid and
            // the edit dialog.
            aColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            aColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            SPRKGridView.Columns.Add(aColumn);
        }

        private void IniGrid()
        {
            // Only these nine columns show; their fill weights total 790, so the name column gets
            // 150/790 of the width.
            SPRKGridView.AutoGenerateColumns = false;
            SPRKGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            SPRKGridView.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
            SPRKGridView.EnableHeadersVisualStyles = false;
            SPRKGridView.ColumnHeadersDefaultCellStyle.BackColor = this.BackColor;
            SPRKGridView.RowHeadersDefaultCellStyle.BackColor = this.BackColor;
            AddGridColumn("spmc", "商品名称", null, 150);
            AddGridColumn("spdw", "单位", null, 50);
            AddGridColumn("JHDataTime", "进货日期", "yyyy-MM-dd HH:mm", 120);
            AddGridColumn("JHJ", "进货价", "f", 70);
            AddGridColumn("RKSL", "入库数量", "f", 70);
            AddGridColumn("CKSL", "已出库数量", "f", 70);
            AddGridColumn("kc", "库存", "f", 70);
            AddGridColumn("je", "进货金额", "f", 80);
            AddGridColumn("GHS", "供货商", null, 110);
        }

        /// <summary>
        /// The supplier list shows "GHS" and holds the "id" that GetCurrentTB takes as text.
        /// </summary>
        private void IniGHS()
        {
            try
            {
                GHSClass ghsclass = new GHSClass();
                ghsclass.con = rkjlclass.con;
                GHScombo.DataSource = ghsclass.GetGHSTable();
                GHScombo.DisplayMember = "GHS";
                GHScombo.ValueMember = "id";
            }
            catch (Exception) { }
        }

        private void RKCXForm_Load(object sender, EventArgs e)
        {
            // The month so far is shown at first; the supplier box starts empty (all suppliers).
            dateTimePicker1.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // Binding selected the first supplier; -1 leaves the box empty so the first query is
            // not filtered by one.
            GHScombo.SelectedIndex = -1;
            CX();
        }

        private void CX()
        {
            try
            {
                string ghs = "";
                // An exact name match wins, else the first item starting with the text; if neither
                // exists the query is skipped and the grid keeps its rows.
                if (GHScombo.Text.Trim().Length > 0)
                {
                    int ghsindex = GHScombo.FindStringExact(GHScombo.Text);
                    GHScombo.SelectedIndex = ghsindex != -1 ? ghsindex : GHScombo.FindString(GHScombo.Text);
                    if (GHScombo.SelectedIndex == -1)
                    {
                        MessageBox.Show("没有找到该供货商!", "提示");
                        return;
                    }
                    // ghs stays the empty string when the box is blank.
                    ghs = Convert.ToString(GHScombo.SelectedValue);
                }
                // Only the date part of each picker is sent, as yyyy-MM-dd; the product text is
                // trimmed.
                SPRKGridView.DataSource = rkjlclass.GetCurrentTB(dateTimePicker1.Value.ToString("yyyy-MM-dd"),
                    dateTimePicker2.Value.ToString("yyyy-MM-dd"), SPTMBox.Text.Trim(), ghs);
            }
            catch (Exception) { }
        }

        private void CXbut_Click(object sender, EventArgs e)
        {
            CX();
        }

        /// <summary>
        /// Called from outside the form, and after an edit (which may add a supplier), to refresh:
        /// the supplier list is reloaded with its text kept, then the last query.
        /// </summary>
        public void refubish()//外部调用刷新
        {
            try
            {
                string ghs = GHScombo.Text;
                IniGHS();
                GHScombo.SelectedIndex = -1;
                GHScombo.Text = ghs;
                ReloadGrid();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Repeats the current view, keeping the current row and scroll position.
        /// </summary>
        private void ReloadGrid()
        {
            try
            {
                // ReloadKeepRow is handed CX as the callback that refills the grid.
                GridRows.ReloadKeepRow(SPRKGridView, CX);
            }
            catch (Exception) { }
        }

        private void dateTimePicker1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter steps focus from start date to end date to the product box, where Enter
                // runs the query.
                dateTimePicker2.Select();
            }
        }

        private void dateTimePicker2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SPTMBox.Select();
            }
        }

        private void SPTMBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CX();
            }
        }

        private void GHScombo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CX();
            }
        }

        /// <summary>
        /// Paints a 1-based row number into each row header.
        /// </summary>
        private void SPRKGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y,
                    SPRKGridView.RowHeadersWidth - 1, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                    SPRKGridView.RowHeadersDefaultCellStyle.Font, rectangle,
                    SPRKGridView.RowHeadersDefaultCellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Enter in the grid edits the selected receipt; e.Handled keeps the row where it is.
        /// </summary>
        private void SPRKGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                XGbut_Click(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Opens the edit dialog just above the lower group, over the grid, and reloads when it
        /// saved.
        /// </summary>
        private void XGbut_Click(object sender, EventArgs e)
        {
            try
            {
                if (SPRKGridView.CurrentCell == null)
                {
                    return;
                }
                // The dialog reads the receipt through the same rkjlclass table and row index the
                // grid shows.
                XGRKForm xgrkform = new XGRKForm(rkjlclass, SPRKGridView.CurrentCell.RowIndex);
                // The dialog's bottom edge meets the top of groupBox2: with the group at y 526 and
                // a dialog 150 high, its top sits at 376 in form coordinates before PointToScreen.
                Point p = new Point(SPRKGridView.Location.X, groupBox2.Location.Y - xgrkform.Height);
                xgrkform.StartPosition = FormStartPosition.Manual;
                xgrkform.Location = this.PointToScreen(p);
                xgrkform.ShowDialog();
                // refubish rather than ReloadGrid, so the supplier list is reloaded as well as the
                // grid.
                if (xgrkform.updata)
                {
                    refubish();
                }
            }
            catch (Exception) { }
        }

        private void DELbut_Click(object sender, EventArgs e)
        {
            try
            {
                if (SPRKGridView.CurrentCell == null)
                {
                    return;
                }
                if (MessageBox.Show("删除入库记录会使商品的库存帐目改变!继续吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                // A 0 id means no receipt to delete, and nothing happens.
                int rk_id = rkjlclass.GetRowRKid(SPRKGridView.CurrentCell.RowIndex);
                if (rk_id == 0)
                {
                    return;
                }
                // DelRKForid returns 0 on failure.
                if (rkjlclass.DelRKForid(rk_id) == 0)
                {
                    MessageBox.Show("失败!", "提示");
                    return;
                }
                ReloadGrid();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Moves the selected receipt to the product whose barcode or code is typed; the first
        /// match is offered for confirmation.
        /// </summary>
        private void GGSPbut_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs both a selected receipt and non-blank barcode or code text.
                if (SPRKGridView.CurrentCell == null || XSPTMBox.Text.Trim().Length == 0)
                {
                    return;
                }
                int rk_id = rkjlclass.GetRowRKid(SPRKGridView.CurrentCell.RowIndex);
                if (rk_id == 0)
                {
                    return;
                }
                DataTable tb = spzljgclass.GetSPZL_TableForBmAndTm(XSPTMBox.Text.Trim());
                // A null table means no product matched the text.
                if (tb == null)
                {
                    MessageBox.Show("商品资料中没有找到该商品,请在'商品资料'中查找到正确的商品后再重新输入", "提示");
                    return;
                }
                if (MessageBox.Show("将选中的入库记录改为商品<" + Convert.ToString(tb.Rows[0]["spmc"]) + ">吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                // Index 0 matches tb.Rows[0], the product named in the confirmation; a 0 result
                // means the update failed.
                if (rkjlclass.UpdataRKForSPZLid(rk_id, spzljgclass.GetSelSPid(0)) == 0)
                {
                    MessageBox.Show("失败!", "提示");
                    return;
                }
                // The text is cleared only after a successful move.
                XSPTMBox.Text = "";
                ReloadGrid();
            }
            catch (Exception) { }
        }

        private void XSPTMBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                GGSPbut_Click(sender, EventArgs.Empty);
            }
        }
    }
}
