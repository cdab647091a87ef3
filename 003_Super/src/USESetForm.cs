/*
 * Maintains the list of staff login accounts. The constructor hands the database connection to a
 * RegisterClass helper and then builds and fills the grid. Selecting a row copies that user's
 * number, name, password and permission into the edit boxes. The add, save and delete buttons
 * validate the boxes, write through the helper and then rebind the grid. A grid row position is
 * always turned into a helper index with GetYGid before any per-user read or write.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using SuperDataLib;

namespace Super
{
    public partial class USESetForm : Form
    {
        /// <summary>
        /// Single data helper for the form, and it holds the connection; each handler reaches the
        /// database only through it.
        /// </summary>
        private RegisterClass regclass = new RegisterClass();

        /// <summary>
        /// Chains with a null connection, so the helper's con stays null.
        /// </summary>
        private USESetForm()
            : this(null)
        {
        }

        public USESetForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            // Must come before IniGrid, because IniGrid's GetYGH query needs the connection
            // already set.
            regclass.con = currentcon;
            IniGrid();
        }

        //初始化用户列表
        private void IniGrid()
        {
            // Any exception while building columns or loading rows is swallowed, so the form can
            // open with a partly built or empty grid and show no message.
            try
            {
                YGGridView.ColumnHeadersDefaultCellStyle.Font = this.Font;
                YGGridView.DefaultCellStyle.Font = this.Font;
                // Only the three columns added below are shown; any other columns of the bound
                // table stay hidden.
                YGGridView.AutoGenerateColumns = false;
                YGGridView.RowHeadersWidth = 20;
                YGGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                YGGridView.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
                // Header BackColor settings are ignored by WinForms unless visual styles for
                // headers are turned off here.
                YGGridView.EnableHeadersVisualStyles = false;
                YGGridView.ColumnHeadersDefaultCellStyle.BackColor = this.BackColor;
                YGGridView.RowHeadersDefaultCellStyle.BackColor = this.BackColor;
                YGGridView.BackgroundColor = Color.White;

                //员工号
                DataGridViewTextBoxColumn yghcol = new DataGridViewTextBoxColumn();
                yghcol.DataPropertyName = "ygh";
                yghcol.HeaderText = "员工号";
                yghcol.Width = 80;
                // The format pads numeric employee numbers to three digits, e.g. 7 shows as "007"
                // and 1234 stays "1234".
                yghcol.DefaultCellStyle.Format = "000";
                yghcol.SortMode = DataGridViewColumnSortMode.NotSortable;
                YGGridView.Columns.Add(yghcol);

                //员工名称
                DataGridViewTextBoxColumn ygmccol = new DataGridViewTextBoxColumn();
                ygmccol.DataPropertyName = "ygmc";
                ygmccol.HeaderText = "员工名称";
                ygmccol.Width = 120;
                ygmccol.SortMode = DataGridViewColumnSortMode.NotSortable;
                YGGridView.Columns.Add(ygmccol);

                //权限
                DataGridViewTextBoxColumn qxcol = new DataGridViewTextBoxColumn();
                // The grid shows the permission as text, while the edit box below uses the numeric
                // value from GetQX as a combo position.
                qxcol.DataPropertyName = "qxtext";
                qxcol.HeaderText = "权限";
                qxcol.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                qxcol.SortMode = DataGridViewColumnSortMode.NotSortable;
                YGGridView.Columns.Add(qxcol);

                // Bound last, once the columns exist, so the rows map onto them by
                // DataPropertyName.
                YGGridView.DataSource = regclass.GetYGH();
            }
            catch (Exception) { }
        }

        //选中的用户显示到编辑框
        private void YGGridView_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentCell is null while the grid is empty or being rebound; returning here avoids
            // reading RowIndex from nothing.
            if (YGGridView.CurrentCell == null)
            {
                return;
            }
            // The getters below take this helper index, not the grid row position.
            int ind = regclass.GetYGid(YGGridView.CurrentCell.RowIndex);
            string ygmc = null;
            string ygkl = null;
            regclass.Getygmc(ind, ref ygmc);
            regclass.Getygkl(ind, ref ygkl);
            // Same "000" padding as the grid column, so the box matches the list.
            YGHBox.Text = regclass.Getygh(ind).ToString("000");
            YGMCBox.Text = ygmc;
            YGKLBox.Text = ygkl;
            // The permission number is used directly as the combo position, so the combo's item
            // order must follow the permission numbering; a value outside the item range makes
            // SelectedIndex throw.
            QXcombo.SelectedIndex = regclass.GetQX(ind);
        }

        //检查编辑框的输入
        private bool CheckInput(ref int ygh)
        {
            // All four inputs are required; text that is only spaces counts as empty after Trim.
            if (YGHBox.Text.Trim().Length == 0 || YGMCBox.Text.Trim().Length == 0 || YGKLBox.Text.Trim().Length == 0 || QXcombo.SelectedIndex < 0)
            {
                MessageBox.Show("请输入员工号、员工名称、登录密码并选择权限!", "提示");
                return false;
            }
            // ygh is filled only when parsing succeeds, e.g. "007" gives 7, while "A1" fails and
            // focus returns to the number box.
            if (!int.TryParse(YGHBox.Text.Trim(), out ygh))
            {
                MessageBox.Show("员工号只能是数字!", "提示");
                YGHBox.Select();
                return false;
            }
            return true;
        }

        //增加用户
        private void Addbut_Click(object sender, EventArgs e)
        {
            int ygh = 0;
            if (!CheckInput(ref ygh))
            {
                return;
            }
            // A zero result from InsertYG is taken as failure, and the grid is then left as it
            // was.
            if (regclass.InsertYG(ygh, YGMCBox.Text.Trim(), YGKLBox.Text.Trim(), QXcombo.SelectedIndex) == 0)
            {
                MessageBox.Show("增加用户失败!", "提示");
                return;
            }
            YGGridView.DataSource = regclass.GetYGH();
            if (YGGridView.RowCount > 0)
            {
                // Selecting a cell raises CurrentCellChanged, which refills the edit boxes from
                // the last row.
                YGGridView.CurrentCell = YGGridView.Rows[YGGridView.RowCount - 1].Cells[0];
            }
        }

        //修改选中的用户
        private void Savebut_Click(object sender, EventArgs e)
        {
            int ygh = 0;
            // A selected row is needed before validation, since the change is written to that
            // row's user.
            if (YGGridView.CurrentCell == null || !CheckInput(ref ygh))
            {
                return;
            }
            // The row position is kept so the same row can be reselected after rebinding; it is
            // checked against RowCount in case the list got shorter.
            int selrow = YGGridView.CurrentCell.RowIndex;
            int ind = regclass.GetYGid(selrow);
            if (regclass.SetYG(ind, ygh, YGMCBox.Text.Trim(), YGKLBox.Text.Trim(), QXcombo.SelectedIndex) == 0)
            {
                MessageBox.Show("修改用户失败!", "提示");
                return;
            }
            YGGridView.DataSource = regclass.GetYGH();
            if (selrow < YGGridView.RowCount)
            {
                YGGridView.CurrentCell = YGGridView.Rows[selrow].Cells[0];
            }
        }

        //删除选中的用户
        private void Delbut_Click(object sender, EventArgs e)
        {
            if (YGGridView.CurrentCell == null)
            {
                return;
            }
            // Only an explicit Yes goes on to delete.
            if (MessageBox.Show("确定删除选中的用户吗?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            int ind = regclass.GetYGid(YGGridView.CurrentCell.RowIndex);
            if (regclass.DelYG(ind) == 0)
            {
                MessageBox.Show("删除用户失败!", "提示");
                return;
            }
            // Rebinding afterwards sets no selection, so the grid's default current cell decides
            // what the edit boxes show next.
            YGGridView.DataSource = regclass.GetYGH();
        }
    }
}
