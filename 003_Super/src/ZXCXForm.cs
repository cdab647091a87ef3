/*
 * Lists products against a quantity limit over a date range. The constructor gives one connection
 * to both data classes, fills the category box and builds six fixed grid columns. refubish runs
 * from the query button or from outside, reads the four inputs and binds the grid to what
 * GetSPZXCX returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using SuperDataLib;

namespace Super
{
    /// <summary>
    /// 滞销查询: products in stock that sold at most the given quantity in a date range,
    /// optionally of one category (empty box = all).
    /// </summary>
    public partial class ZXCXForm : Form
    {
        private SPHZClass sphzclass = new SPHZClass();
        private LXClass lxclass = new LXClass();

        private ZXCXForm()
            : this(null)
        {
        }

        public ZXCXForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            sphzclass.con = currentcon;
            lxclass.con = currentcon;
            DLcombo.DataSource = lxclass.GetSPDLTable();
            DLcombo.DisplayMember = "dlmc";
            DLcombo.ValueMember = "id";
            // With no item selected, the box text is empty, and refubish turns that into category
            // id 0.
            DLcombo.SelectedIndex = -1;
            // Only the columns that AddCol adds are shown, so other fields of the returned table
            // stay hidden.
            SPRKGridView.AutoGenerateColumns = false;
            SPRKGridView.RowHeadersWidth = 20;
            SPRKGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            SPRKGridView.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
            AddCol("spmc", "商品名称", 160, null);
            AddCol("sptm", "条码", 120, null);
            AddCol("spdw", "单位", 50, null);
            AddCol("sl", "售出数量", 80, "f");
            AddCol("pjsj", "平均售价", 80, "f");
            AddCol("SPDQZKJ", "当前促销价", 80, "f");
        }

        private void AddCol(string name, string text, int width, string format)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = name;
            col.HeaderText = text;
            col.Width = width;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.DefaultCellStyle.Format = format;
            SPRKGridView.Columns.Add(col);
        }

        private void CXbut_Click(object sender, EventArgs e)
        {
            refubish();
        }

        //外部调用刷新
        public void refubish()
        {
            try
            {
                // When text is typed but no item is selected, SelectedValue is null, and
                // Convert.ToInt32 turns that into 0 as well.
                int spdl_id = DLcombo.Text.Trim().Length == 0 ? 0 : Convert.ToInt32(DLcombo.SelectedValue);
                // An empty or non-numeric box throws here, so the grid keeps its previous rows.
                double sl = Convert.ToDouble(SLBox.Text.Trim());
                SPRKGridView.DataSource = sphzclass.GetSPZXCX(dateTimePicker1.Value.ToString("yyyy-MM-dd"), dateTimePicker2.Value.ToString("yyyy-MM-dd"), spdl_id, sl);
            }
            catch (Exception ex)
            {
                // Every exception in the block, including one from the query itself, ends up as
                // this quantity message.
                MessageBox.Show("请输入正确的数量!", "提示");
            }
        }
    }
}
