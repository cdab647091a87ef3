using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using PosDataLib;

namespace pos
{
    /// <summary>
    /// The till's sale window. Everything is done from the keyboard: an item code and Return
    /// enters the item; a number or card number typed first and then a function key changes the
    /// current line, the whole order or the member (see label7).
    /// </summary>
    public partial class pos : Form
    {
        private PosQtDataLibClass posdata;                      //当前零售
        private QTLSTable gdtable = new QTLSTable();            //挂单表
        private SuperDataLib.HYTable hytable = new SuperDataLib.HYTable();  //会员表
        private KeyXml keyxml = new KeyXml();                   //快捷商品键
        private HYClass hyclass = new HYClass();                //当前流水单的会员
        private int ind;            //收银员(LSH_Table.ind)
        private int ygh;            //收银员工号
        private string jbtime1;     //上班时间
        private string LSH;         //当前流水单号
        private double ys;          //应收

        public pos(PosQtDataLibClass posdata, int ind, int ygh, string jbtime1)
        {
            InitializeComponent();
            this.posdata = posdata;
            this.ind = ind;
            this.ygh = ygh;
            this.jbtime1 = jbtime1;
            gdtable.con = posdata.con;
            hytable.con = posdata.con;
            posdata.FlashYSZQ = new flashYSAndZQ(this.FlashYSZQ);
            keyxml.LoadKeyXml();
        }

        #region 功能性函数
        private void IniGridViewHead()
        {
            this.PosSpDataGrid.AutoGenerateColumns = false;
            this.PosSpDataGrid.EnableHeadersVisualStyles = false;
            this.PosSpDataGrid.ColumnHeadersDefaultCellStyle.BackColor = this.BackColor;
            AddColumn(this.PosSpDataGrid, "SPTM", "条码", 120);
            AddColumn(this.PosSpDataGrid, "SPMC", "品名", 170);
            AddColumn(this.PosSpDataGrid, "LSDW", "单位", 50);
            AddColumn(this.PosSpDataGrid, "LSSL", "数量", 60);
            AddColumn(this.PosSpDataGrid, "SPLSJ", "原价", 70);
            AddColumn(this.PosSpDataGrid, "SPXSJ", "售价", 70);
            AddColumn(this.PosSpDataGrid, "ZQL", "折扣%", 60);
            AddColumn(this.PosSpDataGrid, "XJ", "金额", 80);
            AddColumn(this.PosSpDataGrid, "spzpsm", "赠品", 75);
        }

        /// <summary>
        /// A read-only text column bound to the table column name; the till's dialogs use it too.
        /// </summary>
        internal static DataGridViewTextBoxColumn AddColumn(DataGridView grid, string name, string header, int width)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.Name = name;
            col.DataPropertyName = name;
            col.HeaderText = header;
            col.Width = width;
            // Grid rows must keep the table's order: their index is the sale table's row index.
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.DefaultCellStyle.Format = "0.####";
            col.ReadOnly = true;
            grid.Columns.Add(col);
            return col;
        }

        /// <summary>
        /// Totals callback of the sale table.
        /// </summary>
        private void FlashYSZQ(double ys, double zq)
        {
            this.ys = ys;
            YSlabel.Text = ys.ToString("f");
            ZQlabel.Text = (zq * 100).ToString("f0") + "%";
        }

        /// <summary>
        /// A new sale: the cashier's next receipt number for today, no lines and no member.
        /// </summary>
        private void NewSale()
        {
            int n = posdata.DDid(ind);
            if (n == 0)
            {
                SMlab.Text = "取流水单号失败!";
                return;
            }
            LSH = DateTime.Now.ToString("yyyyMMdd") + ygh.ToString("000") + n.ToString("0000");
            posdata.ClearQTLSTable();
            this.PosSpDataGrid.DataSource = posdata.GetCurrentTB(LSH);
            posdata.yscl = false;
            this.PosSpDataGrid.Enabled = true;
            this.SetHY(0);
            LSHlabel.Text = LSH;
        }

        private void SetHY(int hyid)
        {
            hyclass.SetHY(hyid);
            hyclass.SetLSD(LSH);
            string hykh = null;
            if (hyid != 0)
                hytable.GetHYKH(hyid, ref hykh);
            HYlabel.Text = hykh;
        }

        private DataTable SaleTable()
        {
            return (DataTable)this.PosSpDataGrid.DataSource;
        }

        private int CurrentRow()
        {
            if (this.PosSpDataGrid.CurrentRow == null)
                return -1;
            return this.PosSpDataGrid.CurrentRow.Index;
        }

