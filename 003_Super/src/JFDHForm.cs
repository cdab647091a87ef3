/*
 * Exchanges member points for goods. Enter in the card box loads a member and starts a fresh
 * exchange order. Enter in the barcode box loads a product and suggests a point cost. The exchange
 * button checks available points, takes an order number for the first item, writes the sale
 * through JFDHClass, adds the spent points to the member's redeemed total, and shows the saved
 * detail rows. Fields shared across the handlers (the member id and status, the product ids and
 * price, and the order number lsh) tie these steps together, so a member must be loaded before a
 * product, and a product before an exchange.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using SuperDataLib;

namespace Super
{
    public partial class JFDHForm : Form
    {
        /// <summary>
        /// Both helpers use the connection passed to the public constructor.
        /// </summary>
        private JFDHClass jfdhclass = new JFDHClass();
        private HYTable hytable = new HYTable();

        //登录员工的LSH_Table ind(取流水单号用)和员工号
        private int order = 0;
        private int ygh = 0;

        //当前会员
        private int hy_id = 0;
        /// <summary>
        /// Set by the member lookup; DHbut_Click refuses to exchange while it is false.
        /// </summary>
        private bool hyzt = false;

        //当前商品
        private int spzl_id = 0;
        /// <summary>
        /// spjg_id and spsj are filled by the same GetSPZL call as spzl_id; spzl_id of 0 means no
        /// current product.
        /// </summary>
        private int spjg_id = 0;
        private double spsj = 0;

        //当前兑换单的流水单号,换会员后重新取号
        private string lsh = null;

        /// <summary>
        /// Chains with a null connection and zero order and employee values.
        /// </summary>
        private JFDHForm()
            : this(null, 0, 0)
        {
        }

        public JFDHForm(OleDbConnection currentcon, int order, int ygh)
        {
            InitializeComponent();
            jfdhclass.con = currentcon;
            hytable.con = currentcon;
            // order is used twice: it is passed to DDid and it forms part of the order number
            // built in DHbut_Click.
            this.order = order;
            this.ygh = ygh;
            // Runs after InitializeComponent because it configures LSMXGridView, which that call
            // creates.
            IniGrid();
        }

        //加一列到表格
        private void AddColumn(string name, string text, int width, string format)
        {
            DataGridViewTextBoxColumn aColumn = new DataGridViewTextBoxColumn();
            // Each column binds by field name to the table returned by GetLSMXTB.
            aColumn.DataPropertyName = name;
            aColumn.HeaderText = text;
            aColumn.Width = width;
            aColumn.ReadOnly = true;
            aColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            if (format != null)
            {
                // "f" shows fixed-point decimals, for example a quantity of 3 shows as 3.00 under
                // the usual culture settings.
                aColumn.DefaultCellStyle.Format = format;
            }
            aColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            LSMXGridView.Columns.Add(aColumn);
        }

        private void IniGrid()
        {
            try
            {
                LSMXGridView.ColumnHeadersDefaultCellStyle.Font = this.Font;
                LSMXGridView.DefaultCellStyle.Font = this.Font;
                // Without this, binding would add a column for every field of the detail table
                // next to the ones defined below.
                LSMXGridView.AutoGenerateColumns = false;
                LSMXGridView.RowHeadersWidth = 20;
                LSMXGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                LSMXGridView.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
                LSMXGridView.EnableHeadersVisualStyles = false;
                LSMXGridView.ColumnHeadersDefaultCellStyle.BackColor = this.BackColor;
                LSMXGridView.RowHeadersDefaultCellStyle.BackColor = this.BackColor;
                LSMXGridView.BackgroundColor = Color.White;
                AddColumn("spmc", "商品名称", 150, null);
                AddColumn("spbm", "编码", 90, null);
                AddColumn("spdw", "单位", 50, null);
                AddColumn("SPSL", "数量", 60, "f");
                AddColumn("SPLSJ", "零售价", 70, "f");
                AddColumn("SPXSJ", "兑换价", 70, "f");
                AddColumn("XJ", "小计", 70, "f");
                AddColumn("SM", "说明", 100, null);
            }
            catch (Exception) { }
        }

        //查找会员
        private void HYKHBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Enter)
                {
                    return;
                }
                string hykh = null, phone = null;
                int hyygh = 0, ydhjf = 0, zjf = 0;
                // GetHYTable returns 0 when no member matches and fills the ref outputs; it also
                // writes hyzt directly into the shared field.
                hy_id = hytable.GetHYTable(HYKHBox.Text.Trim(), ref hykh, ref hyygh, ref phone, ref ydhjf, ref zjf, ref hyzt);
                //换会员后开新的兑换单
                lsh = null;
                LSMXGridView.DataSource = null;
                LSHlab.Text = "";
                if (hy_id == 0)
                {
                    HYKHlab.Text = "";
                    Phonelab.Text = "";
                    ShowJF();
                    MessageBox.Show("没有找到该会员!", "提示");
                    HYKHBox.SelectAll();
                    return;
                }
                HYKHlab.Text = hykh;
                Phonelab.Text = phone;
                ShowJF();
                // A stopped card is still shown, but focus stays here and DHbut_Click will refuse
                // it.
                if (!hyzt)
                {
                    MessageBox.Show("该会员卡已停用!", "提示");
                    return;
                }
                SPTMBox.Select();
            }
            catch (Exception) { }
        }

        //显示会员积分
        private void ShowJF()
        {
            // Both totals are read fresh from the database. Available points are total minus
            // redeemed, for example 500 − 120 shows 380.
            int zjf = hytable.GetHYZJF(hy_id);
            int ydhjf = hytable.GetHYYDHJF(hy_id);
            ZJFlab.Text = zjf.ToString();
            YDHJFlab.Text = ydhjf.ToString();
            KYJFlab.Text = (zjf - ydhjf).ToString();
        }

        //按条码查找兑换商品
        private void SPTMBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Enter)
                {
                    return;
                }
                string bm = null, mc = null;
                // The product state is cleared first, so a blank box or failed lookup leaves no
                // stale product that could be exchanged.
                spsj = 0;
                spjg_id = 0;
                spzl_id = 0;
                SPMClab.Text = "";
                SJlab.Text = "";
                if (SPTMBox.Text.Trim().Length == 0)
                {
                    return;
                }
                spzl_id = jfdhclass.GetSPZL(SPTMBox.Text.Trim(), ref bm, ref mc, ref spsj, ref spjg_id);
                // Negative results are treated the same as not found and are stored as 0.
                if (spzl_id <= 0)
                {
                    spzl_id = 0;
                    MessageBox.Show("没有找到该商品!", "提示");
                    SPTMBox.SelectAll();
                    return;
                }
                SPMClab.Text = mc;
                SJlab.Text = spsj.ToString("f");
                SLBox.Text = "1";
                // The suggested cost is the retail price rounded up, for example 12.30 gives 13.
                // The user can still edit it.
                DHJFBox.Text = Math.Ceiling(spsj).ToString();
                DHJFBox.Select();
                DHJFBox.SelectAll();
            }
            catch (Exception) { }
        }

        private void SLBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DHJFBox.Select();
                DHJFBox.SelectAll();
            }
        }

        private void DHJFBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the points box runs the exchange directly.
                DHbut.PerformClick();
            }
        }

        //兑换
        private void DHbut_Click(object sender, EventArgs e)
        {
            try
            {
                double sl;
                int dhjf;
                if ((hy_id == 0) || !hyzt)
                {
                    MessageBox.Show("请先输入有效的会员卡号!", "提示");
                    HYKHBox.Select();
                    return;
                }
                if (spzl_id == 0)
                {
                    MessageBox.Show("请先输入兑换商品的条码!", "提示");
                    SPTMBox.Select();
                    return;
                }
                // Quantity must be positive and points a whole number of at least 0, so an
                // exchange costing 0 points is allowed.
                if (!double.TryParse(SLBox.Text.Trim(), out sl) || (sl <= 0) || !int.TryParse(DHJFBox.Text.Trim(), out dhjf) || (dhjf < 0))
                {
                    MessageBox.Show("数量或积分输入错误!", "提示");
                    return;
                }
                // The redeemed total is read once and reused in SetYDHJF below, so the new total
                // is this value plus dhjf.
                int ydhjf = hytable.GetHYYDHJF(hy_id);
                // For example, total 500 and redeemed 120 leave 380, so a cost of 400 is refused.
                if (dhjf > hytable.GetHYZJF(hy_id) - ydhjf)
                {
                    MessageBox.Show("可用积分不足!", "提示");
                    return;
                }
                //本会员的第一件兑换商品时取流水单号
                if (lsh == null)
                {
                    // A result of 0 from DDid is treated as failure, and no order number is kept.
                    int lsdh = jfdhclass.DDid(order);
                    if (lsdh == 0)
                    {
                        MessageBox.Show("取流水单号失败!", "提示");
                        return;
                    }
                    // The order number is the current date as yyyyMMdd, then order padded to two
                    // digits, then lsdh padded to four. For example, order 3 and lsdh 27 end in
                    // "030027".
                    lsh = DateTime.Now.ToString("yyyyMMdd") + order.ToString("00") + lsdh.ToString("0000");
                    LSHlab.Text = lsh;
                }
                // The points cost is not passed here; it reaches the database only through
                // SetYDHJF after this call succeeds.
                int spqtxs_id = jfdhclass.QTLStoSPQTXSAndCKTable(lsh, ygh, hy_id, sl, spzl_id, spjg_id, spsj);
                if (spqtxs_id == 0)
                {
                    MessageBox.Show("兑换失败!", "提示");
                    return;
                }
                hytable.SetYDHJF(hy_id, ydhjf + dhjf);
                ShowJF();
                // Setting DataSource to null first forces the grid to rebind, and it then shows
                // the rows returned for this sale id.
                LSMXGridView.DataSource = null;
                LSMXGridView.DataSource = jfdhclass.GetLSMXTB(spqtxs_id);
                // Only the product is cleared. lsh and the member stay, so the next item joins the
                // same order, and SLBox keeps its last value.
                spzl_id = 0;
                SPTMBox.Text = "";
                SPMClab.Text = "";
                SJlab.Text = "";
                DHJFBox.Text = "";
                SPTMBox.Select();
            }
            catch (Exception) { }
        }
    }
}
