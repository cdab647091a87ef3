/*
 * Popup for choosing one of several products that share a barcode. The caller sets spzl_table
 * before showing it, and Load binds that table to the grid. Enter or double-click stores the
 * current row number plus one in selsp and closes. Esc or any other close leaves selsp at 0, which
 * the caller reads as cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Super
{
    /// <summary>
    /// 同一条码有多个商品时选择其中一个
    /// </summary>
    public partial class SPSelectForm : Form
    {
        //调用者设置的商品表(id,spmc,spbm,SPLSJ)
        public DataTable spzl_table;

        //选中的行号(从1开始),0为未选择
        public int selsp = 0;

        public SPSelectForm()
        {
            InitializeComponent();
            SPSelectGridView.AutoGenerateColumns = false;
        }

        private void SPSelectForm_Load(object sender, EventArgs e)
        {
            SPSelectGridView.DataSource = spzl_table;
            SPSelectGridView.Select();
        }

        //回车选中商品,Esc取消
        private void SPSelectGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelSP();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void SPSelectGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelSP();
        }

        private void SelSP()
        {
            if (SPSelectGridView.CurrentRow == null) return;
            // One-based so that 0 can mean no choice; the first row gives 1.
            selsp = SPSelectGridView.CurrentRow.Index + 1;
            this.Close();
        }
    }
}
