using System;
using System.Data;
using System.Windows.Forms;
using PosDataLib;

namespace pos
{
    //无流水单退货界面
    public partial class LXTHForm : Form
    {
        public LXHandle lx = new LXHandle();
        public SPZLAndSPJG spj = new SPZLAndSPJG();
        public int ygh;             //收银员工号
        private bool dlcx;          //最后一次按大类查询

        public LXTHForm()
        {
            InitializeComponent();
        }

        #region 功能性函数
        /// <summary>
        /// Lists the items of the category picked, or those matching the name or code typed.
        /// </summary>
        private void CXHandle()
        {
            if (dlcx)
                this.SPdataGridView.DataSource = spj.GetTableForDL(lx.GetSPDLid(DLcombo.SelectedIndex));
            else
                this.SPdataGridView.DataSource = spj.GetTableForOther(MCBox.Text.Trim());
            SMlab.Text = this.SPdataGridView.RowCount == 0 ? "没有找到商品!" : null;
        }

        /// <summary>
        /// Books the lines with a quantity returned: stock back in and the refund in cash. The list
        /// is then read again, so the stock shows the return and nothing is booked twice.
        /// </summary>
        private void SaveHandle()
        {
            this.SPdataGridView.EndEdit();
            if (!spj.IsSHChanger())
            {
                SMlab.Text = "没有要保存的退货!";
                return;
            }
            DataTable dt = (DataTable)this.SPdataGridView.DataSource;
            spj.SaveSHTable(ygh, 0, 1, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (Convert.ToDouble(dt.Rows[i]["thsl"]) != 0)
                    spj.SetSave(i);
            }
            this.CXHandle();
            SMlab.Text = "退货已保存!";
        }

        public Boolean F1_F12Handle(Keys keycode)
        {
            try
            {
                bool ret = true;
                switch (keycode)
                {
                    case Keys.Escape:
                        if (this.SPdataGridView.IsCurrentCellInEditMode)
                            return false;
                        this.Close();
                        break;
                    case Keys.F1:
                        DLcombo.Select();
                        break;
                    case Keys.F2:
                        MCBox.Select();
                        MCBox.SelectAll();
                        break;
                    case Keys.F3:
                        if (this.SPdataGridView.CurrentRow != null)
                            this.SPdataGridView.CurrentCell = this.SPdataGridView.CurrentRow.Cells["thsl"];
                        this.SPdataGridView.Select();
                        break;
                    case Keys.F5:
                        this.SaveHandle();
                        break;
                    case Keys.Return:
                        if (!MCBox.Focused)
                            return false;
                        dlcx = false;
                        this.CXHandle();
                        break;
                    default:
                        ret = false;
                        break;
                }
                return ret;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示！");
                return true;
            }
        }
        #endregion

        #region 窗体事件函数
        private void LXTHForm_Load(object sender, EventArgs e)
        {
            this.SPdataGridView.AutoGenerateColumns = false;
            pos.AddColumn(this.SPdataGridView, "spmc", "品名", 150);
            pos.AddColumn(this.SPdataGridView, "spbm", "编码", 80);
            pos.AddColumn(this.SPdataGridView, "spdw", "单位", 50);
            pos.AddColumn(this.SPdataGridView, "SPDQZKJ", "售价", 60);
            pos.AddColumn(this.SPdataGridView, "kc", "库存", 60);
            pos.AddColumn(this.SPdataGridView, "thsl", "退货数量", 70).ReadOnly = false;
            pos.AddColumn(this.SPdataGridView, "thje", "退款金额", 80).ReadOnly = false;
            string dlmc = null;
            for (int i = 0, n = lx.GetSPDLTable(); i < n; i++)
            {
                lx.GetSPDLid(i, ref dlmc);
                DLcombo.Items.Add(dlmc);
            }
            MCBox.Select();
        }

        private void LXTHForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.F1_F12Handle(e.KeyCode))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void LXTHForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.SPdataGridView.EndEdit();
            if (spj.IsSHChanger() && MessageBox.Show("退货未保存，确定退出吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                e.Cancel = true;
        }

        private void DLcombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            dlcx = true;
            this.CXHandle();
        }

        /// <summary>
        /// A quantity typed on a line with no amount yet is priced at the item's current price.
        /// </summary>
        private void SPdataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataRow dr = ((DataTable)this.SPdataGridView.DataSource).Rows[e.RowIndex];
            double thsl, thje;
            if (this.SPdataGridView.Columns[e.ColumnIndex].Name == "thsl" && double.TryParse(dr["thsl"].ToString(), out thsl)
                && double.TryParse(dr["thje"].ToString(), out thje) && thje == 0 && !Convert.IsDBNull(dr["SPDQZKJ"]))
            {
                dr["thje"] = Math.Round(thsl * Convert.ToDouble(dr["SPDQZKJ"]), 2);
            }
        }

        private void Savebut_Click(object sender, EventArgs e)
        {
            this.SaveHandle();
        }

        private void Cancelbut_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
