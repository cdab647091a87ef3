/*
 * Looks up goods by a search string, shows the matches in a read-only grid and records which one
 * the user picks. A caller passes a connection, calls GetSL to fill the grid, then shows the form
 * and reads selsp_id after it closes. Enter or a double-click maps the current row to an id
 * through the shared SPZLTbClass instance; Escape closes with selsp_id left at 0.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Super
{
    /// <summary>
    /// 按条码/编码/名称查找商品并选择
    /// </summary>
    public partial class SPCZForm : Form
    {
        private SPZLTbClass spzltbclass = new SPZLTbClass();

        //选中的商品id,0为未选择
        public int selsp_id = 0;

        private SPCZForm()
            : this(null)
        {
        }

        public SPCZForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            // Only the designer's four columns appear, bound by DataPropertyName, so any extra
            // table columns stay hidden.
            SPCZGridView.AutoGenerateColumns = false;
            spzltbclass.con = currentcon;
        }

        //查找商品并显示,返回找到的商品数
        public int GetSL(string tm)
        {
            DataTable tb = spzltbclass.GetSPZLTb(tm);
            // A null table leaves the grid's previous contents unchanged.
            if (tb == null) return 0;
            SPCZGridView.DataSource = tb;
            return tb.Rows.Count;
        }

        private void SPCZForm_Load(object sender, EventArgs e)
        {
            SPCZGridView.Select();
        }

        //回车选中商品,Esc取消
        private void SPCZGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marking the key handled keeps the grid from moving to the next row before SelSP
                // reads the current one.
                e.Handled = true;
                SelSP();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void SPCZGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelSP();
        }

        private void SelSP()
        {
            if (SPCZGridView.CurrentRow == null) return;
            // The grid's row index is passed straight to GetId.
            selsp_id = spzltbclass.GetId(SPCZGridView.CurrentRow.Index);
            this.Close();
        }
    }
}
