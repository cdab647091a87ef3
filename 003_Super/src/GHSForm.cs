/*
 * Runs a supplier dialog: suppliers from GHSClass fill a grid, the current row is copied into
 * three text boxes, and those boxes drive add, update and delete. Grid row indexes are passed
 * straight to GHSClass row getters, so grid order must match the table it returns. Each successful
 * change rebinds the grid from GetGHSTable and restores a current row. The chosen supplier name is
 * left in the public field ghs for the caller to read after closing.
 */
using System;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using SuperDataLib;

namespace Super
{
    /// <summary>
    /// 供货商管理:增加、修改、删除供货商,并选择一个供货商
    /// </summary>
    public partial class GHSForm : Form
    {
        /// <summary>
        /// Holds the connection set in the constructor; every query on this form goes through it.
        /// </summary>
        private GHSClass ghsclass = new GHSClass();

        //选择的供货商名称,未选择为null
        public string ghs = null;

        private GHSForm()
            : this(null)
        {
        }

        public GHSForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            // Only the designer-defined columns are shown, not one per table column.
            GHSGridView.AutoGenerateColumns = false;
            ghsclass.con = currentcon;
            this.BackColor = Color.FromArgb(180, 240, 243);
        }

        private void GHSForm_Load(object sender, EventArgs e)
        {
            GHSGridView.DataSource = ghsclass.GetGHSTable();
            GHSBox.Select();
        }

        //选中行的供货商资料显示到编辑框
        private void GHSGridView_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentCell is null when the grid has no rows, so the boxes keep their text.
            if (GHSGridView.CurrentCell == null) return;
            int row = GHSGridView.CurrentCell.RowIndex;
            GHSBox.Text = ghsclass.GetRowGHSMC(row);
            PhoneBox.Text = ghsclass.GetRowGHSph(row);
            NameBox.Text = ghsclass.GetRowGHSname(row);
        }

        //增加供货商
        private void Addbut_Click(object sender, EventArgs e)
        {
            if (GHSBox.Text.Trim().Length == 0)
            {
                MessageBox.Show("供货商名称不能为空!", "提示");
                GHSBox.Select();
                return;
            }
            // A return of 0 counts as failure; only the name is trimmed, phone and contact are
            // stored as typed.
            if (ghsclass.InsterGHS(GHSBox.Text.Trim(), PhoneBox.Text, NameBox.Text) == 0)
            {
                MessageBox.Show("增加供货商失败!", "提示");
                return;
            }
            // Adding also sets the returned selection, even if the dialog is then closed with the
            // close button.
            ghs = GHSBox.Text.Trim();
            GHSGridView.DataSource = ghsclass.GetGHSTable();
            // Selects the last row, so the new supplier is expected to be last in the reloaded
            // table.
            GHSGridView.CurrentCell = GHSGridView.Rows[GHSGridView.RowCount - 1].Cells[0];
        }

        //修改选中的供货商
        private void Updatabut_Click(object sender, EventArgs e)
        {
            if (GHSGridView.CurrentCell == null) return;
            int row = GHSGridView.CurrentCell.RowIndex;
            // The id comes from the grid row, so the name itself can be edited.
            if (!ghsclass.UpdataGHS(ghsclass.GetRowGHSid(row), GHSBox.Text.Trim(), PhoneBox.Text, NameBox.Text))
            {
                MessageBox.Show("修改供货商失败!", "提示");
                return;
            }
            GHSGridView.DataSource = ghsclass.GetGHSTable();
            GHSGridView.CurrentCell = GHSGridView.Rows[row].Cells[0];
        }

        //删除选中的供货商
        private void Delbut_Click(object sender, EventArgs e)
        {
            if (GHSGridView.CurrentCell == null) return;
            int row = GHSGridView.CurrentCell.RowIndex;
            // Any answer other than Yes cancels the delete.
            if (MessageBox.Show("确定删除供货商\"" + ghsclass.GetRowGHSMC(row) + "\"吗?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            if (ghsclass.DelGHSForid(ghsclass.GetRowGHSid(row)) == 0)
            {
                MessageBox.Show("删除供货商失败!", "提示");
                return;
            }
            GHSGridView.DataSource = ghsclass.GetGHSTable();
        }

        //选择供货商并关闭
        private void Selbut_Click(object sender, EventArgs e)
        {
            if (GHSGridView.CurrentCell == null) return;
            ghs = ghsclass.GetRowGHSMC(GHSGridView.CurrentCell.RowIndex);
            this.Close();
        }

        private void GHSGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a cell selects and closes like the select button.
            Selbut_Click(sender, e);
        }

        private void Closebut_Click(object sender, EventArgs e)
        {
            // Closing here leaves ghs unchanged, null unless a supplier was added.
            this.Close();
        }
    }
}