        /// <summary>
        /// Enters one of an item by barcode or item code. A saved sale is left on screen until the
        /// next item, which starts a new sale.
        /// </summary>
        private void SPHandle(string sptm)
        {
            if (!this.PosSpDataGrid.Enabled)
                this.NewSale();
            int spzl_id = posdata.GetTmDSp(sptm);
            if (spzl_id == 0)
            {
                SMlab.Text = string.Format("商品{0}不存在!", sptm);
                return;
            }
            int r = posdata.InsertQDLSTable(sptm, hyclass.GetHYID(LSH), 1, LSH, ygh, spzl_id);
            if (r <= 0)
            {
                SMlab.Text = string.Format("商品{0}录入失败!", sptm);
                return;
            }
            this.PosSpDataGrid.CurrentCell = this.PosSpDataGrid.Rows[r - 1].Cells[0];
            string zptm = null;
            if (posdata.CheckZP(r - 1, ref zptm))
                SMlab.Text = string.Format("赠品:{0}，按F9加入赠品", SaleTable().Rows[r - 1]["spzpsm"]);
            else
                SMlab.Text = null;
        }

        /// <summary>
        /// Changes the current line's quantity (F2), price (F3), discount in percent (F4) or
        /// amount (F5) to the number typed. Only bulk items take a fractional quantity.
        /// </summary>
        private void XGHandle(Keys keycode, string sr)
        {
            int row = this.CurrentRow();
            double sz;
            if (row < 0)
                return;
            if (!double.TryParse(sr, out sz) || sz < 0)
            {
                SMlab.Text = "请先输入数值，再按功能键!";
                return;
            }
            DataRow dr = SaleTable().Rows[row];
            string sptm = dr["SPTM"].ToString();
            if (sptm.Length == 0)
                sptm = dr["SPBM"].ToString();
            int ret = 0;
            switch (keycode)
            {
                case Keys.F2:
                    if (sz != Math.Floor(sz) && !posdata.IsSZ(row))
                    {
                        SMlab.Text = "非散装商品的数量须为整数!";
                        return;
                    }
                    ret = posdata.UpDataQDLSTableForlssl(sptm, sz, row);
                    break;
                case Keys.F3:
                    ret = posdata.UpDataQDLSTableForspxsj(sptm, sz, row);
                    break;
                case Keys.F4:
                    ret = posdata.UpDataQDLSTableForlszk(sptm, sz, row);
                    break;
                case Keys.F5:
                    ret = posdata.UpDataQDLSTableForxj(sptm, sz, row);
                    break;
            }
            SMlab.Text = ret == 1 ? null : "低于最低售价，不能修改!";
        }

        /// <summary>
        /// Deletes the current line; the sale table removes its gift line with it.
        /// </summary>
        private void SCHandle()
        {
            int row = this.CurrentRow();
            if (row < 0)
                return;
            SaleTable().Rows[row].Delete();
            SaleTable().AcceptChanges();
            SMlab.Text = null;
        }

        /// <summary>
        /// Adds the current line's pending gift just below it.
        /// </summary>
        private void ZPHandle()
        {
            int row = this.CurrentRow();
            string zptm = null;
            if (row < 0 || !posdata.CheckZP(row, ref zptm))
            {
                SMlab.Text = "该商品没有赠品!";
                return;
            }
            int r = posdata.InsertZPToQDLSTable(zptm, 1, LSH, row, ygh);
            SMlab.Text = r > 0 ? null : string.Format("赠品{0}不存在!", zptm);
        }

        /// <summary>
        /// Prices the whole order at the total typed, spread over the lines.
        /// </summary>
        private void ZDYJHandle(string sr)
        {
            double je;
            if (this.PosSpDataGrid.RowCount == 0)
            {
                SMlab.Text = "流水单无内容!";
                return;
            }
            if (!double.TryParse(sr, out je) || je < 0)
            {
                SMlab.Text = "请先输入整单金额，再按F6!";
                return;
            }
            double zq = posdata.JSYSXJ(je);
            // JSYSXJ holds back the totals refresh while it rewrites the lines; later edits
            // refresh again.
            posdata.yscl = false;
            if (zq == 0)
            {
                SMlab.Text = "低于最低售价合计，不能议价!";
                return;
            }
            double zyh = posdata.ZYH();
            this.FlashYSZQ(posdata.SjYshz() - zyh, zq);
            SMlab.Text = string.Format("整单优惠{0}元", zyh.ToString("f"));
        }

