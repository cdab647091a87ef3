/*
 * Receives goods into stock. Entering a barcode looks up matching products, with SPSelectForm used
 * to choose when the lookup gives more than one row. The result fills the shared sprkdata record.
 * sprkdataAllCortrol copies that record to the controls, and UseControlInisprkdata validates the
 * controls and copies them back. JRbut_Click puts the record into the list table managed by
 * sprkclass, first calling AddSP to create product and price rows when spzl_id is 0. SPRKbut_Click
 * commits the list under the employee number ygh and then clears it. ShowHJ recomputes the total
 * after each add, delete or clear.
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
    /// 商品入库:扫描或输入条码,填写进货价、数量和供货商后加入入库列表,确认后写入进货记录
    /// </summary>
    public partial class SPRKForm : Form
    {
        //登录员工号,入库记录的YGH_id
        public int ygh;

        /// <summary>
        /// The one working record shared by every handler: Inisprkdata resets it, then lookups, the
        /// grid or the controls fill it, and it is passed by ref to sprkclass.
        /// </summary>
        private SPRKStruct sprkdata = new SPRKStruct();
        private SPRKClass sprkclass = new SPRKClass();
        private GHSClass ghsclass = new GHSClass();

        //入库列表(零售表)
        private DataTable sprktemp_table;

        /// <summary>
        /// Chains to the main constructor with a null connection; being private, it can only be
        /// used inside this class.
        /// </summary>
        private SPRKForm()
            : this(null)
        {
        }

        public SPRKForm(OleDbConnection currentcon)
        {
            // Controls must exist before the helpers below bind data to them, and each helper gets
            // the connection before it runs any query.
            InitializeComponent();
            sprkclass.con = currentcon;
            ghsclass.con = currentcon;

            // The category list shows "dlmc" and carries "id" as its value; UseControlInisprkdata
            // reads that value back as spdi_id.
            LXClass lxclass = new LXClass();
            lxclass.con = currentcon;
            SPLBcomboBox.DataSource = lxclass.GetSPDLTable();
            SPLBcomboBox.DisplayMember = "dlmc";
            SPLBcomboBox.ValueMember = "id";

            IniGHS();
            IniGrid();
            // Inisprkdata leaves ghs_id at 0, so this first display leaves the supplier combo on
            // whatever item its binding selected.
            Inisprkdata();
            sprkdataAllCortrol();
        }

        //初始化供货商列表
        private void IniGHS()
        {
            GHScomboBox.DataSource = ghsclass.GetGHSTable();
            GHScomboBox.DisplayMember = "GHS";
            GHScomboBox.ValueMember = "id";
        }

        //初始化入库列表
        private void IniGrid()
        {
            // Only the seven columns added below appear, each bound through DataPropertyName to a
            // column of the list table.
            SPRKGridView.AutoGenerateColumns = false;
            SPRKGridView.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
            SPRKGridView.EnableHeadersVisualStyles = false;
            SPRKGridView.ColumnHeadersDefaultCellStyle.BackColor = this.BackColor;
            SPRKGridView.RowHeadersDefaultCellStyle.BackColor = this.BackColor;
            AddGridColumn("spmc", "商品名称", 150, null);
            AddGridColumn("sptm", "条码", 110, null);
            AddGridColumn("spdw", "单位", 50, null);
            AddGridColumn("spjj", "进货价", 70, "f");
            AddGridColumn("spsl", "入库数量", 70, "f");
            AddGridColumn("jhje", "进货金额", 80, "f");
            AddGridColumn("ghs", "供货商", 140, null);

            // The grid is bound to the table returned here, and ShowHJ sums its jhje column;
            // hooking RowDeleted keeps the total current when a row is deleted from the grid.
            sprktemp_table = sprkclass.GetCurrentTB();
            SPRKGridView.DataSource = sprktemp_table;
            if (sprktemp_table != null) sprktemp_table.RowDeleted += new DataRowChangeEventHandler(sprktemp_table_RowDeleted);
        }

        private void AddGridColumn(string name, string headertext, int width, string format)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = name;
            col.HeaderText = headertext;
            col.Width = width;
            col.DefaultCellStyle.Format = format;
            // Keeps the grid rows in bound order, because CellDoubleClick passes the grid row
            // index straight to GetTempTableRowData.
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            SPRKGridView.Columns.Add(col);
        }

        /// <summary>
        /// Blanks the record for the next item: ids 0 mean a new product and a new list row, and
        /// the quantity starts at 1.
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
            sprkdata.spsl = 1;
            sprkdata.sptm = null;
            sprkdata.spzl_id = 0;
            sprkdata.zdlsj = 0;
            sprkdata.zpbm = null;
        }

        //sprkdata的值显示到控件,供货商为0时保留上一次的供货商
        private void sprkdataAllCortrol()
        {
            SPTMBox.Text = sprkdata.sptm;
            SPMCBox.Text = sprkdata.spmc;
            SPBMBox.Text = sprkdata.spbm;
            SPLBcomboBox.Text = sprkdata.spdl;
            DWcomboBox.Text = sprkdata.spdw;
            // "f" gives fixed-point text, e.g. 12.5 shows as "12.50".
            LSJBox.Text = sprkdata.splsj.ToString("f");
            SPJJBox.Text = sprkdata.spjj.ToString("f");
            SPSLBox.Text = sprkdata.spsl.ToString("f");
            // With ghs_id 0, the supplier selection is left alone, so the previous item's supplier
            // carries over to the next one.
            if (sprkdata.ghs_id != 0) GHScomboBox.SelectedValue = sprkdata.ghs_id;
        }

        //控件的值写进sprkdata
        private bool UseControlInisprkdata()
        {
            try
            {
                // Checks run in this order: barcode, name, number parsing, then quantity. The
                // first failure shows a message, focuses the box and returns false.
                if (SPTMBox.Text.Trim().Length == 0)
                {
                    MessageBox.Show("条码不能为空!", "提示");
                    SPTMBox.Select();
                    return false;
                }
                if (SPMCBox.Text.Trim().Length == 0)
                {
                    MessageBox.Show("商品名称不能为空!", "提示");
                    SPMCBox.Select();
                    return false;
                }
                sprkdata.sptm = SPTMBox.Text.Trim();
                sprkdata.spmc = SPMCBox.Text.Trim();
                sprkdata.spbm = SPBMBox.Text.Trim().Length > 0 ? SPBMBox.Text.Trim() : null;
                // Syncs typed text with a list item. Text that matches no item gives index -1 and
                // a null SelectedValue, which Convert.ToInt32 turns into 0, so spdl stays null.
                SPLBcomboBox.SelectedIndex = SPLBcomboBox.FindStringExact(SPLBcomboBox.Text);
                sprkdata.spdi_id = Convert.ToInt32(SPLBcomboBox.SelectedValue);
                sprkdata.spdl = sprkdata.spdi_id > 0 ? SPLBcomboBox.Text : null;
                sprkdata.spdw = DWcomboBox.Text.Trim().Length > 0 ? DWcomboBox.Text.Trim() : null;
                // Empty or non-numeric text throws FormatException, caught below, after the
                // earlier fields have already been written to sprkdata.
                sprkdata.splsj = Convert.ToDouble(LSJBox.Text);
                sprkdata.spjj = Convert.ToDouble(SPJJBox.Text);
                sprkdata.spsl = Convert.ToDouble(SPSLBox.Text);
                // Only the quantity is range-checked; 0 or negative is rejected.
                if (sprkdata.spsl <= 0)
                {
                    MessageBox.Show("入库数量必须大于0!", "提示");
                    SPSLBox.Select();
                    return false;
                }
                // As with the category, no selected supplier gives ghs_id 0 and a null ghs.
                sprkdata.ghs_id = Convert.ToInt32(GHScomboBox.SelectedValue);
                sprkdata.ghs = sprkdata.ghs_id > 0 ? GHScomboBox.Text : null;
                return true;
            }
            catch (FormatException)
            {
                MessageBox.Show("价格和数量请输入数字!", "提示");
                return false;
            }
        }

        //按条码查找商品,多个相同条码时选择;返回商品id,未找到为0,取消选择为-1
        private int CZSP(string sptm)
        {
            // A null table returns 0 (new product) and exactly one row returns that row's id; any
            // other row count opens the chooser.
            using (SPZLAndJGClass spzlclass = new SPZLAndJGClass())
            {
                spzlclass.con = sprkclass.con;
                DataTable tb = spzlclass.GetSPZL_Table(sptm);
                if (tb == null) return 0;
                if (tb.Rows.Count == 1) return spzlclass.GetSelSPid(0);

                SPSelectForm spselectform = new SPSelectForm();
                spselectform.spzl_table = tb;
                // Opens the chooser just under the barcode box. E.g. groupBox1 at (10,20), box
                // Left 60 and Bottom 45 give client point (70,65), then converted to screen
                // coordinates.
                Point p = this.PointToScreen(new Point(groupBox1.Left + SPTMBox.Left, groupBox1.Top + SPTMBox.Bottom));
                spselectform.StartPosition = FormStartPosition.Manual;
                spselectform.Location = p;
                spselectform.ShowDialog();
                // selsp is 1-based with 0 meaning cancel, so -1 reports cancel; picking the third
                // row gives selsp 3 and GetSelSPid(2).
                if (spselectform.selsp == 0) return -1;
                return spzlclass.GetSelSPid(spselectform.selsp - 1);
            }
        }

        //条码回车:已有商品显示资料和最近一次进货价、供货商;新商品转到名称输入
        private void SPTMBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            string sptm = SPTMBox.Text.Trim();
            if (sptm.Length == 0) return;

            int spzl_id = CZSP(sptm);
            // On cancel, the barcode is selected so it can be retyped.
            if (spzl_id < 0)
            {
                SPTMBox.SelectAll();
                return;
            }
            // Resetting first stops fields of the previous item from leaking into the lookup
            // result, which GetSPZLAndJG writes by ref.
            Inisprkdata();
            if (spzl_id == 0 || !sprkclass.GetSPZLAndJG(spzl_id, null, ref sprkdata))
            {
                //新商品
                sprkdata.spzl_id = 0;
                sprkdata.sptm = sptm;
                sprkdataAllCortrol();
                SPMCBox.Select();
                return;
            }
            if (XZSPcheckBox.Checked)
            {
                //加入同一条码的新商品,以原商品资料为模板
                sprkdata.spzl_id = 0;
                sprkdata.spjg_id = 0;
                sprkdataAllCortrol();
                SPMCBox.Select();
                SPMCBox.SelectAll();
                return;
            }
            int ghs_id = 0;
            // GetPJJHJ returns the price and writes the supplier id through ref; a supplier id of
            // 0 leaves the combo unchanged.
            sprkdata.spjj = sprkclass.GetPJJHJ(spzl_id, ref ghs_id);
            sprkdata.ghs_id = ghs_id;
            sprkdataAllCortrol();
            if (ZDcheckBox.Checked)
            {
                // In auto mode the item is added at once with the quantity just shown, skipping
                // price entry.
                JRbut_Click(sender, e);
                return;
            }
            SPJJBox.Select();
            SPJJBox.SelectAll();
        }

        //回车转到下一个输入框
        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Moves forward through tab stops inside groupBox1 only, without wrapping past its
                // last control.
                groupBox1.SelectNextControl((Control)sender, true, true, true, false);
            }
        }

        private void SPSLBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the quantity box, the last field, adds the item.
                JRbut_Click(sender, e);
            }
        }

        //新商品写进商品资料和商品价格;未定的当前售价、最低价和会员价取零售价(同ZLForm.LSJBox_Leave)
        private bool AddSP()
        {
            // Unset prices default from retail, and current and lowest prices are capped at
            // retail. E.g. splsj 10, spdqlsj 12 gives 10; hyj1 0 gives 10.
            if (sprkdata.spdqlsj == 0 || sprkdata.spdqlsj > sprkdata.splsj) sprkdata.spdqlsj = sprkdata.splsj;
            if (sprkdata.zdlsj == 0 || sprkdata.zdlsj > sprkdata.splsj) sprkdata.zdlsj = sprkdata.splsj;
            if (sprkdata.hyj1 == 0) sprkdata.hyj1 = sprkdata.splsj;
            if (sprkdata.hyj2 == 0) sprkdata.hyj2 = sprkdata.splsj;
            if (sprkdata.hyj3 == 0) sprkdata.hyj3 = sprkdata.splsj;
            if (sprkdata.hyj4 == 0) sprkdata.hyj4 = sprkdata.splsj;
            // The product row is written first, then its new id is read and the price row is
            // written. Finally the product is linked to the price; any step returning 0 gives
            // false.
            if (sprkclass.SetSPZL(sprkdata) == 0) return false;
            sprkdata.spzl_id = sprkclass.GetNewSPZLid();
            if (sprkclass.SetSPJG_Table(sprkdata) == 0) return false;
            sprkdata.spjg_id = sprkclass.GetNewSPJGid();
            return sprkclass.SetSPZLForSPJGid(sprkdata.spzl_id, sprkdata.spjg_id) > 0;
        }

        //加入入库列表(修改时更新该行)
        private void JRbut_Click(object sender, EventArgs e)
        {
            if (!UseControlInisprkdata()) return;
            // Only new products go through AddSP, which stores the new ids in sprkdata before the
            // list row is written.
            if (sprkdata.spzl_id == 0 && !AddSP())
            {
                MessageBox.Show("新商品加入商品资料失败!", "提示");
                return;
            }
            int ret;
            // id 0 means the record did not come from a double-clicked row; only such records use
            // the auto-mode insert.
            if (ZDcheckBox.Checked && sprkdata.id == 0)
                ret = sprkclass.InsertTempTableForAuto(sprkdata);
            else
                ret = sprkclass.InsertTempTable(sprkdata);
            // Only a negative result counts as failure.
            if (ret < 0)
            {
                MessageBox.Show("加入入库列表失败!", "提示");
                return;
            }
            // Clears the entry fields for the next scan; the supplier stays because ghs_id is back
            // to 0.
            Inisprkdata();
            sprkdataAllCortrol();
            ShowHJ();
            SPTMBox.Select();
        }

        //双击列表行,取出该行资料修改
        private void SPRKGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click.
            if (e.RowIndex < 0) return;
            Inisprkdata();
            // On false, sprkdata is already reset but the controls keep their old values.
            if (sprkclass.GetTempTableRowData(e.RowIndex, ref sprkdata))
            {
                sprkdataAllCortrol();
                SPJJBox.Select();
                SPJJBox.SelectAll();
            }
        }

        //显示进货合计金额
        private void ShowHJ()
        {
            double hj = 0;
            if (sprktemp_table != null && sprktemp_table.Rows.Count > 0)
            {
                // Compute returns DBNull when there is no jhje value to sum, which leaves the
                // total at 0.
                object sum = sprktemp_table.Compute("sum(jhje)", null);
                if (sum != DBNull.Value) hj = Convert.ToDouble(sum);
            }
            HJlab.Text = "合计金额:" + hj.ToString("f");
        }

        //删除行后重新计算合计
        private void sprktemp_table_RowDeleted(object sender, DataRowChangeEventArgs e)
        {
            ShowHJ();
        }

        //删除选中商品
        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows.
            if (SPRKGridView.CurrentRow == null) return;
            //同Del键:删除绑定的数据行(Mono下Rows.RemoveAt只移走表格行)
            ((DataRowView)SPRKGridView.CurrentRow.DataBoundItem).Delete();
        }

        //清空列表
        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The total is refreshed explicitly after clearing.
            sprkclass.ClearCurrentTB();
            ShowHJ();
        }

        //增加供货商
        private void ADDGHSbut_Click(object sender, EventArgs e)
        {
            GHSForm ghsform = new GHSForm(sprkclass.con);
            ghsform.StartPosition = FormStartPosition.CenterScreen;
            ghsform.ShowDialog();
            // The supplier list is reloaded after the modal dialog so a newly added supplier
            // appears; it is then selected by exact name, and no match gives index -1.
            IniGHS();
            if (ghsform.ghs != null) GHScomboBox.SelectedIndex = GHScomboBox.FindStringExact(ghsform.ghs);
        }

        //确认入库
        private void SPRKbut_Click(object sender, EventArgs e)
        {
            // An empty list has nothing to commit.
            if (SPRKGridView.RowCount == 0) return;
            if (MessageBox.Show("确定将列表中的商品入库吗?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // A result of 0 means failure; the list is kept so the user can retry.
            if (sprkclass.SPRK(ygh, 1) == 0)
            {
                MessageBox.Show("入库失败!", "提示");
                return;
            }
            // The list is cleared only after a successful commit.
            sprkclass.ClearCurrentTB();
            ShowHJ();
            MessageBox.Show("入库成功!", "提示");
            SPTMBox.Select();
        }

        private void SPRKForm_Load(object sender, EventArgs e)
        {
            // Focus starts in the barcode box for scanning.
            SPTMBox.Select();
        }
    }
}
