/*
 * Edits products and their prices. A category tree built from LXClass filters a product grid bound
 * to tables from SPZLAndJGClass. Picking a grid row loads that product through SPRKClass into the
 * shared sprkdata record and then into the edit boxes. Edits in those boxes raise the spzlchang
 * and spjgchang flags, and Savebut_Click reads both flags to decide whether to write the product
 * record, a new price record, or both. After saving, the grid is rebuilt from czff and dlid, so
 * the user stays on the same all-products, category or search view. A right-click menu on the tree
 * adds, renames and deletes categories through label editing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using SuperDataLib;

namespace Super
{
    public partial class SPDJForm : Form
    {
        /// <summary>
        /// Working copy of the single product being edited. CZSPForid fills it, SPLBcomboBox_Leave
        /// and UseControlInisprkdata write into it, Savebut_Click persists it, and Inisprkdata
        /// blanks it between products.
        /// </summary>
        private SPRKStruct sprkdata = new SPRKStruct();
        /// <summary>
        /// Every other data object created by the form takes its connection from this field's con.
        /// This object also builds the grid's tables, and it maps grid rows to product ids
        /// (GetRowSPid) and product ids back to rows (GetIdInRow).
        /// </summary>
        private SPZLAndJGClass spzljgclass = new SPZLAndJGClass();
        /// <summary>
        /// Category data. Tree child nodes after "全部商品" are built from its rows in order, so a
        /// node's index minus one is used as a row position here.
        /// </summary>
        private LXClass lxclass = new LXClass();
        /// <summary>
        /// The connection is stored before IniGrid and IniLXTree because both query through it
        /// straight away. InitializeComponent must run first because those methods touch the
        /// designer controls.
        /// </summary>
        public SPDJForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            spzljgclass.con = currentcon;
            IniGrid();
            IniLXTree();
            groupBox3.BackColor = Color.FromArgb(180, 240, 243);
            groupBox4.BackColor = Color.FromArgb(180, 240, 243);
            AddLBbut.BackColor = Color.FromArgb(255, 128, 0);
            Savebut.BackColor = Color.FromArgb(255, 128, 0);
        }
        /// <summary>
        /// Chains to the main constructor with a null connection.
        /// </summary>
        private SPDJForm()
            : this(null)
        {
        }
        /// <summary>
        /// Rebuilds the tree from scratch. The root "商品类型" comes first, then "全部商品" at child index
        /// 0, then one child per category row whose id is not negative. Each category node's Tag
        /// holds its id. The category combo is also rebound, so both lists reflect the same data.
        /// </summary>
        private void IniLXTree()
        {
            try
            {
                if (LXtree.Nodes.Count > 0)
                    LXtree.Nodes[0].Nodes.Clear();
                LXtree.Nodes.Clear();
                lxclass.con = spzljgclass.con;
                lxclass.GetSPDLTable();
                int Rowc = lxclass.GetRowCount();
                TreeNode tn = LXtree.Nodes.Add("商品类型");
                // Tag -1 marks nodes that are not real categories. LXtree_AfterLabelEdit cancels
                // edits on them and ToolStripMenuItem3_Click refuses to delete them.
                tn.Tag = -1;
                TreeNode tnchild = new TreeNode("全部商品");
                tnchild.Tag = -1;
                tn.Nodes.Add(tnchild);
                string mclcaiSJDL_DLMC = null;
                int mclcaiSJDL_id = 0;
                // Rows are read by position 0..Rowc-1. A row with a negative id gets no node.
                for (int i = 0; i < Rowc; i++)
                {
                    mclcaiSJDL_id = lxclass.GetSPDLid(i, ref mclcaiSJDL_DLMC);
                    if (mclcaiSJDL_id >= 0)
                    {
                        tnchild = new TreeNode(mclcaiSJDL_DLMC);
                        tnchild.Tag = mclcaiSJDL_id;
                        tn.Nodes.Add(tnchild);
                    }
                }
                LXtree.ExpandAll();
                // The value member is "id", so SelectedValue gives the category id that
                // SPLBcomboBox_Leave and UseControlInisprkdata read. The display member "dlmc" is
                // what FindString matches against.
                SPLBcomboBox.DataSource = lxclass.GetSPDLTable();
                SPLBcomboBox.DisplayMember = "dlmc";
                SPLBcomboBox.ValueMember = "id";
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Splits the grid width, less the 20-pixel row header, across the ten columns that IniGrid
        /// added. The shares are 2/15, then 1/10 three times, 1/15, then 1/10 five times, which add
        /// up to one. For the designer width of 617, actwidth is 597: column 0 gets 80, column 4
        /// gets 40, and the rest get 60 each.
        /// </summary>
        private void ChangGridWidth()
        {
            // Up to 980 pixels wide, the header height follows the header text. Wider grids use a
            // fixed 24-pixel header row.
            if (SPRKGridView.Width <= 980)
            {
                SPRKGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            }
            else
            {
                SPRKGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                SPRKGridView.ColumnHeadersHeight = 24;
            }
            int actwidth = SPRKGridView.Width - 20;
            // Convert.ToInt32 rounds the product to the nearest integer, so 597 × 2/15 = 79.6
            // becomes 80.
            SPRKGridView.Columns[0].Width = Convert.ToInt32(actwidth * 0.13333333333333333);
            SPRKGridView.Columns[1].Width = Convert.ToInt32(actwidth * 0.1);
            SPRKGridView.Columns[2].Width = Convert.ToInt32(actwidth * 0.1);
            SPRKGridView.Columns[3].Width = Convert.ToInt32(actwidth * 0.1);
            SPRKGridView.Columns[4].Width = Convert.ToInt32(actwidth * 0.06666666666666667);
            SPRKGridView.Columns[5].Width = Convert.ToInt32(actwidth * 0.1);
            SPRKGridView.Columns[6].Width = Convert.ToInt32(actwidth * 0.1);
            SPRKGridView.Columns[7].Width = Convert.ToInt32(actwidth * 0.1);
            SPRKGridView.Columns[8].Width = Convert.ToInt32(actwidth * 0.1);
            SPRKGridView.Columns[9].Width = Convert.ToInt32(actwidth * 0.1);
        }
        /// <summary>
        /// Builds the ten bound columns by hand. AutoGenerateColumns is off, so only these columns
        /// appear, and each one binds through its DataPropertyName. The data source is set last,
        /// after every column exists. ChangGridWidth later addresses these columns by index 0–9, so
        /// their order matters.
        /// </summary>
        private void IniGrid()
        {
            try
            {
                SPRKGridView.ColumnHeadersDefaultCellStyle.Font = this.Font;
                SPRKGridView.DefaultCellStyle.Font = this.Font;
                SPRKGridView.AutoGenerateColumns = false;
                SPRKGridView.RowHeadersWidth = 20;
                SPRKGridView.DefaultCellStyle.Font = this.Font;
                SPRKGridView.VirtualMode = false;
                SPRKGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                SPRKGridView.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
                SPRKGridView.EnableHeadersVisualStyles = false;
                SPRKGridView.ColumnHeadersDefaultCellStyle.BackColor = this.BackColor;
                SPRKGridView.RowHeadersDefaultCellStyle.BackColor = this.BackColor;
                SPRKGridView.BackgroundColor = Color.White;
                DataGridViewTextBoxColumn aColumn = new DataGridViewTextBoxColumn();
                aColumn.DataPropertyName = "spmc";
                aColumn.HeaderText = "商品名称";
                aColumn.Frozen = true;
                aColumn.ValueType = typeof(string);
                aColumn.Width = 90;
                aColumn.ReadOnly = true;
                aColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                DataGridViewColumnHeaderCell ch = aColumn.HeaderCell;
                ch.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(aColumn);
                aColumn = new DataGridViewTextBoxColumn();
                aColumn.DataPropertyName = "SPLSJ";
                aColumn.HeaderText = "零售价";
                aColumn.Frozen = true;
                aColumn.ValueType = typeof(string);
                aColumn.Width = 60;
                aColumn.ReadOnly = true;
                // The "f" format shows the price as fixed-point, using the culture's default
                // number of decimals.
                aColumn.DefaultCellStyle.Format = "f";
                aColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                ch = aColumn.HeaderCell;
                ch.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(aColumn);
                aColumn = new DataGridViewTextBoxColumn();
                aColumn.DataPropertyName = "SPDQZKJ";
                aColumn.HeaderText = "当前促销价";
                aColumn.Frozen = true;
                aColumn.ValueType = typeof(string);
                aColumn.Width = 60;
                aColumn.ReadOnly = true;
                aColumn.DefaultCellStyle.Format = "f";
                aColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                ch = aColumn.HeaderCell;
                ch.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(aColumn);
                aColumn = new DataGridViewTextBoxColumn();
                aColumn.DataPropertyName = "SPZDLSJ";
                aColumn.HeaderText = "最低零售限价";
                aColumn.Frozen = true;
                aColumn.ValueType = typeof(string);
                aColumn.Width = 60;
                // The grid itself is ReadOnly in the designer, so cells in this column are not
                // editable either. Prices are changed through the boxes below the grid.
                aColumn.ReadOnly = false;
                aColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                aColumn.DefaultCellStyle.Format = "f";
                ch = aColumn.HeaderCell;
                ch.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(aColumn);
                DataGridViewCheckBoxColumn JFcolumn = new DataGridViewCheckBoxColumn();
                JFcolumn.DataPropertyName = "jf";
                JFcolumn.HeaderText = "参与积分";
                JFcolumn.Frozen = true;
                JFcolumn.ValueType = typeof(bool);
                JFcolumn.Width = 40;
                JFcolumn.ReadOnly = true;
                JFcolumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                JFcolumn.FalseValue = false;
                JFcolumn.TrueValue = true;
                // Three-state lets a null jf value show as the indeterminate check state.
                JFcolumn.ThreeState = true;
                ch = JFcolumn.HeaderCell;
                ch.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(JFcolumn);
                aColumn = new DataGridViewTextBoxColumn();
                aColumn.DataPropertyName = "SPHYJ";
                aColumn.HeaderText = "一级会员价";
                aColumn.Frozen = true;
                aColumn.ValueType = typeof(string);
                aColumn.Width = 60;
                aColumn.ReadOnly = true;
                aColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                aColumn.DefaultCellStyle.Format = "f";
                ch = aColumn.HeaderCell;
                ch.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(aColumn);
                aColumn = new DataGridViewTextBoxColumn();
                aColumn.DataPropertyName = "SPHYJ2";
                aColumn.HeaderText = "二级会员价";
                aColumn.Frozen = true;
                aColumn.ValueType = typeof(string);
                aColumn.Width = 60;
                aColumn.ReadOnly = false;
                aColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                aColumn.DefaultCellStyle.Format = "f";
                ch = aColumn.HeaderCell;
                ch.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(aColumn);
                aColumn = new DataGridViewTextBoxColumn();
                aColumn.DataPropertyName = "SPHYJ3";
                aColumn.HeaderText = "三级会员价";
                aColumn.Frozen = true;
                aColumn.ValueType = typeof(string);
                aColumn.Width = 60;
                aColumn.ReadOnly = false;
                aColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                aColumn.DefaultCellStyle.Format = "f";
                ch = aColumn.HeaderCell;
                ch.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(aColumn);
                aColumn = new DataGridViewTextBoxColumn();
                aColumn.DataPropertyName = "SPHYJ4";
                aColumn.HeaderText = "四级会员价";
                aColumn.Frozen = true;
                aColumn.ValueType = typeof(string);
                aColumn.Width = 60;
                aColumn.ReadOnly = false;
                aColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                aColumn.DefaultCellStyle.Format = "f";
                ch = aColumn.HeaderCell;
                ch.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(aColumn);
                aColumn = new DataGridViewTextBoxColumn();
                aColumn.DataPropertyName = "SPZPSM";
                aColumn.HeaderText = "是否有赠品";
                aColumn.Frozen = true;
                aColumn.ValueType = typeof(string);
                aColumn.Width = 60;
                aColumn.ReadOnly = false;
                aColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
                ch = aColumn.HeaderCell;
                ch.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                SPRKGridView.Columns.Add(aColumn);
                // A null argument is how this form asks for the unfiltered list. It is the same
                // call used whenever czff is 0.
                SPRKGridView.DataSource = spzljgclass.GetSPZLAndJGTable(null);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Paints the 1-based row number centred in each row header, so row index 4 shows "5".
        /// Painting is skipped when the header is narrower than 10 pixels. The text rectangle is
        /// one pixel narrower than the header.
        /// </summary>
        private void SPRKGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            try
            {
                if (SPRKGridView.RowHeadersWidth < 10)
                {
                    return;
                }
                Rectangle rectangle;
                rectangle = new Rectangle(e.RowBounds.Location.X,
                    e.RowBounds.Location.Y,
                    SPRKGridView.RowHeadersWidth - 1, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                    SPRKGridView.RowHeadersDefaultCellStyle.Font,
                    rectangle,
                    SPRKGridView.RowHeadersDefaultCellStyle.ForeColor,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Runs whenever the current cell moves, including when a new DataSource resets it. It asks
        /// spzljgclass for the product id of that grid row and loads the product into the boxes.
        /// When the grid has no current cell, the boxes keep their old values.
        /// </summary>
        private void SPRKGridView_CurrentCellChanged(object sender, EventArgs e)
        {
            if (SPRKGridView.CurrentCell != null)
            {
                int SPID = spzljgclass.GetRowSPid(SPRKGridView.CurrentCell.RowIndex);
                CZSPForid(SPID);
                // Focus goes back to the grid after each load. SPRKGridView_Leave then decides
                // where it goes next.
                SPRKGridView.Select();
            }
        }
        /// <summary>
        /// Clears sprkdata, then lets SPRKClass fill it by reference for the given product id. On
        /// success the boxes are filled and both change flags are reset. The reset must come after
        /// sprkdataAllCortrol, because setting the box texts fires the TextChanged handlers that
        /// set the flags. On failure it returns false, with sprkdata blanked and the boxes
        /// unchanged.
        /// </summary>
        public bool CZSPForid(int id)
        {
            try
            {
                SPRKClass sprkclass = new SPRKClass();
                sprkclass.con = this.spzljgclass.con;
                Inisprkdata();
                if (sprkclass.GetSPZLAndJG(id, null, ref sprkdata))
                {
                    sprkdataAllCortrol();
                    spzlchang = false;
                    spjgchang = false;
                    return true;
                }
                else return false;
            }
            catch (Exception) { return false; }
        }
        /// <summary>
        /// Resets every field of the working record. kjf defaults to true, and spzl_id 0 is what
        /// Savebut_Click treats as a product that still has to be inserted.
        /// </summary>
        private void Inisprkdata()
        {
            sprkdata.ghs = null;
            sprkdata.ghs_id = 0;
            sprkdata.hyj1 = 0;
            sprkdata.hyj2 = 0;
            sprkdata.hyj3 = 0;
            sprkdata.hyj4 = 0;
            sprkdata.id = 0;
            sprkdata.kjf = true;
            sprkdata.SM = null;
            sprkdata.spbm = null;
            sprkdata.spdi_id = 0;
            sprkdata.spdl = null;
            sprkdata.spdqlsj = 0;
            sprkdata.spdw = null;
            sprkdata.spjg_id = 0;
            sprkdata.spjj = 0;
            sprkdata.splsj = 0;
            sprkdata.spmc = null;
            sprkdata.spsl = 0;
            sprkdata.sptm = null;
            sprkdata.spzl_id = 0;
            sprkdata.zdlsj = 0;
            sprkdata.zpbm = null;
        }
        /// <summary>
        /// Copies sprkdata into the boxes and formats prices with "f", so 12.5 shows as "12.50" in
        /// usual cultures. Each assignment raises the TextChanged or CheckedChanged handlers, so
        /// callers must clear spzlchang and spjgchang afterwards when the load is not a user edit.
        /// </summary>
        private void sprkdataAllCortrol()
        {
            try
            {
                SPTMBox.Text = sprkdata.sptm;
                SPMCBox.Text = sprkdata.spmc;
                SPLBcomboBox.Text = sprkdata.spdl;
                textBox1.Text = sprkdata.spbm;
                DWcomboBox.Text = sprkdata.spdw;
                LSJBox.Text = sprkdata.splsj.ToString("f");
                DQZKJBox.Text = sprkdata.spdqlsj.ToString("f");
                ZDJBox.Text = sprkdata.zdlsj.ToString("f");
                ZPBMBox.Text = sprkdata.zpbm;
                HY1Box.Text = sprkdata.hyj1.ToString("f");
                HY2Box.Text = sprkdata.hyj2.ToString("f");
                HY3Box.Text = sprkdata.hyj3.ToString("f");
                HY4Box.Text = sprkdata.hyj4.ToString("f");
                ZPSMBox.Text = sprkdata.SM;
                JFcheckBox.Checked = sprkdata.kjf;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Enter moves focus through the boxes in one fixed order: name, barcode, code, category,
        /// unit, retail price, promotion price, minimum price, gift code, gift note, then member
        /// prices 1 to 4, and finally the save button. Each KeyDown handler below does one step of
        /// this chain.
        /// </summary>
        private void SPMCBox_KeyDown(object sender, KeyEventArgs e)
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
                textBox1.Select();
            }
        }
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SPLBcomboBox.Select();
            }
        }
        /// <summary>
        /// spzlchang is set by the product boxes and spjgchang by the price boxes and the points
        /// box, through the TextChanged and CheckedChanged wiring in the designer. Savebut_Click
        /// uses the two flags to decide which writes to make.
        /// </summary>
        private bool spzlchang = false;
        private bool spjgchang = false;
        private int oldsplbid = 0;
        /// <summary>
        /// Shared TextChanged handler for the name, barcode, code, category and unit controls. It
        /// also fires when code sets these texts, for example in sprkdataAllCortrol or when the
        /// category combo is rebound.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            spzlchang = true;
        }
        private void SPLBcomboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DWcomboBox.Select();
            }
        }
        /// <summary>
        /// When focus leaves a non-empty category box, the typed text is resolved to a list item.
        /// FindString returns the first item whose name starts with the text, or -1. With -1,
        /// SelectedValue is null and Convert.ToInt32 gives 0, so the message is shown, the id stays
        /// 0 and focus returns to the box. For example, typing the first character of an existing
        /// category name picks that category and stores its full name in spdl.
        /// </summary>
        private void SPLBcomboBox_Leave(object sender, EventArgs e)
        {
            try
            {
                if (SPLBcomboBox.Text.Trim().Length > 0)
                {
                    SPLBcomboBox.SelectedIndex = SPLBcomboBox.FindString(SPLBcomboBox.Text);
                    oldsplbid = sprkdata.spdi_id;
                    sprkdata.spdi_id = Convert.ToInt32(SPLBcomboBox.SelectedValue);
                    if (sprkdata.spdi_id > 0)
                    {
                        sprkdata.spdl = SPLBcomboBox.Text;
                    }
                    else
                    {
                        MessageBox.Show("输入的商品类别还没有加入系统,请用'增加新类别'加入新的商品类别", "华益提示");
                        sprkdata.spdi_id = 0;
                        SPLBcomboBox.Select();
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// This also fires when code changes the selection, as in SPLBcomboBox_Leave and
        /// UseControlInisprkdata, so those paths move focus to the unit combo too.
        /// </summary>
        private void SPLBcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            DWcomboBox.Select();
        }
        /// <summary>
        /// Opens the category dialog, reads the name it leaves in lxmc, reloads the category combo
        /// and the tree, then types that name into the combo. The form is made non-topmost while
        /// the dialog is shown modally. It is set topmost again afterwards, whatever its earlier
        /// state was.
        /// </summary>
        private void AddLBbut_Click(object sender, EventArgs e)
        {
            try
            {
                Point p = AddLBbut.Location;
                DLSetForm fdd = new DLSetForm(spzljgclass.con);
                // The dialog's x is groupBox1's left edge plus the button's x. Its y is
                // groupBox1's top edge. PointToScreen turns these form-client coordinates into the
                // screen position the dialog needs under FormStartPosition.Manual.
                p.X = groupBox1.Location.X + p.X;
                p.Y = groupBox1.Location.Y;
                p = this.PointToScreen(p);
                fdd.StartPosition = FormStartPosition.Manual;
                fdd.Location = p;
                this.TopMost = false;
                fdd.ShowDialog();
                string xzLX = fdd.lxmc;
                TopMost = true;
                // This local LXClass hides the field of the same name. The combo is bound to its
                // fresh table, while reftree reads the field.
                LXClass lxclass = new LXClass();
                lxclass.con = spzljgclass.con;
                SPLBcomboBox.DataSource = lxclass.GetSPDLTable();
                SPLBcomboBox.DisplayMember = "dlmc";
                SPLBcomboBox.ValueMember = "id";
                reftree();
                SPLBcomboBox.Text = xzLX;
            }
            catch (Exception) { }
        }
        private void DWcomboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                LSJBox.Select();
            }
        }
        private void LSJBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DQZKJBox.Select();
            }
        }
        /// <summary>
        /// Keystroke filter that keeps the price text a decimal number with at most one point and
        /// at most two decimals when typing near the end. Only digits, '.' and backspace (char 8)
        /// get through. A point is refused when the box is empty or fully selected, and also when
        /// the text already has one. Example: with "12.34" and the caret at 5, the second digit
        /// after the point makes poitaa 2, and 5 − 5 &lt; 3, so a new digit is refused. With the
        /// caret at 1 the check fails (5 − 1 = 4), so "112.34" is allowed. Backspace never counts
        /// decimals, so it always passes.
        /// </summary>
        private void LSJBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((LSJBox.SelectionLength == LSJBox.Text.Length || LSJBox.Text.Length == 0))
                {
                    if (e.KeyChar == '.')
                    {
                        e.Handled = true;
                        return;
                    }
                }
                if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)08)
                {
                    e.Handled = false;
                    int poitcc = 0;
                    int poitaa = 0;
                    bool poitbb = false;
                    if (LSJBox.Text.Length == 0 && e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                    for (int ia = 0; ia < LSJBox.Text.Length; ia++)
                    {
                        if (LSJBox.Text[ia] == '.')
                        {
                            poitcc++;
                            poitbb = true;
                        }
                        // poitaa counts digits seen after the point in the existing text. The
                        // counting stops for backspace, so deletions are never blocked.
                        if (poitbb && Char.IsNumber(LSJBox.Text[ia]) && e.KeyChar != (char)08)
                        {
                            poitaa++;
                        }
                        if (poitcc >= 1 && e.KeyChar == '.')
                            e.Handled = true;
                        // A third decimal is blocked only when the caret is within the last two
                        // characters and not all text is selected. Replacing the whole text is
                        // always allowed.
                        if (poitaa == 2 && Char.IsNumber(LSJBox.Text[ia])
                            && e.KeyChar != (char)08 && (LSJBox.Text.Length - LSJBox.SelectionStart < 3)
                            && LSJBox.SelectedText != LSJBox.Text)
                        {
                            e.Handled = true;
                        }
                    }
                }
                else
                    e.Handled = true;
            }
            catch (Exception) { }
        }
        private void LSJBox_Leave(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToDouble(LSJBox.Text) != 0)
                {
                    if (Convert.ToDouble(DQZKJBox.Text) == 0)
                    {
                        DQZKJBox.Text = LSJBox.Text;
                    }
                    if (Convert.ToDouble(ZDJBox.Text) == 0)
                    {
                        ZDJBox.Text = LSJBox.Text;
                    }
                    if (Convert.ToDouble(HY1Box.Text) == 0)
                    {
                        HY1Box.Text = LSJBox.Text;
                    }
                    if (Convert.ToDouble(HY2Box.Text) == 0)
                    {
                        HY2Box.Text = LSJBox.Text;
                    }
                    if (Convert.ToDouble(HY3Box.Text) == 0)
                    {
                        HY3Box.Text = LSJBox.Text;
                    }
                    if (Convert.ToDouble(HY4Box.Text) == 0)
                    {
                        HY4Box.Text = LSJBox.Text;
                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Shared by all price boxes, the gift code and gift note boxes, and the points check box.
        /// Fills made by code, such as those in LSJBox_Leave, also mark the prices as changed.
        /// </summary>
        private void LSJBox_TextChanged(object sender, EventArgs e)
        {
            spjgchang = true;
        }
        private void DQZKJBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ZDJBox.Select();
            }
        }
        /// <summary>
        /// Same keystroke filter as LSJBox_KeyPress, applied to the promotion price. This copy has
        /// no try/catch around it.
        /// </summary>
        private void DQZKJBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((DQZKJBox.SelectionLength == DQZKJBox.Text.Length || DQZKJBox.Text.Length == 0))
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)08)
            {
                e.Handled = false;
                int poitcc = 0;
                int poitaa = 0;
                bool poitbb = false;
                if (DQZKJBox.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                for (int ia = 0; ia < DQZKJBox.Text.Length; ia++)
                {
                    if (DQZKJBox.Text[ia] == '.')
                    {
                        poitcc++;
                        poitbb = true;
                    }
                    if (poitbb && Char.IsNumber(DQZKJBox.Text[ia]) && e.KeyChar != (char)08)
                    {
                        poitaa++;
                    }
                    if (poitcc >= 1 && e.KeyChar == '.')
                        e.Handled = true;
                    if (poitaa == 2 && Char.IsNumber(DQZKJBox.Text[ia])
                        && e.KeyChar != (char)08 && (DQZKJBox.Text.Length - DQZKJBox.SelectionStart < 3)
                        && DQZKJBox.SelectedText != DQZKJBox.Text)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
                e.Handled = true;
        }
        /// <summary>
        /// Keeps the minimum price from exceeding the promotion price. Leaving the promotion box at
        /// 8 while the minimum reads 10 rewrites the minimum as "8.00". Unparseable text in either
        /// box throws, and the catch skips the check.
        /// </summary>
        private void DQZKJBox_Leave(object sender, EventArgs e)
        {
            try
            {
                double zdjval = Convert.ToDouble(ZDJBox.Text);
                double DQZKJval = Convert.ToDouble(DQZKJBox.Text);
                if (DQZKJval < zdjval)
                {
                    ZDJBox.Text = DQZKJval.ToString("f");
                }
            }
            catch (Exception) { }
        }
        private void ZDJBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ZPBMBox.Select();
            }
        }
        /// <summary>
        /// Same keystroke filter as LSJBox_KeyPress, applied to the minimum price.
        /// </summary>
        private void ZDJBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((ZDJBox.SelectionLength == ZDJBox.Text.Length || ZDJBox.Text.Length == 0))
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)08)
            {
                e.Handled = false;
                int poitcc = 0;
                int poitaa = 0;
                bool poitbb = false;
                if (ZDJBox.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                for (int ia = 0; ia < ZDJBox.Text.Length; ia++)
                {
                    if (ZDJBox.Text[ia] == '.')
                    {
                        poitcc++;
                        poitbb = true;
                    }
                    if (poitbb && Char.IsNumber(ZDJBox.Text[ia]) && e.KeyChar != (char)08)
                    {
                        poitaa++;
                    }
                    if (poitcc >= 1 && e.KeyChar == '.')
                        e.Handled = true;
                    if (poitaa == 2 && Char.IsNumber(ZDJBox.Text[ia])
                        && e.KeyChar != (char)08 && (ZDJBox.Text.Length - ZDJBox.SelectionStart < 3)
                        && ZDJBox.SelectedText != ZDJBox.Text)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
                e.Handled = true;
        }
        /// <summary>
        /// The same rule enforced from the other side. Raising the minimum to 15 while the
        /// promotion price is 12 resets the minimum to "12.00".
        /// </summary>
        private void ZDJBox_Leave(object sender, EventArgs e)
        {
            try
            {
                double zdjval = Convert.ToDouble(ZDJBox.Text);
                double DQZKJval = Convert.ToDouble(DQZKJBox.Text);
                if (DQZKJval < zdjval)
                {
                    ZDJBox.Text = DQZKJval.ToString("f");
                }
            }
            catch (Exception) { }
        }
        private void ZPBMBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ZPSMBox.Select();
            }
        }
        /// <summary>
        /// Looks up the gift product by the typed code or barcode. A null table shows a message,
        /// returns focus to the box and clears the gift note. When the table has at most one row,
        /// row 0's name goes after the "赠送" prefix in the note. With several rows, the null name
        /// formats as empty, so only the prefix is written. Writing the note also sets spjgchang
        /// through its TextChanged handler.
        /// </summary>
        private void ZPBMBox_Leave(object sender, EventArgs e)
        {
            if (ZPBMBox.Text.Trim().Length > 0)
            {
                SPZLAndJGClass zpspCZ = new SPZLAndJGClass();
                zpspCZ.con = spzljgclass.con;
                DataTable zptable = zpspCZ.GetSPZL_TableForBmAndTm(ZPBMBox.Text);
                if (zptable == null)
                {
                    MessageBox.Show("商品资料中没有找到该商品,请在'商品资料'中查找到正确的商品后再重新输入", "华益提示");
                    ZPBMBox.Select();
                    ZPSMBox.Text = null;
                    return;
                }
                string zpspmc = null;
                if (zptable.Rows.Count <= 1)
                {
                    zpspmc = zptable.Rows[0]["spmc"].ToString();
                }
                ZPSMBox.Text = string.Format("赠送{0}", zpspmc);
            }
        }
        private void ZPSMBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                HY1Box.Select();
            }
        }
        private void HY1Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                HY2Box.Select();
            }
        }
        /// <summary>
        /// Same keystroke filter as LSJBox_KeyPress, applied to member price level 1.
        /// </summary>
        private void HY1Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((HY1Box.SelectionLength == HY1Box.Text.Length || HY1Box.Text.Length == 0))
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)08)
            {
                e.Handled = false;
                int poitcc = 0;
                int poitaa = 0;
                bool poitbb = false;
                if (HY1Box.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                for (int ia = 0; ia < HY1Box.Text.Length; ia++)
                {
                    if (HY1Box.Text[ia] == '.')
                    {
                        poitcc++;
                        poitbb = true;
                    }
                    if (poitbb && Char.IsNumber(HY1Box.Text[ia]) && e.KeyChar != (char)08)
                    {
                        poitaa++;
                    }
                    if (poitcc >= 1 && e.KeyChar == '.')
                        e.Handled = true;
                    if (poitaa == 2 && Char.IsNumber(HY1Box.Text[ia])
                        && e.KeyChar != (char)08 && (HY1Box.Text.Length - HY1Box.SelectionStart < 3)
                        && HY1Box.SelectedText != HY1Box.Text)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
                e.Handled = true;
        }
        /// <summary>
        /// Caps member levels 2–4 at level 1. When level 1 is non-zero, any of them that is zero or
        /// higher than level 1 takes level 1's text as typed. Example: level 1 is 10, level 2 is
        /// 12, level 3 is 9 and level 4 is 0; this gives level 2 = 10, level 3 = 9 and level 4 =
        /// 10. Only level 1 has this Leave handler.
        /// </summary>
        private void HY1Box_Leave(object sender, EventArgs e)
        {
            try
            {
                double hyj1val = Convert.ToDouble(HY1Box.Text);
                if (hyj1val != 0)
                {
                    if (Convert.ToDouble(HY2Box.Text) == 0 || Convert.ToDouble(HY2Box.Text) > hyj1val)
                    {
                        HY2Box.Text = HY1Box.Text;
                    }
                    if (Convert.ToDouble(HY3Box.Text) == 0 || Convert.ToDouble(HY3Box.Text) > hyj1val)
                    {
                        HY3Box.Text = HY1Box.Text;
                    }
                    if (Convert.ToDouble(HY4Box.Text) == 0 || Convert.ToDouble(HY4Box.Text) > hyj1val)
                    {
                        HY4Box.Text = HY1Box.Text;
                    }
                }
            }
            catch (Exception) { }
        }
        private void HY2Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                HY3Box.Select();
            }
        }
        /// <summary>
        /// Same keystroke filter as LSJBox_KeyPress, applied to member price level 2.
        /// </summary>
        private void HY2Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((HY2Box.SelectionLength == HY2Box.Text.Length || HY2Box.Text.Length == 0))
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)08)
            {
                e.Handled = false;
                int poitcc = 0;
                int poitaa = 0;
                bool poitbb = false;
                if (HY2Box.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                for (int ia = 0; ia < HY2Box.Text.Length; ia++)
                {
                    if (HY2Box.Text[ia] == '.')
                    {
                        poitcc++;
                        poitbb = true;
                    }
                    if (poitbb && Char.IsNumber(HY2Box.Text[ia]) && e.KeyChar != (char)08)
                    {
                        poitaa++;
                    }
                    if (poitcc >= 1 && e.KeyChar == '.')
                        e.Handled = true;
                    if (poitaa == 2 && Char.IsNumber(HY2Box.Text[ia])
                        && e.KeyChar != (char)08 && (HY2Box.Text.Length - HY2Box.SelectionStart < 3)
                        && HY2Box.SelectedText != HY2Box.Text)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
                e.Handled = true;
        }
        private void HY3Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                HY4Box.Select();
            }
        }
        /// <summary>
        /// Same keystroke filter as LSJBox_KeyPress, applied to member price level 3.
        /// </summary>
        private void HY3Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((HY3Box.SelectionLength == HY3Box.Text.Length || HY3Box.Text.Length == 0))
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)08)
            {
                e.Handled = false;
                int poitcc = 0;
                int poitaa = 0;
                bool poitbb = false;
                if (HY3Box.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                for (int ia = 0; ia < HY3Box.Text.Length; ia++)
                {
                    if (HY3Box.Text[ia] == '.')
                    {
                        poitcc++;
                        poitbb = true;
                    }
                    if (poitbb && Char.IsNumber(HY3Box.Text[ia]) && e.KeyChar != (char)08)
                    {
                        poitaa++;
                    }
                    if (poitcc >= 1 && e.KeyChar == '.')
                        e.Handled = true;
                    if (poitaa == 2 && Char.IsNumber(HY3Box.Text[ia])
                        && e.KeyChar != (char)08 && (HY3Box.Text.Length - HY3Box.SelectionStart < 3)
                        && HY3Box.SelectedText != HY3Box.Text)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
                e.Handled = true;
        }
        private void HY4Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Savebut.Select();
            }
        }
        /// <summary>
        /// Same keystroke filter as LSJBox_KeyPress, applied to member price level 4.
        /// </summary>
        private void HY4Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((HY4Box.SelectionLength == HY4Box.Text.Length || HY4Box.Text.Length == 0))
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)08)
            {
                e.Handled = false;
                int poitcc = 0;
                int poitaa = 0;
                bool poitbb = false;
                if (HY4Box.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                for (int ia = 0; ia < HY4Box.Text.Length; ia++)
                {
                    if (HY4Box.Text[ia] == '.')
                    {
                        poitcc++;
                        poitbb = true;
                    }
                    if (poitbb && Char.IsNumber(HY4Box.Text[ia]) && e.KeyChar != (char)08)
                    {
                        poitaa++;
                    }
                    if (poitcc >= 1 && e.KeyChar == '.')
                        e.Handled = true;
                    if (poitaa == 2 && Char.IsNumber(HY4Box.Text[ia])
                        && e.KeyChar != (char)08 && (HY4Box.Text.Length - HY4Box.SelectionStart < 3)
                        && HY4Box.SelectedText != HY4Box.Text)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
                e.Handled = true;
        }
        private bool UseControlInisprkdata()
        {
            try
            {
                if (SPTMBox.Text.Trim().Length == 0)
                {
                    MessageBox.Show("条码不能为空!", "华益提示");
                    SPTMBox.Select();
                    return false;
                }
                if (SPMCBox.Text.Trim().Length == 0)
                {
                    MessageBox.Show("商品名称不能为空!", "华益提示");
                    SPMCBox.Select();
                    return false;
                }
                sprkdata.sptm = SPTMBox.Text;
                sprkdata.spmc = SPMCBox.Text;
                // The category is resolved by prefix match, as in SPLBcomboBox_Leave. Here,
                // though, an unknown category silently becomes id 0 with a null name instead of
                // showing a message.
                SPLBcomboBox.SelectedIndex = SPLBcomboBox.FindString(SPLBcomboBox.Text);
                sprkdata.spdi_id = Convert.ToInt32(SPLBcomboBox.SelectedValue);
                if (sprkdata.spdi_id > 0)
                {
                    sprkdata.spdl = SPLBcomboBox.Text;
                }
                else
                {
                    sprkdata.spdi_id = 0;
                    sprkdata.spdl = null;
                }
                if (textBox1.Text.Length > 0)
                {
                    sprkdata.spbm = textBox1.Text;
                }
                else
                {
                    sprkdata.spbm = null;
                }
                if (DWcomboBox.Text.Length > 0)
                {
                    sprkdata.spdw = DWcomboBox.Text;
                }
                else
                {
                    sprkdata.spdw = null;
                }
                if (LSJBox.TextLength > 0)
                {
                    sprkdata.splsj = Convert.ToDouble(LSJBox.Text);
                }
                else
                {
                    sprkdata.splsj = 0;
                }
                if (DQZKJBox.TextLength > 0)
                {
                    sprkdata.spdqlsj = Convert.ToDouble(DQZKJBox.Text);
                }
                else
                {
                    sprkdata.spdqlsj = 0;
                }
                if (ZDJBox.TextLength > 0)
                {
                    sprkdata.zdlsj = Convert.ToDouble(ZDJBox.Text);
                }
                else
                {
                    sprkdata.zdlsj = 0;
                }
                if (ZPBMBox.TextLength > 0)
                {
                    sprkdata.zpbm = ZPBMBox.Text;
                }
                else
                {
                    sprkdata.zpbm = null;
                }
                if (HY1Box.TextLength > 0)
                {
                    sprkdata.hyj1 = Convert.ToDouble(HY1Box.Text);
                }
                else
                {
                    sprkdata.hyj1 = 0;
                }
                if (HY2Box.TextLength > 0)
                {
                    sprkdata.hyj2 = Convert.ToDouble(HY2Box.Text);
                }
                else
                {
                    sprkdata.hyj2 = 0;
                }
                if (HY3Box.TextLength > 0)
                {
                    sprkdata.hyj3 = Convert.ToDouble(HY3Box.Text);
                }
                else
                {
                    sprkdata.hyj3 = 0;
                }
                if (HY4Box.TextLength > 0)
                {
                    sprkdata.hyj4 = Convert.ToDouble(HY4Box.Text);
                }
                else
                {
                    sprkdata.hyj4 = 0;
                }
                if (ZPSMBox.Text.Length > 0)
                {
                    sprkdata.SM = ZPSMBox.Text;
                }
                else
                {
                    sprkdata.SM = null;
                }
                sprkdata.kjf = JFcheckBox.Checked;
                return true;
            }
            catch (Exception) { return false; }
        }
        /// <summary>
        /// Saves the edited product and refreshes the view. The product record is written only when
        /// spzlchang is set: an update when spzl_id is non-zero, or an insert followed by fetching
        /// the new id. A price change adds a new price record, reads its id and links it to the
        /// product. Any failed write shows "失败!" and returns, leaving the boxes and flags as they
        /// were. On success the boxes are cleared and the grid is rebuilt for the current czff
        /// view. The saved product's row is then made current, and the old scroll position is
        /// restored.
        /// </summary>
        private void Savebut_Click(object sender, EventArgs e)
        {
            try
            {
                // The first visible row is captured before anything rebinds the grid, so the
                // scroll position can be restored at the end.
                int fiIndex = SPRKGridView.FirstDisplayedScrollingRowIndex;
                if (UseControlInisprkdata() == false)// 1.控件值赋值给sprkdata
                {
                    return;
                }
                SPRKClass sprkclass = new SPRKClass();
                sprkclass.con = this.spzljgclass.con;
                // Holds the saved product's id, and is updated after an insert. It is used at the
                // end to find the product's row in the rebuilt grid.
                int oldspzlID = this.sprkdata.spzl_id;
                if (spzlchang)
                {
                    if (sprkdata.spzl_id != 0)
                    {
                        if (sprkclass.SetSPZL(sprkdata) == 0)
                        {
                            MessageBox.Show("失败!", "华益提示");
                            return;
                        }
                    }//更新sp商品
                    else
                    {
                        if (sprkclass.SetSPZL(sprkdata) > 0)
                        {
                            // The new id is fetched right after the insert, and both sprkdata and
                            // oldspzlID get it. This means the price link and the final row lookup
                            // use the inserted product.
                            sprkdata.spzl_id = sprkclass.GetNewSPZLid();
                            oldspzlID = sprkdata.spzl_id;
                        }
                        else
                        {
                            MessageBox.Show("失败!", "华益提示");
                            return;
                        }
                        // A new product always gets a price record, even when no price box was
                        // edited, so the link step below has a price id to store.
                        spjgchang = true;
                    }
                }
                if (spjgchang)
                {
                    if (sprkclass.SetSPJG_Table(sprkdata) == 0)//增加SPJG
                    {
                        MessageBox.Show("失败!", "华益提示");
                        return;
                    }
                    // The price id is read right after the insert. SetSPZLForSPJGid then points
                    // the product at this newest price record.
                    sprkdata.spjg_id = sprkclass.GetNewSPJGid();
                    if (sprkclass.SetSPZLForSPJGid(sprkdata.spzl_id, sprkdata.spjg_id) == 0)
                    {
                        MessageBox.Show("失败!", "华益提示");
                        return;
                    }//更新SPZL
                }
                // Taken before Inisprkdata zeroes spdi_id. It is the saved product's category,
                // used to pick the view below.
                int oldTreesplbid = sprkdata.spdi_id;
                // Clearing the boxes fires the TextChanged handlers and sets both flags again. The
                // CurrentCell assignment further down reloads a product through
                // SPRKGridView_CurrentCellChanged, which resets them.
                this.Inisprkdata();
                this.sprkdataAllCortrol();
                if (czff == 0)
                {
                    this.SPRKGridView.DataSource = this.spzljgclass.GetSPZLAndJGTable(null);
                }
                if (czff == 1)
                {
                    // When the product stays in the category being viewed, that category is simply
                    // reloaded. Otherwise the view follows the product to its category.
                    if (oldTreesplbid == dlid)
                    {
                        SPRKGridView.DataSource = spzljgclass.GetSPZLAndJGTableForDL(dlid);
                    }
                    else
                    {
                        string mINSJDL_DLMC = null;
                        dlid = oldTreesplbid;
                        // GetSPDLMc returns the category's row position. The tree node sits one
                        // place later because child 0 is "全部商品". For row 2 that is Nodes[3].
                        // Selecting it fires AfterSelect, which also binds the grid; then the grid
                        // is bound again here.
                        int locindlmcb = lxclass.GetSPDLMc(oldTreesplbid, ref mINSJDL_DLMC);
                        if (locindlmcb >= 0)
                        {
                            TreeNode tn = LXtree.Nodes[0].Nodes[locindlmcb + 1];
                            LXtree.SelectedNode = tn;
                            SPRKGridView.DataSource = spzljgclass.GetSPZLAndJGTableForDL(dlid);
                        }
                    }
                }
                if (czff == 2)
                {
                    // The search is re-run with whatever the search box holds now, which may
                    // differ from the text used when the search first ran.
                    this.SPRKGridView.DataSource = this.spzljgclass.GetSPZLAndJGTable(SPCZBox.Text.Trim());
                    czff = 2;
                }
                // The row is found by product id, not by position, so it survives rows moving. If
                // the old top row is no longer in range, for example a top row of 30 with 25 rows
                // left, the grid scrolls to the saved row instead.
                if (SPRKGridView.RowCount > 0)
                {
                    int locationBH = spzljgclass.GetIdInRow(oldspzlID);
                    this.SPRKGridView.CurrentCell = this.SPRKGridView.Rows[locationBH].Cells[0];
                    if (fiIndex < SPRKGridView.RowCount)
                        SPRKGridView.FirstDisplayedScrollingRowIndex = fiIndex;
                    else
                        SPRKGridView.FirstDisplayedScrollingRowIndex = locationBH;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Space flips the check box from code, and Enter moves to the gift note.
        /// </summary>
        private void JFcheckBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                JFcheckBox.Checked = !JFcheckBox.Checked;
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                ZPSMBox.Select();
            }
        }
        /// <summary>
        /// Column widths are set once from the grid width at load. Nothing here recomputes them
        /// when the form is resized.
        /// </summary>
        private void SPDJForm_Load(object sender, EventArgs e)
        {
            this.ChangGridWidth();
        }
        /// <summary>
        /// Enter jumps to the retail price with its text selected, so typing replaces it. Handled
        /// stops the grid from also moving to the next row, which would change the current cell and
        /// load a different product.
        /// </summary>
        private void SPRKGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                LSJBox.Select();
                LSJBox.SelectAll();
                e.Handled = true;
            }
        }
        /// <summary>
        /// Whenever the grid loses focus, focus is sent to the retail price box with its text
        /// selected.
        /// </summary>
        private void SPRKGridView_Leave(object sender, EventArgs e)
        {
            LSJBox.Select();
            LSJBox.SelectAll();
        }
        /// <summary>
        /// Runs the search only for non-blank text; a blank box changes nothing, including czff.
        /// Setting czff to 2 makes Savebut_Click and refubish repeat the search with the search
        /// box's text at that later time.
        /// </summary>
        private void CXbut_Click(object sender, EventArgs e)
        {
            try
            {
                if (SPCZBox.Text.Trim().Length == 0)
                {
                    return;
                }
                this.SPRKGridView.DataSource = spzljgclass.GetSPZLAndJGTable(SPCZBox.Text.Trim());
                czff = 2;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Enter in the search box does the same as the search button.
        /// </summary>
        private void SPCZBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (SPCZBox.Text.Trim().Length == 0)
                    {
                        return;
                    }
                    this.SPRKGridView.DataSource = spzljgclass.GetSPZLAndJGTable(SPCZBox.Text.Trim());
                    czff = 2;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// CZGridShow rebinds the grid for the chosen node, and the node is then highlighted.
        /// LXtree_BeforeSelect whitens the previous node, so only the selected node stays
        /// highlighted.
        /// </summary>
        private void LXtree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            CZGridShow(e.Node);
            e.Node.BackColor = System.Drawing.Color.SkyBlue;
        }
        /// <summary>
        /// CZGridShow and the search handlers set this. Savebut_Click and refubish read it to
        /// rebuild the same view.
        /// </summary>
        int czff = 0;//0表示全部商品;1表示按类别显示;2表示按查询条件显示
        /// <summary>
        /// CZGridShow, reftree and Savebut_Click set this. reftree uses it to find and reselect the
        /// matching node.
        /// </summary>
        int dlid = 0;//分类id表示正在查看的分类
        /// <summary>
        /// Child index 0 ("全部商品"), and the root itself at index 0, show every product. Any later
        /// child maps to category row Index − 1; for example, Index 2 gives row 1. The id of that
        /// row becomes dlid and filters the grid.
        /// </summary>
        private void CZGridShow(TreeNode NodeDir)
        {
            try
            {
                if (NodeDir.Index > 0)//不是全部商品
                {
                    int kjlx = NodeDir.Index - 1;
                    dlid = lxclass.GetSPDLid(kjlx);
                    SPRKGridView.DataSource = spzljgclass.GetSPZLAndJGTableForDL(dlid);
                    czff = 1;
                }
                else
                {
                    SPRKGridView.DataSource = spzljgclass.GetSPZLAndJGTable(null);
                    czff = 0;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Runs before the new node is chosen and clears the old node's highlight that
        /// LXtree_AfterSelect painted.
        /// </summary>
        private void LXtree_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            try
            {
                if (LXtree.SelectedNode != null)
                    LXtree.SelectedNode.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Public refresh entry. It rebuilds the tree, then reloads the grid for the current czff
        /// view and restores the current row by position and the scroll position. If the old row
        /// index is past the new row count, the last row becomes current. When the grid has no
        /// current cell, only the tree is rebuilt.
        /// </summary>
        public void refubish()//外部调用刷新
        {
            try
            {
                reftree();
                if (SPRKGridView.CurrentCell == null)
                {
                    return;
                }
                int fiIndex = SPRKGridView.FirstDisplayedScrollingRowIndex;
                int CRIndex = SPRKGridView.CurrentCell.RowIndex;
                if (czff == 0)
                {
                    this.SPRKGridView.DataSource = this.spzljgclass.GetSPZLAndJGTable(null);
                }
                if (czff == 1)
                {
                    this.SPRKGridView.DataSource = spzljgclass.GetSPZLAndJGTableForDL(dlid);
                }
                if (czff == 2)
                {
                    this.SPRKGridView.DataSource = this.spzljgclass.GetSPZLAndJGTable(SPCZBox.Text.Trim());
                    czff = 2;
                }
                if (SPRKGridView.Rows.Count > CRIndex)
                {
                    this.SPRKGridView.CurrentCell = this.SPRKGridView.Rows[CRIndex].Cells[0];
                    this.SPRKGridView.Rows[CRIndex].Selected = true;
                }
                else
                    if (SPRKGridView.Rows.Count > 0)
                    {
                        this.SPRKGridView.CurrentCell = this.SPRKGridView.Rows[SPRKGridView.Rows.Count - 1].Cells[0];
                        this.SPRKGridView.Rows[SPRKGridView.Rows.Count - 1].Selected = true;
                    }
                if (SPRKGridView.Rows.Count > 0)
                {
                    if (SPRKGridView.Rows.Count > fiIndex)
                        SPRKGridView.FirstDisplayedScrollingRowIndex = fiIndex;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Rebuilds the tree like IniLXTree but keeps the selected category. The category id of the
        /// selected node is read first, from its index minus one. The nodes are then rebuilt, and
        /// the node with that id is reselected. Selecting it fires AfterSelect, which reloads the
        /// grid. If no node matches, the selection becomes empty. The category combo is not rebound
        /// here.
        /// </summary>
        private void reftree()
        {
            try
            {
                int diclc = lxclass.GetSPDLTable().Rows.Count;
                if (LXtree.SelectedNode != null)
                {
                    int nnddex = LXtree.SelectedNode.Index;
                    // This runs before the nodes are cleared, because afterwards the old selection
                    // and its index are gone.
                    dlid = lxclass.GetSPDLid(nnddex - 1);
                }
                TreeNode selNode = null;
                if (LXtree.Nodes.Count > 0)
                    LXtree.Nodes[0].Nodes.Clear();
                LXtree.Nodes.Clear();
                TreeNode tn = LXtree.Nodes.Add("商品类型");
                tn.Tag = -1;
                TreeNode tnchild = new TreeNode("全部商品");
                tnchild.Tag = -1;
                tn.Nodes.Add(tnchild);
                string mclcaiSJDL_DLMC = null;
                int mclcaiSJDL_id = 0;
                for (int i = 0; i < diclc; i++)
                {
                    mclcaiSJDL_id = lxclass.GetSPDLid(i, ref mclcaiSJDL_DLMC);
                    if (mclcaiSJDL_id >= 0)
                    {
                        tnchild = new TreeNode(mclcaiSJDL_DLMC);
                        tnchild.Tag = mclcaiSJDL_id;
                        tn.Nodes.Add(tnchild);
                        if (dlid == mclcaiSJDL_id)
                        {
                            selNode = tnchild;
                        }
                    }
                }
                LXtree.ExpandAll();
                LXtree.SelectedNode = selNode;
            }
            catch (Exception) { }
        }
        /// <summary>
        /// The menu opens at the click point without changing the selection. Its items therefore
        /// act on the node already selected, not on the node under the mouse.
        /// </summary>
        private void LXtree_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                contextMenuStrip1.Show(LXtree, e.X, e.Y);
            }
        }
        /// <summary>
        /// Inserts a blank node right after the selected node among the root's children. Tag 0
        /// marks it as a category not yet saved, and label editing starts on it.
        /// LXtree_AfterLabelEdit then saves it or removes it. With no selected node, the Index
        /// access throws, and the catch leaves the tree unchanged.
        /// </summary>
        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                LXtree.LabelEdit = true;
                TreeNode tn = LXtree.Nodes[0].Nodes.Insert(LXtree.SelectedNode.Index + 1, "");
                tn.Tag = 0;
                LXtree.SelectedNode = tn;
                // Mono: selecting the node rebinds the grid, which takes the focus, and the grid's
                // Leave selects LSJBox; focusing the tree first lets that happen before the edit
                // box gets the focus.
                LXtree.Focus();
                tn.BeginEdit();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Finishes a label edit. A blank or cancelled label removes a new (Tag 0) node. Tag -1
        /// nodes keep their text. A new node is saved with AddNewDL and the whole tree is rebuilt
        /// from data. Other nodes are renamed with SetDLMC, and a failure cancels the edit so the
        /// old text returns. The early returns leave LabelEdit as it was.
        /// </summary>
        private void LXtree_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            try
            {
                if (e.Label == null || e.Label.Trim().Length == 0)
                {
                    if (Convert.ToInt32(e.Node.Tag) == 0)
                    {
                        e.CancelEdit = true;
                        e.Node.Remove();
                        return;
                    }
                }
                if (Convert.ToInt32(e.Node.Tag) == -1)
                {
                    e.CancelEdit = true;
                    return;
                }
                if (Convert.ToInt32(e.Node.Tag) == 0)
                {
                    // Position of the new node among real categories, which is its child index
                    // minus the "全部商品" slot. A node inserted right after "全部商品" has Index 1 and
                    // passes 0.
                    int TSPDLid = e.Node.Index - 1;
                    if (lxclass.AddNewDL(e.Label, TSPDLid) == false)
                    {
                        e.Node.Remove();
                    }
                    this.LXtree.LabelEdit = false;
                    // Rebuilding puts the new category's real id into the node's Tag and rebinds
                    // the category combo.
                    this.IniLXTree();
                }
                else
                {
                    if (e.Label == null || e.Label.Trim().Length == 0)
                    {
                        e.CancelEdit = true;
                        return;
                    }
                    // The category is found by the selected node's tag.
                    int spdl_id = Convert.ToInt32(this.LXtree.SelectedNode.Tag);
                    if (spdl_id == 0)
                    {
                        e.CancelEdit = true;
                    }
                    else if (lxclass.SetDLMC(spdl_id, e.Label) == false)
                    {
                        e.CancelEdit = true;
                    }
                    this.LXtree.LabelEdit = false;
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Starts renaming the selected node. Nothing happens with no selection or for a node at
        /// index 0, which is "全部商品" or the root. LabelEdit is turned on only for this edit, and
        /// LXtree_AfterLabelEdit turns it off again.
        /// </summary>
        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.LXtree.SelectedNode == null)
                    return;
                else if (this.LXtree.SelectedNode.Index == 0)//传入的这点操作是非法的
                    return;
                LXtree.LabelEdit = true;
                this.LXtree.SelectedNode.BeginEdit();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Deletes the selected category without asking for confirmation. The node's id is turned
        /// into a row position with GetSPDLMc, and that row's position value and id are read back.
        /// The delete is skipped when either is 0. On success the tree and category combo are
        /// rebuilt. The grid is not reloaded here.
        /// </summary>
        private void ToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.LXtree.SelectedNode == null
                    || this.LXtree.SelectedNode.Index == 0
                    || Convert.ToInt32(LXtree.SelectedNode.Tag) == -1)//传入的这点操作是非法的
                    return;
                string mc = null;
                int row = lxclass.GetSPDLMc(Convert.ToInt32(LXtree.SelectedNode.Tag), ref mc);
                int SPDWloc = lxclass.GetSPDLloc(row);
                int spdi_id = lxclass.GetSPDLid(row);
                if (spdi_id == 0
                    || SPDWloc == 0)
                {
                    return;
                }
                if (lxclass.DeleteDL(spdi_id, SPDWloc) == false)
                {
                    return;
                }
                else
                {
                    this.IniLXTree();
                }
            }
            catch (Exception) { }
        }
    }
}
