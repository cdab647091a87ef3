using System;
using System.Data;
using System.Windows.Forms;
using PosDataLib;

namespace pos
{
    //流水单退货界面
    public partial class THHForm : Form
    {
        public THHHandle thh = new THHHandle();
        public int ygh;             //收银员工号
        private int qtxs_id;        //退货的流水单(SPQTXS_Table.id)

        public THHForm()
        {
            InitializeComponent();
        }

        #region 功能性函数
        /// <summary>
        /// Finds the sale by its receipt number and shows what it sold and what came back already.
        /// </summary>
        private void CXHandle()
        {
            qtxs_id = thh.GetLSTable(LSHBox.Text.Trim());
            if (qtxs_id == 0)
            {
                SMlab.Text = "流水单不存在!";
                return;
            }
            this.CKdataGridView.DataSource = thh.GetCKTable(qtxs_id.ToString());
            this.SHdataGridView.DataSource = thh.GetSHTable(qtxs_id.ToString());
            this.JEHandle();
            SMlab.Text = null;
            THSLBox.Select();
        }

        /// <summary>
        /// Adds a return line for the sold line selected above, refunded at its sale price. At most
        /// what the receipt sold of the item less what is already returned (saved or not) goes back.
        /// </summary>
        private void THHandle()
        {
            if (this.CKdataGridView.CurrentRow == null)
            {
                SMlab.Text = "请先输入流水单号!";
                return;
            }
            int row = this.CKdataGridView.CurrentRow.Index;
            DataRow dr = ((DataTable)this.CKdataGridView.DataSource).Rows[row];
            int spzl_id = thh.GetSPZLid(row);
            double thsl, ktsl = 0;  //可退数量
            foreach (DataRow ck in ((DataTable)this.CKdataGridView.DataSource).Rows)
                if (Convert.ToInt32(ck["SPZL_id"]) == spzl_id) ktsl += Convert.ToDouble(ck["LSSL"]);
            foreach (DataRow sh in ((DataTable)this.SHdataGridView.DataSource).Rows)
                if (Convert.ToInt32(sh["SPZL_id"]) == spzl_id) ktsl -= Convert.ToDouble(sh["LSSL"]);
            if (!double.TryParse(THSLBox.Text.Trim(), out thsl) || thsl <= 0 || thsl > Convert.ToDouble(dr["LSSL"]) || thsl > ktsl)
            {
                SMlab.Text = "退货数量无效!";
                return;
            }
            double spxsj = Convert.ToDouble(dr["SPXSJ"]);
            int r = thh.InsertSHTable(qtxs_id, thsl, Math.Round(thsl * spxsj, 2), spxsj, spzl_id, dr["SPMC"].ToString(), dr["LSDW"].ToString(), thh.GetSPJGid(row));
            if (r > 0)
                this.SHdataGridView.CurrentCell = this.SHdataGridView.Rows[r - 1].Cells[0];
            THSLBox.Text = null;
            SMlab.Text = null;
            this.JEHandle();
        }

        /// <summary>
        /// Del: an unsaved return line is dropped; a saved one is taken off the stock book.
        /// </summary>
        private void SCHandle()
        {
            if (this.SHdataGridView.CurrentRow == null)
                return;
            int row = this.SHdataGridView.CurrentRow.Index;
            DataTable sh = (DataTable)this.SHdataGridView.DataSource;
            if (thh.IsNewRow(row))
            {
                sh.Rows[row].Delete();
                sh.AcceptChanges();
            }
            else if (MessageBox.Show("删除已保存的退货记录吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes
                && thh.DelRowForSHTB(row))
            {
                this.SHdataGridView.DataSource = thh.GetSHTable(qtxs_id.ToString());
            }
            this.JEHandle();
        }

        /// <summary>
        /// The refund of the lines not saved yet.
        /// </summary>
        private void JEHandle()
        {
            double je = 0;
            for (int i = 0; i < this.SHdataGridView.RowCount; i++)
            {
                if (thh.IsNewRow(i))
                    je += thh.GetCKRowJE(i);
            }
            JElabel.Text = je.ToString("f");
        }

        /// <summary>
        /// Books the new return lines: stock back in, refund to the card the sale used or in cash.
        /// </summary>
        private void SaveHandle()
        {
            if (!thh.IsSHTableChanger())
            {
                SMlab.Text = "没有要保存的退货!";
                return;
            }
            thh.SaveSHTable(qtxs_id.ToString(), ygh);
            SMlab.Text = string.Format("退货已保存，退款{0}元", JElabel.Text);
            this.SHdataGridView.DataSource = thh.GetSHTable(qtxs_id.ToString());
            this.JEHandle();
        }

        public Boolean F1_F12Handle(Keys keycode)
        {
            try
            {
                bool ret = true;
                switch (keycode)
                {
                    case Keys.Escape:
                        this.Close();
                        break;
                    case Keys.F1:
                        LSHBox.Select();
                        LSHBox.SelectAll();
                        break;
                    case Keys.F2:
                        THSLBox.Select();
                        break;
                    case Keys.F5:
                        this.SaveHandle();
                        break;
                    case Keys.Return:
                        if (LSHBox.Focused)
                            this.CXHandle();
                        else if (THSLBox.Focused)
                            this.THHandle();
                        else
                            ret = false;
                        break;
                    case Keys.Up:
                    case Keys.Down:
                        if (this.CKdataGridView.CurrentRow != null)
                        {
                            int row = this.CKdataGridView.CurrentRow.Index + (keycode == Keys.Up ? -1 : 1);
                            if (row >= 0 && row < this.CKdataGridView.RowCount)
                                this.CKdataGridView.CurrentCell = this.CKdataGridView.Rows[row].Cells[0];
                        }
                        break;
                    case Keys.Delete:
                        if (THSLBox.Text.Length != 0 || LSHBox.Focused)
                            return false;
                        this.SCHandle();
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
        private void THHForm_Load(object sender, EventArgs e)
        {
            this.CKdataGridView.AutoGenerateColumns = false;
            pos.AddColumn(this.CKdataGridView, "SPMC", "品名", 170);
            pos.AddColumn(this.CKdataGridView, "LSSL", "数量", 60);
            pos.AddColumn(this.CKdataGridView, "LSDW", "单位", 50);
            pos.AddColumn(this.CKdataGridView, "SPXSJ", "售价", 70);
            pos.AddColumn(this.CKdataGridView, "XJ", "金额", 80);
            pos.AddColumn(this.CKdataGridView, "SPZPSM", "说明", 110);
            this.SHdataGridView.AutoGenerateColumns = false;
            pos.AddColumn(this.SHdataGridView, "SPMC", "品名", 170);
            pos.AddColumn(this.SHdataGridView, "LSSL", "退货数量", 70);
            pos.AddColumn(this.SHdataGridView, "LSDW", "单位", 50);
            pos.AddColumn(this.SHdataGridView, "SPXSJ", "退货价", 70);
            pos.AddColumn(this.SHdataGridView, "XJ", "退款", 80);
            pos.AddColumn(this.SHdataGridView, "SM", "说明", 90);
            LSHBox.Select();
        }

        private void THHForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.F1_F12Handle(e.KeyCode))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        private void THHForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (thh.IsSHTableChanger() && MessageBox.Show("退货未保存，确定退出吗？", "提示", MessageBoxButtons.YesNo) == DialogResult.No)
                e.Cancel = true;
        }

        private void LSHBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        private void THSLBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != (char)8)
                e.Handled = true;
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