        /// <summary>
        /// Finds the member by card number or phone; later items get the member's price. Given
        /// while a saved sale is on screen, the card starts the next sale.
        /// </summary>
        private void HYHandle(string sr)
        {
            string hykh = null, phone = null;
            int hyygh = 0, ydhjf = 0, zjf = 0;
            bool zt = false;
            int hyid = hytable.GetHYTable(sr, ref hykh, ref hyygh, ref phone, ref ydhjf, ref zjf, ref zt);
            if (hyid == 0)
            {
                SMlab.Text = "会员卡不存在!";
                return;
            }
            if (!this.PosSpDataGrid.Enabled)
                this.NewSale();
            this.SetHY(hyid);
            SMlab.Text = null;
        }

        private void GQDHandle()
        {
            HoldRetrieveForm holdForm = new HoldRetrieveForm();
            holdForm.pos = this;
            holdForm.HoldTable.con = posdata.con;
            holdForm.LSH = LSH;
            holdForm.MemberId = hyclass.GetHYID(LSH);
            // Shown modeless: a modal loop under Mono disables this form, and with it
            // PosSpDataGrid.Enabled, which HoldRetrieveForm reads as "the sale is saved".
            holdForm.Show(this);
        }

        /// <summary>
        /// Checkout: the amount typed is what the customer tendered (none typed means exact).
        /// The sale is booked with the payment kind picked in BCLSDForm.
        /// </summary>
        private void JZHandle(string sr)
        {
            if (!this.PosSpDataGrid.Enabled)
            {
                SMlab.Text = "流水单已经保存!";
                return;
            }
            if (this.PosSpDataGrid.RowCount == 0)
            {
                SMlab.Text = "流水单无内容!";
                return;
            }
            double ss = ys;
            if (sr.Length != 0 && !double.TryParse(sr, out ss) || ss < ys)
            {
                SMlab.Text = "实收金额不足!";
                return;
            }
            int hyid = hyclass.GetHYID(LSH);
            double ye = 0;
            bool sz = false;
            if (hyid != 0)
            {
                SuperDataLib.QTKFTBClass qtkf = new SuperDataLib.QTKFTBClass();
                qtkf.con = posdata.con;
                ye = qtkf.GetCZJE(hyid);
                sz = hytable.GetHYCZ(hyid);
            }
            BCLSDForm bclsd = new BCLSDForm(posdata.con);
            bclsd.SetYsSs(ys, ss, ss - ys, ye, sz);
            bclsd.ShowDialog(this);
            int fkfs = bclsd.PaymentMethod;
            int xsy_id = bclsd.SalesmanId;
            bclsd.Dispose();
            if (fkfs == 0)
                return;
            int spqtxs_id = posdata.QTLStoSPQTXSAndCKTable(LSH, ygh, hyid, ys, 1, fkfs);
            if (spqtxs_id == 0)
            {
                SMlab.Text = "流水单保存失败!";
                return;
            }
            if (xsy_id != 0)
            {
                using (OleDbCommand cmd = new OleDbCommand("INSERT INTO XSYXS_Table (spqtxs_id,xsy_id,xstime) VALUES (?,?,?)", posdata.con))
                {
                    cmd.Parameters.Add("@spqtxs_id", OleDbType.Integer, 4, "spqtxs_id").Value = spqtxs_id;
                    cmd.Parameters.Add("@xsy_id", OleDbType.Integer, 4, "xsy_id").Value = xsy_id;
                    cmd.Parameters.Add("@xstime", OleDbType.DBTimeStamp, 4, "xstime").Value = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    cmd.ExecuteNonQuery();
                }
            }
            this.PosSpDataGrid.Enabled = false;
            SMlab.Text = string.Format("已结帐  实收{0}  找零{1}", ss.ToString("f"), (ss - ys).ToString("f"));
        }

        /// <summary>
        /// Shift handover; once handed over, the sale window closes and the login comes back.
        /// </summary>
        private void JBHandle()
        {
            if (this.PosSpDataGrid.Enabled && this.PosSpDataGrid.RowCount > 0)
            {
                SMlab.Text = "当前流水单未结帐，请先结帐或挂单!";
                return;
            }
            JBForm jbForm = new JBForm();
            jbForm.jjbtable.con = posdata.con;
            jbForm.hz = new SPCKAndHZ(posdata.con);
            jbForm.ind = ind;
            jbForm.ygh = ygh;
            jbForm.jbtime1 = jbtime1;
            jbForm.ShowDialog(this);
            jbForm.Dispose();
            if (jbForm.jb)
                this.Close();
        }

        /// <summary>
        /// Called by HoldRetrieveForm after the slot is written: parks the lines under it and
        /// starts a new sale.
        /// </summary>
        public void GDHandle(int gdh)
        {
            posdata.QTLStoQTLSTable(gdh);
            this.NewSale();
            SMlab.Text = string.Format("已挂单，挂单号{0}", gdh);
        }

