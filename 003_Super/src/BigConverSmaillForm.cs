/*
 * Turns a bulk product into a small-package product and books the split into stock. The caller
 * sets dsp_id before the form is shown, and Load shows that bulk item's name, barcode, code, unit
 * and stock. The small-package inputs stay disabled until button1 accepts the per-package count
 * and the number of bulk packages to split. button1 then enables the inputs. Entering a barcode
 * either starts a blank record, copies the bulk item's data, or loads an existing product picked
 * in SPCZForm. Every path goes through the shared sprkdata buffer and xbsp_id. button2 copies the
 * controls into sprkdata, inserts product, price and link rows if xbsp_id is 0, and then calls
 * XBZRK with the two counts.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using SuperDataLib;
using System.Runtime.InteropServices;


namespace Super
{
    public partial class BigConverSmaillForm : Form
    {
        /// <summary>
        /// Window message ids passed to SendMessage when dragging the borderless form; SC_MOVE +
        /// HTCAPTION gives 0xF010 + 0x0002 = 0xF012 as the command parameter.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        public const int WM_KEYDOWN = 0x0100;

        /// <summary>
        /// Releases the mouse capture the panel took on MouseDown, so the system move started by
        /// SendMessage can take the mouse.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Declared with int parameters and a bool result; panel1_MouseDown is its only caller
        /// here.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwdn, int wMsg, int mParam, int lParam);

        /// <summary>
        /// Id of the bulk product being split; the caller must set it before Load runs, because
        /// Load, the barcode lookup, IniCn and button2 all read it.
        /// </summary>
        public int dsp_id;
        /// <summary>
        /// Id of the small-package product record; 0 means button2 must insert a new record. It is
        /// set by SPTMBox_KeyDown (0 or the picked id) and by button2 after a successful insert.
        /// </summary>
        private int xbsp_id;

        /// <summary>
        /// These helpers get the form's connection in the constructor and share it for every query.
        /// </summary>
        BigToSmallClass bigtosmallclass = new BigToSmallClass();
        /// <summary>
        /// Single buffer for the small-package product's fields. UseControlInisprkdata and IniCn
        /// fill it, and sprkdataAllCortrol copies it back into the controls.
        /// </summary>
        SPRKStruct sprkdata = new SPRKStruct();
        SPRKClass sprkclass = new SPRKClass();

        /// <summary>
        /// Clears every field to null or 0, except kjf, which defaults to true. So a fresh record
        /// takes part in member points, and sprkdataAllCortrol then ticks JFcheckBox and shows
        /// every price as zero.
        /// </summary>
        private void Inisprkdata()
        {
            sprkdata.ghs = null;
            sprkdata.ghs_id = 0;
            sprkdata.hyj1 = 0;
            sprkdata.hyj2 = 0;
            sprkdata.hyj3 = 0;
            sprkdata.hyj4 = 0;
            sprkdata.id = 0;
            sprkdata.kjf = true;
            sprkdata.SM = null;
            sprkdata.spbm = null;
            sprkdata.spdi_id = 0;
            sprkdata.spdl = null;
            sprkdata.spdqlsj = 0;
            sprkdata.spdw = null;
            sprkdata.spjg_id = 0;
            sprkdata.spjj = 0;
            sprkdata.splsj = 0;
            sprkdata.spmc = null;
            sprkdata.spsl = 0;
            sprkdata.sptm = null;
            sprkdata.spzl_id = 0;
            sprkdata.zdlsj = 0;
            sprkdata.zpbm = null;
        }

        /// <summary>
        /// Checks that barcode and name are filled and copies every control into sprkdata. Empty
        /// optional text becomes null and empty numeric boxes become 0. If any conversion throws,
        /// the method returns false without a message, and button2 then stops.
        /// </summary>
        private bool UseControlInisprkdata()
        {
            try
            {
                if (SPTMBox.TextLength == 0)
                {
                    MessageBox.Show("条码不能为空!", "海川提示");
                    SPTMBox.Select();
                    return false;
                }
                if (SPMCBox.TextLength == 0)
                {
                    MessageBox.Show("商品名称不能为空!", "海川提示");
                    SPMCBox.Select();
                    return false;
                }
                sprkdata.sptm = SPTMBox.Text;
                sprkdata.spmc = SPMCBox.Text;
                // FindString returns the first item whose name starts with the typed text, or -1.
                // With -1, SelectedValue is null, Convert.ToInt32(null) yields 0, and the else
                // branch clears the category.
                SPLBcomboBox.SelectedIndex = SPLBcomboBox.FindString(SPLBcomboBox.Text);
                sprkdata.spdi_id = Convert.ToInt32(SPLBcomboBox.SelectedValue);
                if (sprkdata.spdi_id > 0)
                {
                    sprkdata.spdl = SPLBcomboBox.Text;
                }
                else
                {
                    sprkdata.spdi_id = 0;
                    sprkdata.spdl = null;
                }
                if (textBox1.Text.Length > 0)
                {
                    sprkdata.spbm = textBox1.Text;
                }
                else
                {
                    sprkdata.spbm = null;
                }
                if (DWcomboBox.Text.Length > 0)
                {
                    sprkdata.spdw = DWcomboBox.Text;
                }
                else
                {
                    sprkdata.spdw = null;
                }
                if (LSJBox.TextLength > 0)
                {
                    sprkdata.splsj = Convert.ToDouble(LSJBox.Text);
                }
                else
                {
                    sprkdata.splsj = 0;
                }
                if (DQZKJBox.TextLength > 0)
                {
                    sprkdata.spdqlsj = Convert.ToDouble(DQZKJBox.Text);
                }
                else
                {
                    sprkdata.spdqlsj = 0;
                }
                if (ZDJBox.TextLength > 0)
                {
                    sprkdata.zdlsj = Convert.ToDouble(ZDJBox.Text);
                }
                else
                {
                    sprkdata.zdlsj = 0;
                }
                if (ZPBMBox.TextLength > 0)
                {
                    sprkdata.zpbm = ZPBMBox.Text;
                }
                else
                {
                    sprkdata.zpbm = null;
                }
                if (HY1Box.TextLength > 0)
                {
                    sprkdata.hyj1 = Convert.ToDouble(HY1Box.Text);
                }
                else
                {
                    sprkdata.hyj1 = 0;
                }
                if (HY2Box.TextLength > 0)
                {
                    sprkdata.hyj2 = Convert.ToDouble(HY2Box.Text);
                }
                else
                {
                    sprkdata.hyj2 = 0;
                }
                if (HY3Box.TextLength > 0)
                {
                    sprkdata.hyj3 = Convert.ToDouble(HY3Box.Text);
                }
                else
                {
                    sprkdata.hyj3 = 0;
                }
                if (HY4Box.TextLength > 0)
                {
                    sprkdata.hyj4 = Convert.ToDouble(HY4Box.Text);
                }
                else
                {
                    sprkdata.hyj4 = 0;
                }
                if (ZPSMBox.Text.Length > 0)
                {
                    sprkdata.SM = ZPSMBox.Text;
                }
                else
                {
                    sprkdata.SM = null;
                }
                sprkdata.kjf = JFcheckBox.Checked;
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Copies sprkdata into the controls in the reverse direction of UseControlInisprkdata.
        /// Prices use fixed-point "f" formatting, so 12.5 shows as 12.50 under a two-decimal
        /// culture.
        /// </summary>
        private void sprkdataAllCortrol()
        {
            SPTMBox.Text = sprkdata.sptm;                            //条码
            SPMCBox.Text = sprkdata.spmc;                            //商品名称
            SPLBcomboBox.Text = sprkdata.spdl;                       //商品类别
            textBox1.Text = sprkdata.spbm;                           //商品编码
            DWcomboBox.Text = sprkdata.spdw;                         //零售单位
            LSJBox.Text = sprkdata.splsj.ToString("f");              //零售价
            DQZKJBox.Text = sprkdata.spdqlsj.ToString("f");          //当前促销价
            ZDJBox.Text = sprkdata.zdlsj.ToString("f");              //最低限价
            ZPBMBox.Text = sprkdata.zpbm;                            //所带赠品条码
            HY1Box.Text = sprkdata.hyj1.ToString("f");               //一级会员价
            HY2Box.Text = sprkdata.hyj2.ToString("f");               //二级会员价
            HY3Box.Text = sprkdata.hyj3.ToString("f");               //三级会员价
            HY4Box.Text = sprkdata.hyj4.ToString("f");               //四级会员价
            ZPSMBox.Text = sprkdata.SM;                              //前台销售提示
            JFcheckBox.Checked = sprkdata.kjf;                       //是否积分
        }

        /// <summary>
        /// Private, so outside code has to use the constructor that takes a connection; this one
        /// chains to it with null.
        /// </summary>
        private BigConverSmaillForm()
            : this(null)
        {
            
        }



        /// <summary>
        /// Hands the connection to both helpers and to a local LXClass, resets the buffer, and
        /// binds the category list: dlmc is shown and id is the value read back as spdi_id.
        /// </summary>
        public BigConverSmaillForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            bigtosmallclass.con = currentcon;
            sprkclass.con = currentcon;

            LXClass lxclass = new LXClass();
            lxclass.con = currentcon;

            Inisprkdata();

            SPLBcomboBox.DataSource = lxclass.GetSPDLTable();
            SPLBcomboBox.DisplayMember = "dlmc";
            SPLBcomboBox.ValueMember = "id";

            // The help text is split across labels. lab3 sits between lab1 and lab2 on screen, so
            // step 1 continues on lab3, and the example runs from lab4 into lab5.
            lab1.Text = "1、请先输入“每个大包装拆小包装数”和“本次拆大";
            lab3.Text = "   包装数量”2个值之后按下红色箭头。";
            lab2.Text = "2、输入小包装商品条码(可与大包装商品相同)后回车";
            lab4.Text = "  原包装为每盒36小袋的“雀巢原味咖啡”，为满足顾";
            lab5.Text = "客需求。将其拆开按小袋单售。用此功能生成小包装商品资料，供前台收银输入。";

        }

        /// <summary>
        /// Hides instead of closing, so the form object and its entered values stay alive; Cancebut
        /// closes it instead.
        /// </summary>
        private void Closepanel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Lets the custom title panel move the borderless window, as a caption bar would.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            BigConverSmaillForm.SendMessage(Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);             //实现窗口拖动
        }

        /// <summary>
        /// GetBigZL fills the five values through ref for dsp_id. The stock is written as text with
        /// "f", and button1 parses that text back to compare it with the split count.
        /// </summary>
        private void BigConverSmaillForm_Load(object sender, EventArgs e)
        {
            string spmc = null, sptm = null, bm = null, dw = null;
            double kcsl = 0;
            bigtosmallclass.GetBigZL(dsp_id, ref spmc, ref sptm, ref bm, ref dw, ref kcsl);             //显示大包装资料
            DBMClab.Text = spmc;
            DBTMlab.Text = sptm;
            DBBMlab.Text = bm;
            DBDWlab.Text = dw;
            DBKClab.Text = kcsl.ToString("f");
            // The small-package inputs stay disabled until button1 has accepted both counts.
            SetXBConEn(false);
            XBSLBox.Select();
        }

        /// <summary>
        /// Enter moves focus from the per-package count to the bulk count, and then to the arrow
        /// button.
        /// </summary>
        private void XBSLBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DBSLBox.Select();
                DBSLBox.Focus();
            }
        }

        private void DBSLBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button1.Select();
            }
        }

        /// <summary>
        /// Allows only digits, '.' and backspace (char 8). A '.' is refused when the box is empty
        /// or fully selected, and a second '.' is always refused. A digit is refused once two
        /// decimals exist and the caret is within the last two characters. For example, with "3.14"
        /// and the caret at the end, 4 - 4 = 0 &lt; 3, so typing 5 is refused.
        /// </summary>
        private void XBSLBox_KeyPress(object sender, KeyPressEventArgs e)    //数字输入限制
        {
            if (XBSLBox.SelectionLength == XBSLBox.Text.Length || XBSLBox.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8)
            {
                e.Handled = false;
                int pointCount = 0;
                int noCount = 0;
                bool havePoint = false;
                if (XBSLBox.Text.Length == 0 && e.KeyChar == '.')          //第一个不可用小数点
                {
                    e.Handled = true;
                }
                for (int i = 0; i < XBSLBox.Text.Length; i++)
                {
                    if (XBSLBox.Text[i] == '.')
                    {
                        pointCount++;
                        havePoint = true;
                    }
                    if (havePoint)
                    {
                        // Only digits after the point are counted; backspace never counts, so it
                        // is always allowed.
                        if (Char.IsNumber(XBSLBox.Text[i]) && e.KeyChar != 8)
                        {
                            noCount++;
                        }
                    }
                    if (pointCount >= 1 && e.KeyChar == '.')             //限制小数点个数
                    {
                        e.Handled = true;
                    }
                    //限制小数点后输入的位数
                    if (noCount == 2 && Char.IsNumber(XBSLBox.Text[i]) && e.KeyChar != 8 && (XBSLBox.Text.Length - XBSLBox.SelectionStart) < 3 && XBSLBox.SelectedText != XBSLBox.Text)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as XBSLBox_KeyPress, applied to the number of bulk packages to split.
        /// </summary>
        private void DBSLBox_KeyPress(object sender, KeyPressEventArgs e)    //数字输入限制
        {
            if (DBSLBox.SelectionLength == DBSLBox.Text.Length || DBSLBox.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8)
            {
                e.Handled = false;
                int pointCount = 0;
                int noCount = 0;
                bool havePoint = false;
                if (DBSLBox.Text.Length == 0 && e.KeyChar == '.')          //第一个不可用小数点
                {
                    e.Handled = true;
                }
                for (int i = 0; i < DBSLBox.Text.Length; i++)
                {
                    if (DBSLBox.Text[i] == '.')
                    {
                        pointCount++;
                        havePoint = true;
                    }
                    if (havePoint)
                    {
                        if (Char.IsNumber(DBSLBox.Text[i]) && e.KeyChar != 8)
                        {
                            noCount++;
                        }
                    }
                    if (pointCount >= 1 && e.KeyChar == '.')             //限制小数点个数
                    {
                        e.Handled = true;
                    }
                    //限制小数点后输入的位数
                    if (noCount == 2 && Char.IsNumber(DBSLBox.Text[i]) && e.KeyChar != 8 && (DBSLBox.Text.Length - DBSLBox.SelectionStart) < 3 && DBSLBox.SelectedText != DBSLBox.Text)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Accepts the two counts only if both are present, nonzero, and the bulk count does not
        /// exceed the displayed stock. For example, with stock 5.00 a count of 6 is refused and
        /// focus returns to DBSLBox. Unparsable text throws, and the empty catch leaves the form
        /// unchanged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(XBSLBox.Text) || string.IsNullOrWhiteSpace(DBSLBox.Text))
                {
                    MessageBox.Show("<每个大包装拆小包装数>和<本次拆大包装数>不可为空或0", "提示");
                    return;
                }
                if (Convert.ToDouble(XBSLBox.Text)==0 || Convert.ToDouble(DBSLBox.Text) == 0)
                {
                    MessageBox.Show("<每个大包装拆小包装数>和<本次拆大包装数>不可为空或0", "提示");
                    return;
                }
                if (Convert.ToDouble(DBSLBox.Text) > Convert.ToDouble(DBKClab.Text))
                {
                    MessageBox.Show("没有足够的库存量供拆为小包", "提示");
                    DBSLBox.Select();
                    DBSLBox.Focus();
                    return;
                }
                // Enables the inputs and clears sprkdata and its controls; xbsp_id is left as it
                // was until a barcode is confirmed with Enter.
                SetXBConEn(true);
                Inisprkdata();
                sprkdataAllCortrol();
                SPTMBox.Select();
                SPTMBox.Focus();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Switches every small-package input at once; AddLBbut, button2 and the two count boxes
        /// are not touched.
        /// </summary>
        private void SetXBConEn(bool en)
        {
            SPTMBox.Enabled = en;
            SPMCBox.Enabled = en;
            SPLBcomboBox.Enabled = en;
            textBox1.Enabled = en;
            DWcomboBox.Enabled = en;
            LSJBox.Enabled = en;
            DQZKJBox.Enabled = en;
            ZDJBox.Enabled = en;
            ZPBMBox.Enabled = en;
            HY1Box.Enabled = en;
            HY2Box.Enabled = en;
            HY3Box.Enabled = en;
            HY4Box.Enabled = en;
            ZPSMBox.Enabled = en;
            JFcheckBox.Enabled = en;
        }

        private void SPTMBox_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs on Enter with a nonempty barcode. GetXBSPTb returning 0 starts a blank record, and
        /// 5 copies the bulk item's data through IniCn(dsp_id). Both of those set xbsp_id to 0. Any
        /// other result consults SPCZForm.
        /// </summary>
        private void SPTMBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return && SPTMBox.TextLength > 0)
                {
                    int resulb = bigtosmallclass.GetXBSPTb(SPTMBox.Text, dsp_id);           //小包装商品条码重复与否
                    if (resulb == 0)
                    {
                        xbsp_id = 0;
                        Inisprkdata();
                        sprkdataAllCortrol();
                        SPMCBox.Select();
                        SPMCBox.Focus();
                        return;
                    }
                    else if (resulb==5)
                    {
                        xbsp_id = 0;
                        IniCn(dsp_id);
                        SPMCBox.Select();
                        SPMCBox.Focus();
                        return;
                    }
                    
                    // GetSL counts matches for the barcode. When it returns 0 nothing is loaded,
                    // and focus moves on with the fields as they are.
                    SPCZForm spczf = new SPCZForm(bigtosmallclass.con);
                    if (spczf.GetSL(SPTMBox.Text)>=1)                                        //大于或等于1次
                    {
                        // groupBox1's location plus SPTMBox's location gives the box's client
                        // position. For example, (393+94, 50+24+21) = (487, 95) places the picker
                        // just below the box before it is converted to screen coordinates.
                        Point p = this.groupBox1.Location;
                        Point m = SPTMBox.Location;
                        m.X = p.X + m.X;
                        m.Y = p.Y + m.Y + SPTMBox.Height;
                        m = this.PointToScreen(m);
                        spczf.StartPosition = FormStartPosition.Manual;
                        spczf.Location = m;
                        spczf.ShowDialog();
                        // A selected id of 0 is treated as no choice: the barcode is cleared and
                        // no record is loaded.
                        xbsp_id = spczf.selsp_id;
                        if (xbsp_id == 0)
                        {
                            SPTMBox.Text = null;
                            SPTMBox.SelectAll();
                            return;
                        }
                        else
                        {
                            IniCn(xbsp_id);
                        }
                    }
                    SPMCBox.Select();
                    SPMCBox.Focus();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Resets sprkdata and loads product and price data for the given id through GetSPZLAndJG.
        /// When xbsp_id is 0, the loaded data is a template, so both ids are cleared and button2
        /// inserts a new record. If the call returns false, the buffer stays reset but the controls
        /// keep their old text.
        /// </summary>
        private void IniCn(int spzl_id)
        {
            try
            {
                Inisprkdata();
                if (sprkclass.GetSPZLAndJG(spzl_id, null, ref sprkdata))
                {
                    if (xbsp_id == 0)
                    {
                        sprkdata.spjg_id = 0;
                        sprkdata.spzl_id = 0;
                    }
                    sprkdataAllCortrol();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Save order: copy and validate the controls, create the record if xbsp_id is 0, confirm
        /// the bulk item with GetCurrentTB, then call XBZRK. Any step that fails shows a message
        /// and returns, leaving the form open.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (UseControlInisprkdata()==false)
                {
                    return;
                }
                if (xbsp_id==0)
                {
                    // Inserts the product row, reads its new id, inserts the price row, reads that
                    // id, and then links the product to the price. The link step needs both ids,
                    // so these calls must stay in this order.
                    if (sprkclass.SetSPZL(sprkdata) > 0)
                    {
                        sprkdata.spzl_id = sprkclass.GetNewSPZLid();
                        if (sprkclass.SetSPJG_Table(sprkdata) == 0)
                        {
                            MessageBox.Show("失败!", "海川提示");
                            return;
                        }
                        sprkdata.spjg_id = sprkclass.GetNewSPJGid();
                        if (sprkclass.SetSPZLForSPJGid(sprkdata.spzl_id, sprkdata.spjg_id) == 0)
                        {
                            MessageBox.Show("失败!", "海川提示");
                            return;
                        }
                        // Storing the new id means a retry after a later failure reuses this
                        // record instead of inserting another one.
                        xbsp_id = sprkdata.spzl_id;
                    }
                    else
                    {
                        MessageBox.Show("失败!", "海川提示");
                        return;
                    }
                }
                // Stock is booked only when GetCurrentTB returns a non-null value for the bulk
                // item. Otherwise a failure is shown.
                if (bigtosmallclass.GetCurrentTB(dsp_id)!=null)
                {
                    // The counts are parsed again here because the count boxes stay enabled after
                    // button1 and may have been edited.
                    double XBSL=Convert.ToDouble(XBSLBox.Text);
                    double DBSL=Convert.ToDouble(DBSLBox.Text);
                    if (XBSL==0 || DBSL==0)
                    {
                        MessageBox.Show("<每个大包装拆小包装数>和<本次拆大包装数>不可为空或0","提示");
                        return;
                    }
                    // Passes the bulk package count before the per-package count. With the help
                    // text's example, splitting 2 boxes of 36 bags passes DBSL 2 and XBSL 36.
                    if (!bigtosmallclass.XBZRK(xbsp_id, DBSL, XBSL))
                    {
                        MessageBox.Show("失败!", "海川提示");
                        return;
                    }
                    // The form closes only after XBZRK succeeds.
                    this.Close();
                }
                else
                {
                    MessageBox.Show("失败!", "海川提示");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("失败!" + ex.Message, "海川提示");
            }
        }

        /// <summary>
        /// Enter moves along the fields: name, code, category, unit, retail price, promotion,
        /// minimum, member levels 1 to 4, gift barcode, sales prompt, and then the confirm button.
        /// </summary>
        private void SPMCBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox1.Select();
                textBox1.SelectAll();
            }
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SPLBcomboBox.Select();
            }
        }

        private void SPLBcomboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DWcomboBox.Select();
            }
        }

        /// <summary>
        /// When the field is left, typed category text must prefix-match an existing category.
        /// Otherwise a message asks for it to be added with AddLBbut, spdi_id is set to 0, and
        /// focus goes back to the list. Blank text is skipped.
        /// </summary>
        private void SPLBcomboBox_Leave(object sender, EventArgs e)
        {
            try
            {
                if (SPLBcomboBox.Text.Trim().Length > 0)
                {
                    SPLBcomboBox.SelectedIndex = SPLBcomboBox.FindString(SPLBcomboBox.Text);
                    sprkdata.spdi_id = Convert.ToInt32(SPLBcomboBox.SelectedValue);
                    if (sprkdata.spdi_id > 0)
                    {
                        sprkdata.spdl = SPLBcomboBox.Text;
                    }
                    else
                    {
                        MessageBox.Show("输入的商品类别还没有加入系统,请用'增加新类别'加入新的商品类别", "海川提示");
                        sprkdata.spdi_id = 0;
                        SPLBcomboBox.Select();
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Opens the category dialog as a modal window. TopMost is cleared while it is open so the
        /// dialog can appear above this form, and set to true once it closes.
        /// </summary>
        private void AddLBbut_Click(object sender, EventArgs e)
        {
            try
            {
                Point p = AddLBbut.Location;
                DLSetForm addspdlf = new DLSetForm(sprkclass.con);
                p.X = p.X + AddLBbut.Width;
                p.Y = p.Y + AddLBbut.Height;
                p = this.PointToScreen(p);
                addspdlf.StartPosition = FormStartPosition.Manual;
                addspdlf.Location = p;
                TopMost = false;
                addspdlf.ShowDialog();
                string lxname = addspdlf.lxmc;
                TopMost = true;
                LXClass lxclass = new LXClass();
                lxclass.con = sprkclass.con;
                // Rebinds the list from the database so a newly added category is available.
                // Setting Text to the dialog's lxmc then selects it.
                SPLBcomboBox.DataSource = lxclass.GetSPDLTable();
                SPLBcomboBox.DisplayMember = "dlmc";
                SPLBcomboBox.ValueMember = "id";
                SPLBcomboBox.Text = lxname;
            }
            catch (Exception ex)
            {
                
            }
        }

        private void DWcomboBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Return)
            {
                LSJBox.Select();
                LSJBox.SelectAll();
            }
        }

        private void LSJBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DQZKJBox.Select();
                DQZKJBox.SelectAll();
            }
        }

        /// <summary>
        /// Same digit, point and two-decimal filter as XBSLBox_KeyPress, wrapped in a try.
        /// </summary>
        private void LSJBox_KeyPress(object sender, KeyPressEventArgs e)    //数字输入限制
        {
            try
            {
                if (LSJBox.SelectionLength == LSJBox.Text.Length || LSJBox.Text.Length == 0)
                {
                    if (e.KeyChar == '.')
                    {
                        e.Handled = true;
                        return;
                    }
                }
                if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8)
                {
                    e.Handled = false;
                    int pointCount = 0;
                    int noCount = 0;
                    bool havePoint = false;
                    if (LSJBox.Text.Length == 0 && e.KeyChar == '.')          //第一个不可用小数点
                    {
                        e.Handled = true;
                    }
                    for (int i = 0; i < LSJBox.Text.Length; i++)
                    {
                        if (LSJBox.Text[i] == '.')
                        {
                            pointCount++;
                            havePoint = true;
                        }
                        if (havePoint)
                        {
                            if (Char.IsNumber(LSJBox.Text[i]) && e.KeyChar != 8)
                            {
                                noCount++;
                            }
                        }
                        if (pointCount >= 1 && e.KeyChar == '.')             //限制小数点个数
                        {
                            e.Handled = true;
                        }
                        //限制小数点后输入的位数
                        if (noCount == 2 && Char.IsNumber(LSJBox.Text[i]) && e.KeyChar != 8 && (LSJBox.Text.Length - LSJBox.SelectionStart) < 3 && LSJBox.SelectedText != LSJBox.Text)
                        {
                            e.Handled = true;
                        }
                    }
                }
                else
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// With a nonzero retail price, a promotion or minimum price that is 0 or above retail is
        /// set to retail, and each member price that is 0 becomes retail. For example, retail 10
        /// with promotion 12 gives promotion 10, and member level 1 at 8 stays 8.
        /// </summary>
        private void LSJBox_Leave(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(LSJBox.Text))
                {
                    return;
                }
                if (Convert.ToDouble(LSJBox.Text) != 0)
                {
                    if (Convert.ToDouble(DQZKJBox.Text) == 0 || Convert.ToDouble(DQZKJBox.Text) > Convert.ToDouble(LSJBox.Text))
                    {
                        DQZKJBox.Text = LSJBox.Text;
                    }
                    if (Convert.ToDouble(ZDJBox.Text) == 0 || Convert.ToDouble(ZDJBox.Text) > Convert.ToDouble(LSJBox.Text))
                    {
                        ZDJBox.Text = LSJBox.Text;
                    }
                    if (Convert.ToDouble(HY1Box.Text) == 0)
                    {
                        HY1Box.Text = LSJBox.Text;
                    }
                    if (Convert.ToDouble(HY2Box.Text) == 0)
                    {
                        HY2Box.Text = LSJBox.Text;
                    }
                    if (Convert.ToDouble(HY3Box.Text) == 0)
                    {
                        HY3Box.Text = LSJBox.Text;
                    }
                    if (Convert.ToDouble(HY4Box.Text) == 0)
                    {
                        HY4Box.Text = LSJBox.Text;
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        private void DQZKJBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ZDJBox.Select();
            }
        }

        /// <summary>
        /// Same digit, point and two-decimal filter as XBSLBox_KeyPress.
        /// </summary>
        private void DQZKJBox_KeyPress(object sender, KeyPressEventArgs e)    //数字输入限制
        {
            if (DQZKJBox.SelectionLength == DQZKJBox.Text.Length || DQZKJBox.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8)
            {
                e.Handled = false;
                int pointCount = 0;
                int noCount = 0;
                bool havePoint = false;
                if (DQZKJBox.Text.Length == 0 && e.KeyChar == '.')          //第一个不可用小数点
                {
                    e.Handled = true;
                }
                for (int i = 0; i < DQZKJBox.Text.Length; i++)
                {
                    if (DQZKJBox.Text[i] == '.')
                    {
                        pointCount++;
                        havePoint = true;
                    }
                    if (havePoint)
                    {
                        if (Char.IsNumber(DQZKJBox.Text[i]) && e.KeyChar != 8)
                        {
                            noCount++;
                        }
                    }
                    if (pointCount >= 1 && e.KeyChar == '.')             //限制小数点个数
                    {
                        e.Handled = true;
                    }
                    //限制小数点后输入的位数
                    if (noCount == 2 && Char.IsNumber(DQZKJBox.Text[i]) && e.KeyChar != 8 && (DQZKJBox.Text.Length - DQZKJBox.SelectionStart) < 3 && DQZKJBox.SelectedText != DQZKJBox.Text)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the minimum price at or below the promotion price by lowering the minimum. For
        /// example, promotion 8 with minimum 9 sets the minimum to 8.00.
        /// </summary>
        private void DQZKJBox_Leave(object sender, EventArgs e)
        {
            try
            {
                double zdlsj = Convert.ToDouble(ZDJBox.Text);
                double dqzkj = Convert.ToDouble(DQZKJBox.Text);
                if (dqzkj < zdlsj)
                {
                    ZDJBox.Text = dqzkj.ToString("f");
                }
            }
            catch (Exception ex)
            { }
        }

        private void ZDJBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                HY1Box.Select();
            }
        }

        private void ZDJBox_KeyPress(object sender, KeyPressEventArgs e)    //数字输入限制
        {
            if (ZDJBox.SelectionLength == ZDJBox.Text.Length || ZDJBox.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8)
            {
                e.Handled = false;
                int pointCount = 0;
                int noCount = 0;
                bool havePoint = false;
                if (ZDJBox.Text.Length == 0 && e.KeyChar == '.')          //第一个不可用小数点
                {
                    e.Handled = true;
                }
                for (int i = 0; i < ZDJBox.Text.Length; i++)
                {
                    if (ZDJBox.Text[i] == '.')
                    {
                        pointCount++;
                        havePoint = true;
                    }
                    if (havePoint)
                    {
                        if (Char.IsNumber(ZDJBox.Text[i]) && e.KeyChar != 8)
                        {
                            noCount++;
                        }
                    }
                    if (pointCount >= 1 && e.KeyChar == '.')             //限制小数点个数
                    {
                        e.Handled = true;
                    }
                    //限制小数点后输入的位数
                    if (noCount == 2 && Char.IsNumber(ZDJBox.Text[i]) && e.KeyChar != 8 && (ZDJBox.Text.Length - ZDJBox.SelectionStart) < 3 && ZDJBox.SelectedText != ZDJBox.Text)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The same check runs when the minimum box is left, so a minimum typed above the promotion
        /// price is replaced by that price.
        /// </summary>
        private void ZDJBox_Leave(object sender, EventArgs e)
        {
            try
            {
                double zdlsj = Convert.ToDouble(ZDJBox.Text);
                double dqzkj = Convert.ToDouble(DQZKJBox.Text);
                if (dqzkj < zdlsj)
                {
                    ZDJBox.Text = dqzkj.ToString("f");
                }
            }
            catch (Exception ex)
            { }
        }

        private void HY1Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                HY2Box.Select();
                HY2Box.SelectAll();
            }
        }

        /// <summary>
        /// Same digit, point and two-decimal filter as XBSLBox_KeyPress.
        /// </summary>
        private void HY1Box_KeyPress(object sender, KeyPressEventArgs e)    //数字输入限制
        {
            if (HY1Box.SelectionLength == HY1Box.Text.Length || HY1Box.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8)
            {
                e.Handled = false;
                int pointCount = 0;
                int noCount = 0;
                bool havePoint = false;
                if (HY1Box.Text.Length == 0 && e.KeyChar == '.')          //第一个不可用小数点
                {
                    e.Handled = true;
                }
                for (int i = 0; i < HY1Box.Text.Length; i++)
                {
                    if (HY1Box.Text[i] == '.')
                    {
                        pointCount++;
                        havePoint = true;
                    }
                    if (havePoint)
                    {
                        if (Char.IsNumber(HY1Box.Text[i]) && e.KeyChar != 8)
                        {
                            noCount++;
                        }
                    }
                    if (pointCount >= 1 && e.KeyChar == '.')             //限制小数点个数
                    {
                        e.Handled = true;
                    }
                    //限制小数点后输入的位数
                    if (noCount == 2 && Char.IsNumber(HY1Box.Text[i]) && e.KeyChar != 8 && (HY1Box.Text.Length - HY1Box.SelectionStart) < 3 && HY1Box.SelectedText != HY1Box.Text)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// With a nonzero level 1 price, levels 2 to 4 are raised from 0, or lowered when above it,
        /// to level 1's text as typed. For example, level 1 at 9 and level 2 at 9.5 sets level 2 to
        /// 9.
        /// </summary>
        private void HY1Box_Leave(object sender, EventArgs e)
        {
            try
            {
                double hy_1 = Convert.ToDouble(HY1Box.Text);
                if (hy_1 != 0)
                {
                    if (Convert.ToDouble(HY2Box.Text) == 0 || Convert.ToDouble(HY2Box.Text) > hy_1)
                    {
                        HY2Box.Text = HY1Box.Text;
                    }
                    if (Convert.ToDouble(HY3Box.Text) == 0 || Convert.ToDouble(HY3Box.Text) > hy_1)
                    {
                        HY3Box.Text = HY1Box.Text;
                    }
                    if (Convert.ToDouble(HY4Box.Text) == 0 || Convert.ToDouble(HY4Box.Text) > hy_1)
                    {
                        HY4Box.Text = HY1Box.Text;
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        private void HY2Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                HY3Box.Select();
                HY3Box.SelectAll();
            }
        }

        /// <summary>
        /// Same digit, point and two-decimal filter as XBSLBox_KeyPress.
        /// </summary>
        private void HY2Box_KeyPress(object sender, KeyPressEventArgs e)    //数字输入限制
        {
            if (HY2Box.SelectionLength == HY2Box.Text.Length || HY2Box.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8)
            {
                e.Handled = false;
                int pointCount = 0;
                int noCount = 0;
                bool havePoint = false;
                if (HY2Box.Text.Length == 0 && e.KeyChar == '.')          //第一个不可用小数点
                {
                    e.Handled = true;
                }
                for (int i = 0; i < HY2Box.Text.Length; i++)
                {
                    if (HY2Box.Text[i] == '.')
                    {
                        pointCount++;
                        havePoint = true;
                    }
                    if (havePoint)
                    {
                        if (Char.IsNumber(HY2Box.Text[i]) && e.KeyChar != 8)
                        {
                            noCount++;
                        }
                    }
                    if (pointCount >= 1 && e.KeyChar == '.')             //限制小数点个数
                    {
                        e.Handled = true;
                    }
                    //限制小数点后输入的位数
                    if (noCount == 2 && Char.IsNumber(HY2Box.Text[i]) && e.KeyChar != 8 && (HY2Box.Text.Length - HY2Box.SelectionStart) < 3 && HY2Box.SelectedText != HY2Box.Text)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void HY3Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                HY4Box.Select();
            }
        }

        /// <summary>
        /// Same digit, point and two-decimal filter as XBSLBox_KeyPress.
        /// </summary>
        private void HY3Box_KeyPress(object sender, KeyPressEventArgs e)    //数字输入限制
        {
            if (HY3Box.SelectionLength == HY3Box.Text.Length || HY3Box.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8)
            {
                e.Handled = false;
                int pointCount = 0;
                int noCount = 0;
                bool havePoint = false;
                if (HY3Box.Text.Length == 0 && e.KeyChar == '.')          //第一个不可用小数点
                {
                    e.Handled = true;
                }
                for (int i = 0; i < HY3Box.Text.Length; i++)
                {
                    if (HY3Box.Text[i] == '.')
                    {
                        pointCount++;
                        havePoint = true;
                    }
                    if (havePoint)
                    {
                        if (Char.IsNumber(HY3Box.Text[i]) && e.KeyChar != 8)
                        {
                            noCount++;
                        }
                    }
                    if (pointCount >= 1 && e.KeyChar == '.')             //限制小数点个数
                    {
                        e.Handled = true;
                    }
                    //限制小数点后输入的位数
                    if (noCount == 2 && Char.IsNumber(HY3Box.Text[i]) && e.KeyChar != 8 && (HY3Box.Text.Length - HY3Box.SelectionStart) < 3 && HY3Box.SelectedText != HY3Box.Text)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void HY4Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ZPBMBox.Select();
                ZPBMBox.SelectAll();
            }
        }

        /// <summary>
        /// Same digit, point and two-decimal filter as XBSLBox_KeyPress.
        /// </summary>
        private void HY4Box_KeyPress(object sender, KeyPressEventArgs e)    //数字输入限制
        {
            if (HY4Box.SelectionLength == HY4Box.Text.Length || HY4Box.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == 8)
            {
                e.Handled = false;
                int pointCount = 0;
                int noCount = 0;
                bool havePoint = false;
                if (HY4Box.Text.Length == 0 && e.KeyChar == '.')          //第一个不可用小数点
                {
                    e.Handled = true;
                }
                for (int i = 0; i < HY4Box.Text.Length; i++)
                {
                    if (HY4Box.Text[i] == '.')
                    {
                        pointCount++;
                        havePoint = true;
                    }
                    if (havePoint)
                    {
                        if (Char.IsNumber(HY4Box.Text[i]) && e.KeyChar != 8)
                        {
                            noCount++;
                        }
                    }
                    if (pointCount >= 1 && e.KeyChar == '.')             //限制小数点个数
                    {
                        e.Handled = true;
                    }
                    //限制小数点后输入的位数
                    if (noCount == 2 && Char.IsNumber(HY4Box.Text[i]) && e.KeyChar != 8 && (HY4Box.Text.Length - HY4Box.SelectionStart) < 3 && HY4Box.SelectedText != HY4Box.Text)
                    {
                        e.Handled = true;
                    }
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void ZPBMBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ZPSMBox.Select();
            }
        }

        /// <summary>
        /// Looks up the gift barcode or code with GetSPZL_TableForBmAndTm. A null table shows a
        /// message, returns focus and clears the prompt. Otherwise the prompt is built from the
        /// product name.
        /// </summary>
        private void ZPBMBox_Leave(object sender, EventArgs e)
        {
            try
            {
                if (ZPBMBox.Text.Trim().Length > 0)
                {
                    SPZLAndJGClass spzl=new SPZLAndJGClass();
                    spzl.con = sprkclass.con;
                    DataTable dt = spzl.GetSPZL_TableForBmAndTm(ZPBMBox.Text);  //输入的赠送商品资料在商品资料中必须要有
                    if (dt == null)
                    {
                        MessageBox.Show("商品资料中没有找到该商品,请在'商品资料'中查找到正确的商品后再重新输入", "海川提示");
                        ZPBMBox.Select();
                        ZPSMBox.Text = null;
                    }
                    else
                    {
                        string zpsm = null;
                        // With exactly one row, its spmc fills the prompt. With zero rows, Rows[0]
                        // throws and the catch leaves the prompt unchanged. With more rows, zpsm
                        // stays null and only the prefix is written.
                        if (dt.Rows.Count <= 1)
                        {
                            zpsm = dt.Rows[0]["spmc"].ToString();
                        }
                        ZPSMBox.Text =string.Format("赠送{0}",zpsm);
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Enter on the sales prompt moves focus to the confirm button, which ends the Enter chain.
        /// </summary>
        private void ZPSMBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                button2.Select();
            }
        }

        /// <summary>
        /// Closes without saving; rows that an earlier failed confirm already inserted are not
        /// touched here.
        /// </summary>
        private void Cancebut_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
    
}
