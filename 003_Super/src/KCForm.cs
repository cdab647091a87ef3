/*
 * Shows current stock per product in a grid and runs stock jobs on the selected row: setting its
 * low-stock level, matching abnormal sales, returning goods, writing off, deleting and splitting.
 * The fields czff and dlid remember which view was asked for, and KCShow reads them, with
 * XXcheckBox, to pick one of six KCClass queries. Every job ends in ReloadGrid, which runs KCShow
 * again through GridRows.ReloadKeepRow. Products are found by grid row index in kcclass's table,
 * and with sorting off on every column, header clicks cannot reorder the grid away from it. One
 * connection, given to the constructor, serves kcclass, lxclass and the supplier list.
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
    /// 库存查询: current stock of all goods, of one category or of a search, optionally only those
    /// at or below their low-stock level, and the stock jobs on the selected product. Grid row i is
    /// row i of the table KCClass filled last.
    /// </summary>
    public partial class KCForm : Form
    {
        /// <summary>
        /// Its row-indexed getters (GetKCXX, GetYC, GetRowSPid) take grid row indexes directly.
        /// </summary>
        private KCClass kcclass = new KCClass();
        private LXClass lxclass = new LXClass();
        /// <summary>
        /// 0 all goods, 1 the category dlid, 2 the search in ZJCZBox; refubish repeats it.
        /// </summary>
        int czff = 0;//0表示全部商品;1表示按类别显示;2表示按查询条件显示
        /// <summary>
        /// Category id of the last tree node picked, -1 for the all-goods nodes; KCShow reads it
        /// only when czff is 1.
        /// </summary>
        int dlid = 0;

        /// <summary>
        /// Passes a null connection on to the public constructor.
        /// </summary>
        private KCForm()
            : this(null)
        {
        }

        public KCForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            // Both data objects need the connection before IniLXTree and IniGHS query; IniGHS also
            // copies kcclass.con.
            kcclass.con = currentcon;
            lxclass.con = currentcon;
            IniGrid();
            IniLXTree();
            IniGHS();
            groupBox1.BackColor = Color.FromArgb(180, 240, 243);
        }

        private void AddGridColumn(string name, string text, string format, float weight)
        {
            // Binds one column to a table column by name; format "f" prints fixed-point with the
            // culture's default number of decimals.
            DataGridViewTextBoxColumn aColumn = new DataGridViewTextBoxColumn();
            aColumn.DataPropertyName = name;
            aColumn.HeaderText = text;
            aColumn.DefaultCellStyle.Format = format;
            aColumn.FillWeight = weight;
            // Sorting off keeps grid row i equal to row i of kcclass's table, which the row-index
            // lookups depend on.
            aColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            aColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            SPRKGridView.Columns.Add(aColumn);
        }

        private void IniGrid()
        {
            // Only the eleven columns added below show, whatever else the table holds.
            SPRKGridView.AutoGenerateColumns = false;
            // Fill splits the width by FillWeight: the weights total 890, so the name column gets
            // 150/890, about 17%.
            SPRKGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            SPRKGridView.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
            // Without this the header BackColor set on the next two lines would be ignored in
            // favour of the visual style.
            SPRKGridView.EnableHeadersVisualStyles = false;
            SPRKGridView.ColumnHeadersDefaultCellStyle.BackColor = this.BackColor;
            SPRKGridView.RowHeadersDefaultCellStyle.BackColor = this.BackColor;
            AddGridColumn("spmc", "商品名称", null, 150);
            AddGridColumn("sptm", "条码", null, 110);
            AddGridColumn("spdw", "单位", null, 50);
            AddGridColumn("zkc", "库存数量", "f", 70);
            AddGridColumn("pjjhj", "平均进货价", "f", 70);
            AddGridColumn("kcje", "库存金额", "f", 80);
            AddGridColumn("dqlsj", "当前售价", "f", 70);
            AddGridColumn("yjxse", "预计销售额", "f", 80);
            AddGridColumn("yjmlr", "预计毛利", "f", 70);
            AddGridColumn("kcxx", "库存下限", "f", 70);
            AddGridColumn("yc", "异常数量", "f", 70);
        }

        /// <summary>
        /// The root and "全部商品" carry tag -1; every category node carries its id.
        /// </summary>
        private void IniLXTree()
        {
            try
            {
                // Clearing first lets refubish call this again without doubling the nodes.
                LXtree.Nodes.Clear();
                TreeNode tn = LXtree.Nodes.Add("商品类型");
                tn.Tag = -1;
                TreeNode tnchild = new TreeNode("全部商品");
                tnchild.Tag = -1;
                tn.Nodes.Add(tnchild);
                lxclass.GetSPDLTable();
                int Rowc = lxclass.GetRowCount();
                string dlmc = null;
                for (int i = 0; i < Rowc; i++)
                {
                    // GetSPDLid returns the id and writes the name into dlmc; rows with a negative
                    // id get no node, so no category can share the -1 tag.
                    int id = lxclass.GetSPDLid(i, ref dlmc);
                    if (id >= 0)
                    {
                        tnchild = new TreeNode(dlmc);
                        tnchild.Tag = id;
                        tn.Nodes.Add(tnchild);
                    }
                }
                // On an exception the catch leaves whatever nodes were added before it.
                LXtree.ExpandAll();
            }
            catch (Exception) { }
        }

        private void IniGHS()
        {
            try
            {
                // The combo shows the GHS column and returns the id column as SelectedValue, which
                // THbut_Click passes on as the supplier.
                GHSClass ghsclass = new GHSClass();
                ghsclass.con = kcclass.con;
                GHScombo.DataSource = ghsclass.GetGHSTable();
                GHScombo.DisplayMember = "GHS";
                GHScombo.ValueMember = "id";
            }
            catch (Exception) { }
        }

        private void KCForm_Load(object sender, EventArgs e)
        {
            // Binding the list selects its first supplier; -1 empties the box so a return applies
            // to any supplier until one is typed.
            GHScombo.SelectedIndex = -1;
            KCShow();
        }

        /// <summary>
        /// Fills the grid for czff, from the low-stock lists when XXcheckBox is ticked.
        /// </summary>
        private void KCShow()
        {
            try
            {
                DataTable tb = null;
                // Any czff other than 0, 1 or 2 would leave tb null and empty the grid; only those
                // three are ever set here.
                if (czff == 0)
                {
                    tb = XXcheckBox.Checked ? kcclass.GetCurrentTBXX() : kcclass.GetCurrentTB();
                }
                if (czff == 1)
                {
                    tb = XXcheckBox.Checked ? kcclass.GetTableForDLXX(dlid) : kcclass.GetTableForDL(dlid);
                }
                if (czff == 2)
                {
                    // The search text is read afresh each time, so a reload after the box was
                    // edited but not searched runs the new text.
                    tb = XXcheckBox.Checked ? kcclass.GetTableForOtherXX(ZJCZBox.Text.Trim()) : kcclass.GetTableForOther(ZJCZBox.Text.Trim());
                }
                SPRKGridView.DataSource = tb;
                // Called directly so KCXXBox and YClab follow the new table rather than waiting on
                // the grid to raise the event.
                SPRKGridView_CurrentCellChanged(SPRKGridView, EventArgs.Empty);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Called from outside the form to refresh: categories and suppliers are reloaded, then the
        /// current view.
        /// </summary>
        public void refubish()//外部调用刷新
        {
            try
            {
                // czff and dlid survive the rebuild, so the current view is repeated even though
                // no tree node is selected afterwards.
                IniLXTree();
                // Rebinding resets the combo, so the typed supplier text is saved first and put
                // back after the selection is cleared.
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
                // ReloadKeepRow is handed KCShow as the callback that refills the grid.
                GridRows.ReloadKeepRow(SPRKGridView, KCShow);
            }
            catch (Exception) { }
        }

        private void LXtree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Tag is a boxed int; a category tagged 7 gives dlid 7, czff 1 and GetTableForDL(7),
            // while either -1 node gives czff 0.
            dlid = Convert.ToInt32(e.Node.Tag);
            czff = dlid == -1 ? 0 : 1;
            KCShow();
        }

        /// <summary>
        /// A blank search shows all goods again.
        /// </summary>
        private void CXbut_Click(object sender, EventArgs e)
        {
            // Text of only spaces trims to length 0 and so also counts as blank.
            czff = ZJCZBox.Text.Trim().Length == 0 ? 0 : 2;
            KCShow();
        }

        private void ZJCZBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                CXbut_Click(sender, EventArgs.Empty);
            }
        }

        private void XXcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Re-runs the current view, switching between the full and the low-stock query.
            KCShow();
        }

        /// <summary>
        /// Shows the low-stock level and the abnormal quantity of the selected product.
        /// </summary>
        private void SPRKGridView_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid has no rows, so the boxes are reset instead of
            // indexing into the table.
            if (SPRKGridView.CurrentCell == null)
            {
                KCXXBox.Text = "";
                YClab.Text = "0.00";
                return;
            }
            // Any text typed into KCXXBox but not saved is overwritten here whenever the current
            // cell changes or the grid reloads.
            KCXXBox.Text = kcclass.GetKCXX(SPRKGridView.CurrentCell.RowIndex).ToString("f");
            YClab.Text = kcclass.GetYC(SPRKGridView.CurrentCell.RowIndex).ToString("f");
        }

        private void SPRKGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                // The rectangle covers the row header, one pixel narrower, and the number drawn is
                // RowIndex + 1.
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
        /// The product id of the selected row, 0 when none.
        /// </summary>
        private int SelSPid()
        {
            if (SPRKGridView.CurrentCell == null)
            {
                return 0;
            }
            // A row's id comes from kcclass's table; callers treat 0 as no product and stop.
            return kcclass.GetRowSPid(SPRKGridView.CurrentCell.RowIndex);
        }

        private void SZXXbut_Click(object sender, EventArgs e)
        {
            try
            {
                int spid = SelSPid();
                if (spid == 0)
                {
                    return;
                }
                if (kcclass.SetKCXX(spid, Convert.ToDouble(KCXXBox.Text.Trim())) == 0)
                {
                    MessageBox.Show("失败!", "提示");
                    return;
                }
                ReloadGrid();
            }
            catch (Exception)
            {
                MessageBox.Show("请输入正确的库存下限", "提示");
            }
        }

        private void KCXXBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SZXXbut_Click(sender, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Matches the product's sales that have no receipt yet (异常) to its receipts.
        /// UpdataYC shows its own message when stock is short.
        /// </summary>
        private void YCbut_Click(object sender, EventArgs e)
        {
            try
            {
                int spid = SelSPid();
                if (spid == 0)
                {
                    return;
                }
                // The abnormal quantity is compared exactly with 0; only a non-zero value goes on
                // to UpdataYC.
                if (kcclass.GetYC(SPRKGridView.CurrentCell.RowIndex) == 0)
                {
                    MessageBox.Show("该商品没有异常库存", "提示");
                    return;
                }
                // Its result is not checked; the grid reloads either way.
                kcclass.UpdataYC(spid);
                ReloadGrid();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Lowers the product's receipts by the quantity, only those of the chosen supplier when
        /// one is chosen; what could not be taken off is reported.
        /// </summary>
        private void THbut_Click(object sender, EventArgs e)
        {
            try
            {
                int spid = SelSPid();
                if (spid == 0)
                {
                    return;
                }
                // Non-numeric text throws into the catch; zero or a negative quantity returns with
                // no message.
                double thsl = Convert.ToDouble(SLBox.Text.Trim());
                if (thsl <= 0)
                {
                    return;
                }
                double wtsl = 0;
                // Blank supplier text calls the overload without a supplier id.
                if (GHScombo.Text.Trim().Length == 0)
                {
                    wtsl = kcclass.UpdataRKSL(spid, thsl);
                }
                else
                {
                    // An exact name match wins; otherwise FindString takes the first item starting
                    // with the text, ignoring case, so "ab" selects the first supplier named
                    // "ab..." and the box then shows its full name.
                    int ghsindex = GHScombo.FindStringExact(GHScombo.Text);
                    GHScombo.SelectedIndex = ghsindex != -1 ? ghsindex : GHScombo.FindString(GHScombo.Text);
                    if (GHScombo.SelectedIndex == -1)
                    {
                        MessageBox.Show("没有找到该供货商!", "提示");
                        return;
                    }
                    // SelectedValue is the id column bound in IniGHS.
                    wtsl = kcclass.UpdataRKSL(spid, thsl, Convert.ToInt32(GHScombo.SelectedValue));
                }
                // A negative result is failure; a positive one is the quantity left over, so a
                // result of 4 reports 4 formatted with "f" as still not returned.
                if (wtsl < 0)
                {
                    MessageBox.Show("失败!", "提示");
                }
                else if (wtsl > 0)
                {
                    MessageBox.Show("入库数量不足,还有" + wtsl.ToString("f") + "没有退回", "提示");
                }
                // The quantity box is cleared even after a failure message.
                SLBox.Text = "";
                ReloadGrid();
            }
            catch (Exception)
            {
                MessageBox.Show("请输入正确的数量", "提示");
            }
        }

        private void BSbut_Click(object sender, EventArgs e)
        {
            try
            {
                int spid = SelSPid();
                if (spid == 0)
                {
                    return;
                }
                // Same parse rules as for a return: bad text goes to the catch, zero or less is
                // ignored.
                double bssl = Convert.ToDouble(SLBox.Text.Trim());
                if (bssl <= 0)
                {
                    return;
                }
                // Storeroom 1, as receipts and points redemption write it.
                if (!kcclass.SPBS(spid, bssl, 1))
                {
                    MessageBox.Show("失败!", "提示");
                }
                SLBox.Text = "";
                ReloadGrid();
            }
            catch (Exception)
            {
                MessageBox.Show("请输入正确的数量", "提示");
            }
        }

        private void DELbut_Click(object sender, EventArgs e)
        {
            try
            {
                int spid = SelSPid();
                if (spid == 0)
                {
                    return;
                }
                // Answering No aborts before anything is deleted.
                if (MessageBox.Show("将删除该商品所有的入库、销售和报损记录!继续吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
                // DelSPCK returns 0 on failure.
                if (kcclass.DelSPCK(spid) == 0)
                {
                    MessageBox.Show("失败!", "提示");
                    return;
                }
                ReloadGrid();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Splits the selected bulk product's stock into a small-unit product.
        /// </summary>
        private void CLbut_Click(object sender, EventArgs e)
        {
            int spid = SelSPid();
            if (spid == 0)
            {
                return;
            }
            // The dialog gets the shared connection and the selected product's id; there is no try
            // here, and the grid reloads after it closes whatever happened inside.
            BigConverSmaillForm bcsform = new BigConverSmaillForm(kcclass.con);
            bcsform.dsp_id = spid;
            bcsform.ShowDialog();
            ReloadGrid();
        }
    }
}
