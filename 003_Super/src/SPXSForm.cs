using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using SuperDataLib;

namespace Super
{
    /// <summary>
    /// 销售查询: receipts and their lines/returns on the first page, product sales on the second.
    /// </summary>
    public partial class SPXSForm : Form
    {
        private XSClass xsclass = new XSClass();
        private SPCKTBClass spckclass = new SPCKTBClass();
        private HYTable hytable = new HYTable();

        private SPXSForm()
            : this(null)
        {
        }

        public SPXSForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            xsclass.con = currentcon;
            spckclass.con = currentcon;
            hytable.con = currentcon;
            RegisterClass lsgh = new RegisterClass();
            lsgh.con = currentcon;
            YGHcomboBox.DataSource = lsgh.GetYGH();
            YGHcomboBox.DisplayMember = "ygh";
            YGHcomboBox.ValueMember = "ind";
            YGHcomboBox.FormatString = "000";
            YGHcomboBox.SelectedIndex = -1;
            FKFScombo.SelectedIndex = 0;
            IniGrid();
        }

        //初始化数据列表
        private void IniGrid()
        {
            AddCol(LSDGridView, "QTLSH", "流水单号", 120, null);
            AddCol(LSDGridView, "time", "时间", 140, "yyyy-MM-dd HH:mm:ss");
            AddCol(LSDGridView, "ygh", "收银员", 70, "000");
            AddCol(LSDGridView, "HY", "会员卡号", 110, null);
            AddCol(LSDGridView, "hj", "金额", 80, "f");
            AddCol(LSMXGridView, "spmc", "商品名称", 150, null);
            AddCol(LSMXGridView, "spslac", "数量", 70, "f").ReadOnly = false;
            AddCol(LSMXGridView, "spdw", "单位", 50, null);
            AddCol(LSMXGridView, "SPLSJ", "零售价", 70, "f");
            AddCol(LSMXGridView, "SPXSJ", "销售价", 70, "f").ReadOnly = false;
            AddCol(LSMXGridView, "XJ", "小计", 80, "f");
            AddCol(LSMXGridView, "SM", "说明", 120, null);
            AddCol(THHGridView, "spmc", "商品名称", 150, null);
            AddCol(THHGridView, "LSSL", "退货数量", 70, "f");
            AddCol(THHGridView, "LSDW", "单位", 50, null);
            AddCol(THHGridView, "SPXSJ", "价格", 70, "f");
            AddCol(THHGridView, "XJ", "小计", 80, "f");
            AddCol(THHGridView, "CKDateTime", "时间", 140, "yyyy-MM-dd HH:mm:ss");
            AddCol(THHGridView, "SM", "说明", 120, null);
            AddCol(SPXSGridView, "spmc", "商品名称", 150, null);
            AddCol(SPXSGridView, "lsd", "流水单号", 110, null);
            AddCol(SPXSGridView, "xssl", "数量", 60, "f");
            AddCol(SPXSGridView, "sj", "价格", 60, "f");
            AddCol(SPXSGridView, "zk", "折扣", 50, "f");
            AddCol(SPXSGridView, "je", "金额", 70, "f");
            AddCol(SPXSGridView, "ygh", "收银员", 60, "000");
            AddCol(SPXSGridView, "HY", "会员卡号", 100, null);
            AddCol(SPXSGridView, "SM", "说明", 100, null);
        }

        private DataGridViewTextBoxColumn AddCol(DataGridView grid, string name, string text, int width, string format)
        {
            grid.AutoGenerateColumns = false;
            grid.RowHeadersWidth = 20;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = name;
            col.HeaderText = text;
            col.Width = width;
            col.ReadOnly = true;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.DefaultCellStyle.Format = format;
            grid.Columns.Add(col);
            return col;
        }

        //查询条件
        private string Starttime()
        {
            return dateTimePicker1.Value.ToString("yyyy-MM-dd");
        }

        private string Endtime()
        {
            return dateTimePicker2.Value.ToString("yyyy-MM-dd");
        }

        private void CXbut_Click(object sender, EventArgs e)
        {
            refubish();
        }

        //外部调用刷新:重查当前页,保持选中行
        public void refubish()
        {
            try
            {
                if (tabControl1.SelectedIndex == 0)
                {
                    int row = LSDGridView.CurrentCell == null ? 0 : LSDGridView.CurrentCell.RowIndex;
                    LSDGridView.DataSource = xsclass.GetLSDTB(Starttime(), Endtime(), YGHcomboBox.Text.Trim(), LSDBox.Text.Trim(), FKFScombo.SelectedIndex);
                    if (row < LSDGridView.Rows.Count)
                    {
                        LSDGridView.CurrentCell = LSDGridView.Rows[row].Cells[0];
                    }
                    MXShow();
                }
                else
                {
                    string tm = SPTMBox.Text.Trim().Length == 0 ? null : SPTMBox.Text.Trim();
                    if (HYKHBox.Text.Trim().Length != 0)
                    {
                        int hy_id = hytable.GetHYid(HYKHBox.Text.Trim());
                        SPXSGridView.DataSource = xsclass.GetSPXSTB(Starttime(), Endtime(), tm, hy_id, FKFScombo.SelectedIndex);
                    }
                    else
                    {
                        SPXSGridView.DataSource = xsclass.GetSPXSTB(Starttime(), Endtime(), tm, YGHcomboBox.Text.Trim(), LSDBox.Text.Trim(), FKFScombo.SelectedIndex);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        //显示选中流水单的商品明细和退货明细
        private void MXShow()
        {
            try
            {
                if (LSDGridView.CurrentCell == null)
                {
                    LSMXGridView.DataSource = null;
                    THHGridView.DataSource = null;
                    return;
                }
                int id = xsclass.GetRowLSDid(LSDGridView.CurrentCell.RowIndex);
                LSMXGridView.DataSource = xsclass.GetLSMXTB(id);
                THHGridView.DataSource = xsclass.GetLSTHHTB(id);
            }
            catch (Exception ex)
            {
            }
        }

        private void LSDGridView_SelectionChanged(object sender, EventArgs e)
        {
            MXShow();
        }

        //更改数量或销售价
        private void LSMXGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int id = xsclass.GetRowSPCKidInLSMXTB(e.RowIndex);
                double value = Convert.ToDouble(LSMXGridView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                if (e.ColumnIndex == 1)
                {
                    //库存表中售出数量为负
                    spckclass.UpdataSPSL(id, -value);
                }
                if (e.ColumnIndex == 4)
                {
                    spckclass.UpdataSPXSJ(id, value);
                }
                this.BeginInvoke(new MethodInvoker(refubish));
            }
            catch (Exception ex)
            {
            }
        }

        private void LSMXGridView_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && LSMXGridView.CurrentCell != null)
            {
                contextMenuStrip1.Show(LSMXGridView, e.X, e.Y);
            }
        }

        //删除选中商品,流水单已无商品时一并删除
        private void ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                if (LSMXGridView.CurrentCell == null) return;
                if (MessageBox.Show("确定删除选中商品?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                spckclass.DelCK(xsclass.GetRowSPCKidInLSMXTB(LSMXGridView.CurrentCell.RowIndex));
                refubish();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
        }

        //导出数据到EXECL表格
        private void DCbut_Click(object sender, EventArgs e)
        {
            try
            {
                ExcelExport.Save(xsclass.CreateExecl);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