        /// <summary>
        /// Called by HoldRetrieveForm before it deletes the slot: the parked lines replace the
        /// current ones, with the slot's receipt number and member.
        /// </summary>
        public void QDHandle(int gdh, string lsh)
        {
            int hyid = gdtable.GetHYStruct(gdh.ToString());
            this.PosSpDataGrid.DataSource = posdata.QCQTLSTable(gdh);
            // The slot's parked lines are given up (HoldRetrieveForm deletes its entry).
            using (OleDbCommand cmd = new OleDbCommand("DELETE FROM QTLS_Table where GDH=?", posdata.con))
            {
                cmd.Parameters.Add("@GDH", OleDbType.Integer, 4, "GDH").Value = gdh;
                cmd.ExecuteNonQuery();
            }
            posdata.yscl = false;
            this.PosSpDataGrid.Enabled = true;
            LSH = lsh;
            LSHlabel.Text = LSH;
            this.SetHY(hyid);
            SMlab.Text = string.Format("已取单，挂单号{0}", gdh);
        }

        /// <summary>
        /// Shared key dispatcher. Returns true for a key it acts on; the box is then cleared.
        /// </summary>
        public Boolean F1_F12Handle(Keys keycode)
        {
            try
            {
                bool ret = true;
                string sr = SPTMBox.Text.Trim();
                // 快捷商品键: a key given an item in KeyBoardXML1.xml enters that item, before any
                // function the key has here.
                KeyNameAndId key = new KeyNameAndId();
                if (keyxml.KeyValue(keycode.ToString(), ref key) && !string.IsNullOrEmpty(key.spbm))
                {
                    this.SPHandle(key.spbm);
                    return true;
                }
                if (!this.PosSpDataGrid.Enabled && keycode >= Keys.F2 && keycode <= Keys.F9 && keycode != Keys.F8 && keycode != Keys.F7)
                {
                    SMlab.Text = "流水单已经保存，请录入下一单!";
                    SPTMBox.Text = null;
                    return true;
                }
                switch (keycode)
                {
                    case Keys.Return://录入商品
                        if (sr.Length != 0)
                            this.SPHandle(sr);
                        break;
                    case Keys.F2://数量
                    case Keys.F3://单价
                    case Keys.F4://折扣
                    case Keys.F5://金额
                        this.XGHandle(keycode, sr);
                        break;
                    case Keys.F6://整单议价
                        this.ZDYJHandle(sr);
                        break;
                    case Keys.F7://会员卡
                        this.HYHandle(sr);
                        break;
                    case Keys.F8://挂单/取单
                        this.GQDHandle();
                        break;
                    case Keys.F9://赠品
                        this.ZPHandle();
                        break;
                    case Keys.F12://结帐
                        this.JZHandle(sr);
                        break;
                    case Keys.F10://流水单退货
                        THHForm thhForm = new THHForm();
                        thhForm.thh.con = posdata.con;
                        thhForm.ygh = ygh;
                        thhForm.ShowDialog(this);
                        thhForm.Dispose();
                        break;
                    case Keys.F11://无流水单退货
                        LXTHForm lxthForm = new LXTHForm();
                        lxthForm.lx.con = posdata.con;
                        lxthForm.spj.con = posdata.con;
                        lxthForm.ygh = ygh;
                        lxthForm.ShowDialog(this);
                        lxthForm.Dispose();
                        break;
                    case Keys.End://交班
                        this.JBHandle();
                        break;
                    case Keys.Delete://删除商品
                        if (sr.Length != 0 || !this.PosSpDataGrid.Enabled)
                            return false;
                        this.SCHandle();
                        break;
                    case Keys.Up:
                    case Keys.Down:
                        int row = this.CurrentRow() + (keycode == Keys.Up ? -1 : 1);
                        if (row >= 0 && row < this.PosSpDataGrid.RowCount)
                            this.PosSpDataGrid.CurrentCell = this.PosSpDataGrid.Rows[row].Cells[0];
                        return true;
                    case Keys.Escape:
                        SMlab.Text = null;
                        break;
                    default:
                        ret = false;
                        break;
                }
                if (ret)
                    SPTMBox.Text = null;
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
        private void pos_Load(object sender, EventArgs e)
        {
            YGHlabel.Text = ygh.ToString("000");
            this.IniGridViewHead();
            this.NewSale();
            SPTMBox.Select();
        }

        private void pos_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.F1_F12Handle(e.KeyCode))
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
            SPTMBox.Select();
        }
        #endregion
    }
}
