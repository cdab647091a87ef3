/*
 * Shows a sales ranking for a date range, optionally limited to one product category. The
 * constructor gives the connection to both data helpers, fills the category combo from LXClass and
 * defines seven display columns. The query button, or an outside caller through refubish, reads
 * the dates and category and binds the result from SPHZClass. Each row header is painted with its
 * 1-based position as the rank.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using SuperDataLib;

namespace Super
{
    /// <summary>
    /// 销售排行: best sellers in a date range, optionally of one category (empty box = all).
    /// </summary>
    public partial class XSBHForm : Form
    {
        private SPHZClass sphzclass = new SPHZClass();
        private LXClass lxclass = new LXClass();

        private XSBHForm()
            : this(null)
        {
        }

        public XSBHForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            sphzclass.con = currentcon;
            lxclass.con = currentcon;
            DLcombo.DataSource = lxclass.GetSPDLTable();
            DLcombo.DisplayMember = "dlmc";
            DLcombo.ValueMember = "id";
            // Leaving no item chosen keeps the combo text empty, which refubish reads as all
            // categories.
            DLcombo.SelectedIndex = -1;
            SPRKGridView.AutoGenerateColumns = false;
            SPRKGridView.RowHeadersWidth = 30;
            SPRKGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            SPRKGridView.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
            AddCol("spmc", "商品名称", 160, null);
            AddCol("sptm", "条码", 120, null);
            AddCol("spdw", "单位", 50, null);
            AddCol("sl", "售出数量", 80, "f");
            AddCol("pjsj", "平均售价", 80, "f");
            AddCol("yye", "营业额", 90, "f");
            AddCol("SPDQZKJ", "当前促销价", 80, "f");
        }

        /// <summary>
        /// A null format shows values as bound; "f" shows numbers in fixed-point with the culture's
        /// default decimal places.
        /// </summary>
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
                // Empty combo text becomes 0; otherwise the chosen category's id from the
                // ValueMember is used.
                int spdl_id = DLcombo.Text.Trim().Length == 0 ? 0 : Convert.ToInt32(DLcombo.SelectedValue);
                // The end date gets " 23:59:59" appended so that sales during the whole final day
                // fall inside the range. An exception is swallowed and the grid keeps its previous
                // rows.
                SPRKGridView.DataSource = sphzclass.GetSPHZBH(dateTimePicker1.Value.ToString("yyyy-MM-dd"), dateTimePicker2.Value.ToString("yyyy-MM-dd") + " 23:59:59", spdl_id);
            }
            catch (Exception ex)
            {
            }
        }

        private void SPRKGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            //行标题显示名次
            Rectangle rectangle = new Rectangle(e.RowBounds.X, e.RowBounds.Y, SPRKGridView.RowHeadersWidth - 1, e.RowBounds.Height);
            // The rank is RowIndex + 1, drawn centred in the header area, so it follows the row
            // order of the returned table; e.g. the third row shows 3.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), SPRKGridView.RowHeadersDefaultCellStyle.Font, rectangle, SPRKGridView.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }
    }
}
