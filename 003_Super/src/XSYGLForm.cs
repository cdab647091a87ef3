/*
 * Manages salespeople and shows their sales. The upper grid is bound to XSYClass.GetCurrentTB, and
 * selecting a row copies that salesperson's number, name and description into the boxes. The add,
 * change and delete buttons write through the helper and then rebind the grid. The query button
 * fills the lower grid with the selected salesperson's receipts between two dates and shows their
 * total in HJlabel. Reads take the grid row position directly, while writes and queries first turn
 * it into an id with GetID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using SuperDataLib;

namespace Super
{
    /// <summary>
    /// 销售员管理: list, add, change and delete salespeople; one salesperson's receipts and total
    /// over a date range.
    /// </summary>
    public partial class XSYGLForm : Form
    {
        private XSYClass xsyclass = new XSYClass();

        private XSYGLForm()
            : this(null)
        {
        }

        public XSYGLForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            xsyclass.con = currentcon;
            AddCol(XSYGridView, "xsgh", "工号", 80, null);
            AddCol(XSYGridView, "mc", "名称", 120, null);
            AddCol(XSYGridView, "sm", "说明", 200, null);
            AddCol(XSYGridView, "je", "销售总额", 100, "f");
            AddCol(XSYGridView, "byje", "本月销售额", 100, "f");
            AddCol(MXGridView, "QTLSH", "流水单号", 120, null);
            // A custom format string, so receipt times show down to the second.
            AddCol(MXGridView, "xstime", "时间", 140, "yyyy-MM-dd HH:mm:ss");
            // Pads the cashier number to three digits, e.g. 5 shows as "005".
            AddCol(MXGridView, "ygh", "收银员", 70, "000");
            AddCol(MXGridView, "HY", "会员卡号", 110, null);
            AddCol(MXGridView, "je", "金额", 80, "f");
            XSYGridView.DataSource = xsyclass.GetCurrentTB();
        }

        /// <summary>
        /// The grid-wide settings are reapplied with the same values on every call; only the column
        /// is new each time.
        /// </summary>
        private void AddCol(DataGridView grid, string name, string text, int width, string format)
        {
            grid.AutoGenerateColumns = false;
            grid.RowHeadersWidth = 20;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = name;
            col.HeaderText = text;
            col.Width = width;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.DefaultCellStyle.Format = format;
            grid.Columns.Add(col);
        }

        //选中销售员时显示其资料
        private void XSYGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Does nothing while no cell is current, e.g. while the grid is empty.
            if (XSYGridView.CurrentCell == null) return;
            int row = XSYGridView.CurrentCell.RowIndex;
            // These getters take the grid row position itself, not an id from GetID.
            XSGHBox.Text = xsyclass.GetYGH(row);
            MCBox.Text = xsyclass.GetMC(row);
            SMBox.Text = xsyclass.GetSM(row);
        }

        private void ADDbut_Click(object sender, EventArgs e)
        {
            // Only the name is required; the number and description may be empty.
            if (MCBox.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入销售员名称!", "提示");
                return;
            }
            // A zero result is reported as failure, but the grid is rebound either way.
            if (xsyclass.InsertXSY(XSGHBox.Text.Trim(), MCBox.Text.Trim(), SMBox.Text.Trim()) == 0)
            {
                MessageBox.Show("失败!", "提示");
            }
            XSYGridView.DataSource = xsyclass.GetCurrentTB();
        }

        private void XGbut_Click(object sender, EventArgs e)
        {
            if (XSYGridView.CurrentCell == null) return;
            // The row position is turned into an id because SetXSY takes the id.
            int id = xsyclass.GetID(XSYGridView.CurrentCell.RowIndex);
            if (xsyclass.SetXSY(id, XSGHBox.Text.Trim(), MCBox.Text.Trim(), SMBox.Text.Trim()) == 0)
            {
                MessageBox.Show("失败!", "提示");
            }
            XSYGridView.DataSource = xsyclass.GetCurrentTB();
        }

        private void DELbut_Click(object sender, EventArgs e)
        {
            if (XSYGridView.CurrentCell == null) return;
            if (MessageBox.Show("确定删除选中销售员?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // The grid is rebound whatever DelXSY returns.
            xsyclass.DelXSY(xsyclass.GetID(XSYGridView.CurrentCell.RowIndex));
            XSYGridView.DataSource = xsyclass.GetCurrentTB();
        }

        //查询选中销售员在时间段内的销售明细与合计
        private void CXbut_Click(object sender, EventArgs e)
        {
            if (XSYGridView.CurrentCell == null) return;
            int id = xsyclass.GetID(XSYGridView.CurrentCell.RowIndex);
            string startdate = dateTimePicker1.Value.ToString("yyyy-MM-dd");
            // Both dates are passed as date-only strings with no time part; how each bound is
            // treated is left to GetMXTB and GetMXHJ.
            string enddate = dateTimePicker2.Value.ToString("yyyy-MM-dd");
            MXGridView.DataSource = xsyclass.GetMXTB(startdate, enddate, id);
            // The total comes from a separate GetMXHJ call with the same arguments and is
            // formatted with "f".
            HJlabel.Text = xsyclass.GetMXHJ(startdate, enddate, id).ToString("f");
        }
    }
}
