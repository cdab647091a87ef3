/*
 * A borderless, always-on-top dialog for entering or editing one product: its master data
 * (barcode, name, code, category, unit) and its selling prices (retail, promotion, minimum, four
 * member levels, gift barcode and sales note), all held in one SPRKStruct record. A barcode
 * confirmed by Enter or by leaving its box is looked up through SPZLAndJGClass and SPRKClass. A
 * hit fills the record and the controls; a miss keeps only the typed barcode. Text changes set one
 * flag for the info boxes and one for the price boxes, and Save uses them to choose which rows to
 * write before raising UpdateDataGridView with the product id. Leave handlers keep the prices
 * consistent with each other, and KeyPress handlers limit typing to digits and one decimal point.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using SuperDataLib;



namespace Super
{
    public class ZLForm : Form
    {
        /// <summary>
        /// Releases the mouse capture so that the following SendMessage can hand the drag over to
        /// the window manager; used only by panel1_MouseDown.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]//引入api函数
        public static extern bool ReleaseCapture();
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwdn, int wMsg, int mParam, int lParam);
        /// <summary>
        /// panel1_MouseDown sends WM_SYSCOMMAND with SC_MOVE plus HTCAPTION as the command, which
        /// starts a window move as if the caption were being dragged.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x112;//定义api常量
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;
        public const int WM_KEYDOWN = 0x0100;

        /// <summary>
        /// Raised after a successful save with the saved product id passed as the sender argument
        /// (boxed int), not the form, so handlers must cast sender to int.
        /// </summary>
        public event EventHandler UpdateDataGridView;

        /// <summary>
        /// Chains to the main constructor with a null connection; because it is private, other code
        /// must supply a connection.
        /// </summary>
        private ZLForm()
            : this(null)
        {
        }

        /// <summary>
        /// Public mode switch. When true, barcode lookups run and every visibility change clears
        /// the form. When false, lookups are skipped, the record survives hide and show, and Save
        /// hides the form after writing.
        /// </summary>
        public bool but = true;
        /// <summary>
        /// Set after a barcode or id lookup succeeds so that the barcode box's Leave handler does
        /// not query again; cleared on a miss, after a save and when the form is cleared.
        /// </summary>
        private bool findsp = false;
        /// <summary>
        /// Set by TextChanged on the barcode, name, code, category and unit boxes; Save writes the
        /// product row only while it is true.
        /// </summary>
        private bool spzlchang = false;
        /// <summary>
        /// Set by TextChanged on every price box, the gift barcode and the sales note, and by
        /// leaving the points checkbox; Save writes a new price row only while it is true.
        /// </summary>
        private bool spjgchang = false;
        /// <summary>
        /// The single record this form edits. Lookups fill it through ref, sprkdataAllCortrol
        /// copies it into the controls, UseControlInisprkdata copies the controls back into it, and
        /// Save passes it to SPRKClass.
        /// </summary>
        private SPRKStruct sprkdata = new SPRKStruct();
        /// <summary>
        /// Holds the connection; every helper created here (LXClass, SPZLAndJGClass, DLSetForm) is
        /// given sprkclass.con rather than a connection of its own.
        /// </summary>
        SPRKClass sprkclass = new SPRKClass();

        /// <summary>
        /// Only stores the connection; no query runs until the Load event.
        /// </summary>
        public ZLForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            // The connection must be set here, because Load uses it straight away to read the
            // category table.
            sprkclass.con = currentcon;
         }
        private void ZLForm_Load(object sender, EventArgs e)
        {
            // Binds the category table to the combo box, showing dlmc and keeping id as the value,
            // so SelectedValue later gives the category id that is stored in spdi_id.
            LXClass lxclass = new LXClass();
            lxclass.con = sprkclass.con;
            SPLBcomboBox.DataSource = lxclass.GetSPDLTable();
            SPLBcomboBox.DisplayMember = "dlmc";
            SPLBcomboBox.ValueMember = "id";

            // Shows the blank record, which puts 0.00 into every price box. The numeric Leave
            // handlers rely on the boxes holding a number.
            sprkdataAllCortrol();         
        }
        /// <summary>
        /// 初始化sprkdata
        /// </summary>
        private void Inisprkdata()
        {
            // Resets the record to blank values: strings become null and numbers become 0,
            // including spzl_id and spjg_id. Save reads a zero spzl_id as a new product. kjf is
            // set to true, so a cleared form shows the points checkbox ticked.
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
        /// 商品资料，销售定价数据显示
        /// </summary>
        private void sprkdataAllCortrol()
        {
            try
            {
                // A one-way copy into the controls. Each assignment raises TextChanged, which sets
                // spzlchang and spjgchang, so the flags are true after any display. CZSPForid
                // clears them afterwards for that reason.
                SPTMBox.Text = sprkdata.sptm;
                SPMCBox.Text = sprkdata.spmc;
                SPLBcomboBox.Text = sprkdata.spdl;
                textBox1.Text = sprkdata.spbm;
                DWcomboBox.Text = sprkdata.spdw;
                // The "f" format gives fixed-point text with the culture's default decimals, for
                // example 12.5 showing as 12.50 under the usual two digits.
                LSJBox.Text = sprkdata.splsj.ToString("f");
                DQZKJBox.Text = sprkdata.spdqlsj.ToString("f");
                ZDJBox.Text = sprkdata.zdlsj.ToString("f");
                ZPBMBox.Text = sprkdata.zpbm;
                HY1Box.Text = sprkdata.hyj1.ToString("f");
                HY2Box.Text = sprkdata.hyj2.ToString("f");
                HY3Box.Text = sprkdata.hyj3.ToString("f");
                HY4Box.Text = sprkdata.hyj4.ToString("f");
                ZPSMBox.Text = sprkdata.SM;
                JFcheckBox.Checked = sprkdata.kjf;
            }
            catch (Exception i)
            {
            }
        }
        /// <summary>
        /// 商品条码输入框失去焦点
        /// 可以控制商品资料信息的显示
        /// </summary>
        private void SPTMBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // The findsp guard stops a second lookup when Enter has already found this barcode
                // and focus then moves on. It is cleared again when a lookup misses, after a save,
                // and when the form is shown blank.
                if (!this.findsp && SPTMBox.TextLength > 0 && but)
                {
                    // On a hit, CZSP has already filled sprkdata, so the controls are refreshed
                    // and the cursor moves to the name box.
                    if (this.CZSP(this.SPTMBox.Text))
                    {
                        this.sprkdataAllCortrol();
                        this.SPMCBox.Select();
                        this.findsp = true;
                    }
                    else
                    {
                        // On a miss, the typed barcode is saved before Inisprkdata clears it, then
                        // put back, so the user can enter a new product under that barcode with
                        // every other field blank.
                        string sptm = this.SPTMBox.Text;
                        this.Inisprkdata();
                        sprkdata.sptm = sptm;
                        this.sprkdataAllCortrol();
                        this.SPMCBox.Select();
                        this.findsp = false;
                    }
                }                
            }
            catch (Exception ie)
            {
            }
        }
        /// <summary>
        /// 进入回车键后商品条码输入框失去焦点
        /// 可以控制商品资料信息的显示       
        /// </summary>
        private void SPTMBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter runs the same lookup as leaving the box. On a hit it sets findsp, so the
                // Leave that follows when focus moves to the name box skips a second query.
                if (e.KeyCode == Keys.Return && SPTMBox.TextLength>0 && but)               
                {                    
                    if (this.CZSP(this.SPTMBox.Text))
                    {
                        this.sprkdataAllCortrol();
                        this.SPMCBox.Select();
                        this.findsp = true;
                    }
                    else
                    {
                        string sptm = this.SPTMBox.Text;
                        this.Inisprkdata();
                        sprkdata.sptm = sptm;
                        this.sprkdataAllCortrol();
                        this.SPMCBox.Select();
                        this.findsp = false;
                    }
                }                                
            }
            catch (Exception i)
            {
            }
        }
        /// <summary>
        /// 商品条码输入后搜索
        /// </summary>
        /// <param name="sptm">输入商品条码的字符串</param>
        private bool CZSP(string sptm)
        {
            try
            {
                // A fresh helper is created on each lookup, sharing the form's connection.
                SPZLAndJGClass spzlandjgtable = new SPZLAndJGClass();
                spzlandjgtable.con = sprkclass.con;
                DataTable spzl_table = spzlandjgtable.GetSPZL_Table(sptm);
                // A null table means the barcode matched nothing, so the caller treats it as a new
                // product.
                if (spzl_table == null)
                {
                    return false;
                }

                // Several rows for one barcode require the user to pick one. One row, or none,
                // goes to the direct lookup by barcode below.
                if (spzl_table.Rows.Count > 1)
                {
                    SPSelectForm spselectform = new SPSelectForm();
                    spselectform.spzl_table = spzl_table;
                    // The picker opens below the barcode box, two box heights down from its
                    // location after conversion to screen coordinates.
                    Point p = SPTMBox.Location;
                    p = this.PointToScreen(p);
                    p.Y = p.Y + SPTMBox.Height * 2;
                    spselectform.StartPosition = FormStartPosition.Manual;
                    spselectform.Location = p;
                    spselectform.ShowDialog();
                    // A selsp of 0 means nothing was picked and is treated as a miss. Any other
                    // value is one-based, hence the minus one when it is turned into a row index.
                    if (spselectform.selsp == 0)
                    {
                        return false;
                    }
                    int selid = spzlandjgtable.GetSelSPid(spselectform.selsp - 1);

                    // The picked item is looked up by its id with a null barcode, as CZSPForid does.
                    if (sprkclass.GetSPZLAndJG(selid, null, ref sprkdata))
                    {                      
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Looks the product up by barcode with id 0. The result says whether sprkdata
                    // was filled.
                    if (sprkclass.GetSPZLAndJG(0, sptm, ref sprkdata))
                    {                        
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception iew)
            {
                // Any exception in the lookup is reported as a miss, so the form falls back to
                // treating the barcode as new.
                return false;
            }
        }
        /// <summary>
        /// 商品名称键入回车锁定商品编码输入框
        /// </summary>
        private void SPMCBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the code box and selects its text, so typing replaces the old
            // value.
            if (e.KeyCode == Keys.Return)
            {
                this.textBox1.Select();
                this.textBox1.SelectAll();
            }
        }
        /// <summary>
        /// 商品编码输入框进入回车锁定商品类别输入框
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves on to the category box; that box's Leave then checks the category.
            if (e.KeyCode == Keys.Return)
            {
                this.SPLBcomboBox.Select();
            }
        }
        /// <summary>
        /// 商品资料输入框文字改动后，更改数据修改状态
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Shared TextChanged handler for the five product-info controls. It only marks the
            // product row as changed; nothing is written until Save.
            spzlchang = true;
        }
        /// <summary>
        /// 商品类别输入框键入回车移动光标
        /// </summary>
        private void SPLBcomboBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the unit box. This takes focus away from the category box and so runs
            // its Leave check.
            if (e.KeyCode == Keys.Return)
            {
                this.DWcomboBox.Select();
            }
        }
        /// <summary>
        /// 商品类别输入框失去焦点触发事件
        /// 检查输入的商品类别是否已加入系统
        /// </summary>
        private void SPLBcomboBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // Empty or blank text is left alone and passes without a check.
                // UseControlInisprkdata later stores it as no category.
                if (this.SPLBcomboBox.Text.Trim().Length > 0)
                {

                    // FindString does a case-insensitive prefix match, so typing the start of a
                    // name selects the first category that begins with it. With no match it
                    // returns -1, which clears the selection.
                    this.SPLBcomboBox.SelectedIndex= this.SPLBcomboBox.FindString(this.SPLBcomboBox.Text);
                    // With no selection SelectedValue is null, and Convert.ToInt32(null) gives 0,
                    // which the test below reads as an unknown category.
                    sprkdata.spdi_id= Convert.ToInt32(this.SPLBcomboBox.SelectedValue);
                    if (sprkdata.spdi_id>0)
                    {
                        sprkdata.spdl = SPLBcomboBox.Text;
                    }
                    else
                    {                       
                        // The user is told to add the category with the add button, the id stays 0
                        // and focus returns to the combo box.
                        MessageBox.Show("输入的商品类别还没有加入系统," + "请用'增加新类别'加入新的商品类别",  "兴客隆提示");
                        sprkdata.spdi_id = 0;
                        SPLBcomboBox.Select();
                    }
                }
            }
            catch (Exception iw)
            {
            }
        }
        /// <summary>
        /// 增加商品类别
        /// </summary>
        private void AddLBbut_Click(object sender, EventArgs e)
        {
            try
            {               
                // The category dialog opens at the lower right corner of the add button, converted
                // to screen coordinates.
                Point p = AddLBbut.Location;
                DLSetForm dlform = new DLSetForm(sprkclass.con);
                p.X = p.X + AddLBbut.Width;
                p.Y = p.Y + AddLBbut.Height;
                p = this.PointToScreen(p);
                dlform.StartPosition = FormStartPosition.Manual;
                dlform.Location = p;
                // This form is TopMost, so it is lowered while the dialog is open to let the
                // dialog show above it, and raised again when the dialog closes.
                TopMost = false;
                dlform.ShowDialog();
                string newsplbmc = dlform.lxmc;
                TopMost = true;

                // 调用LXClass的GetSPDLTable()方法查询并绑定该Table到ComboBox中
                LXClass lxclass = new LXClass();
                lxclass.con = sprkclass.con;
                SPLBcomboBox.DataSource = lxclass.GetSPDLTable();
                SPLBcomboBox.DisplayMember = "dlmc";
                SPLBcomboBox.ValueMember = "id";

                // After the table is bound again the new category is in the list, and putting its
                // name in the box lets the Leave check find it.
                SPLBcomboBox.Text = newsplbmc;

            }
            catch (Exception ie)
            {
            }
        }
        /// <summary>
        /// 零售单位键入回车锁定零售价输入框
        /// </summary>
        private void DWcomboBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the retail price and selects it, so typing replaces the 0.00
            // placeholder.
            if (e.KeyCode == Keys.Return)
            {
                this.LSJBox.Select();
                LSJBox.SelectAll();
            }
        }
        /// <summary>
        /// 零售价键入回车锁定当前促销输入框
        /// </summary>
        private void LSJBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves on to the promotion price box, which runs the retail box's Leave handler
            // and fills the dependent prices.
            if (e.KeyCode == Keys.Return)
            {
                this.DQZKJBox.Select();
                DQZKJBox.SelectAll();
            }
        }
        /// <summary>
        /// 小数点确定
        /// </summary>
        private void LSJBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A point is refused when the box is empty or all its text is selected, because typing
            // would then produce text that starts with a point.
            if (LSJBox.SelectionLength == LSJBox.Text.Length || LSJBox.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }

            // Only digits, the point and backspace (char 8) get through; any other key is
            // swallowed by setting Handled.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8)
            {
                e.Handled = false; int s1 = 0; int s2 = 0; bool b = false;
                ///输入首位小数点,不处理              
                if (LSJBox.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                // Scans the current text: s1 counts points, and once a point has been seen s2
                // counts the digits after it. Backspace is never counted, so deleting is always
                // allowed.
                for (int i = 0; i < LSJBox.Text.Length; i++)
                {
                    if (LSJBox.Text[i] == '.')
                    {
                        s1++; b = true;
                    }
                    if (b == true && Char.IsNumber(LSJBox.Text[i]) && e.KeyChar != (char)8)
                    {
                        s2++;
                    }
                    ///小数点有1个以上
                    if (s1 >= 1 && e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                    ///小数点有2个数值
                    if (s2 == 2 && Char.IsNumber(LSJBox.Text[i]) && e.KeyChar != (char)8
                        && LSJBox.Text.Length - LSJBox.SelectionStart < 3 && LSJBox.SelectedText != LSJBox.Text)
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
        /// 零售价移动光标经比较自动修改相关价格
        /// </summary>
        private void LSJBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the box with non-numeric or empty text throws here and is swallowed. A
                // zero retail price changes nothing.
                if (Convert.ToDouble( this.LSJBox.Text)!=0)
                {
                    // Promotion and minimum prices are set to the retail price when they are zero
                    // or above it. For retail 10, a promotion of 0 or 12 becomes 10 and a minimum
                    // of 8 stays. If a box is empty, the conversion throws and the later fills are
                    // skipped.
                    if (Convert.ToDouble(this.DQZKJBox.Text)==0 || Convert.ToDouble(this.DQZKJBox.Text) > Convert.ToDouble(this.LSJBox.Text))
                    {
                        this.DQZKJBox.Text = this.LSJBox.Text;
                    }
                    if (Convert.ToDouble(this.ZDJBox.Text) == 0 || Convert.ToDouble(this.ZDJBox.Text) > Convert.ToDouble(this.LSJBox.Text))
                    {
                        this.ZDJBox.Text = this.LSJBox.Text;
                    }
                    // A member price is filled only when it is zero; a member price above retail
                    // is left as it is.
                    if (Convert.ToDouble(this.HY1Box.Text) == 0)
                    {
                        this.HY1Box.Text = this.LSJBox.Text;
                    }
                    if (Convert.ToDouble(this.HY2Box.Text) == 0)
                    {
                        this.HY2Box.Text = this.LSJBox.Text;
                    }
                    if (Convert.ToDouble(this.HY3Box.Text) == 0)
                    {
                        this.HY3Box.Text = this.LSJBox.Text;
                    }
                    if (Convert.ToDouble(this.HY4Box.Text) == 0)
                    {
                        this.HY4Box.Text = this.LSJBox.Text;
                    }
                }
            }
            catch (Exception i)
            {
            }
        }
        /// <summary>
        /// 修改零售价，促销价，限价，商品定价状态
        /// </summary>
        private void LSJBox_TextChanged(object sender, EventArgs e)
        {
            // Shared TextChanged handler for the price boxes, the gift barcode and the note.
            // Leaving the points checkbox also calls it, so a checkbox change counts as a price
            // change.
            spjgchang = true;            
        }
        /// <summary>
        /// 当前促销价键入回车锁定限价输入框
        /// </summary>
        private void DQZKJBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.ZDJBox.Select();
            }
        }
        /// <summary>
        /// 当前促销价小数点确定
        /// </summary>
        private void DQZKJBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same typing rules as the retail box's KeyPress, applied to the promotion price
            // box.
            if (DQZKJBox.SelectionLength == DQZKJBox.Text.Length || DQZKJBox.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8)
            {
                e.Handled = false; int s1 = 0; int s2 = 0; bool b = false;
                ///输入首位小数点,不处理              
                if (DQZKJBox.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                for (int i = 0; i < DQZKJBox.Text.Length; i++)
                {
                    if (DQZKJBox.Text[i] == '.')
                    {
                        s1++; b = true;
                    }
                    if (b == true && Char.IsNumber(DQZKJBox.Text[i]) && e.KeyChar != (char)8)
                    {
                        s2++;
                    }
                    ///小数点有1个以上
                    if (s1 >= 1 && e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                    ///小数点有2个数值
                    if (s2 == 2 && Char.IsNumber(DQZKJBox.Text[i]) && e.KeyChar != (char)8
                        && DQZKJBox.Text.Length - DQZKJBox.SelectionStart < 3 && DQZKJBox.SelectedText != DQZKJBox.Text)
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
        /// 当前促销价移动光标经比较自动修改相关价格
        /// </summary>
        private void DQZKJBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // The minimum price must not exceed the promotion price. With a promotion of 9 and
                // a minimum of 10, the minimum becomes 9.00. A lower minimum is kept.
                double zdlsj = Convert.ToDouble(this.ZDJBox.Text);
                double dqzkj = Convert.ToDouble(this.DQZKJBox.Text);
                if (dqzkj<zdlsj)
                {
                    this.ZDJBox.Text = dqzkj.ToString("f");
                }
               
            }
            catch (Exception i)
            {
            }
        }
        /// <summary>
        /// 限价键入后回车锁定一级会员价
        /// </summary>
        private void ZDJBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.HY1Box.Select();
            }
        }
        /// <summary>
        /// 限价小数点确定
        /// </summary>
        private void ZDJBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same typing rules as the retail box's KeyPress, applied to the minimum price
            // box.
            if (ZDJBox.SelectionLength == ZDJBox.Text.Length || ZDJBox.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8)
            {
                e.Handled = false; int s1 = 0; int s2 = 0; bool b = false;
                ///输入首位小数点,不处理              
                if (ZDJBox.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                for (int i = 0; i < ZDJBox.Text.Length; i++)
                {
                    if (ZDJBox.Text[i] == '.')
                    {
                        s1++; b = true;
                    }
                    if (b == true && Char.IsNumber(ZDJBox.Text[i]) && e.KeyChar != (char)8)
                    {
                        s2++;
                    }
                    ///小数点有1个以上
                    if (s1 >= 1 && e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                    ///小数点有2个数值
                    if (s2 == 2 && Char.IsNumber(ZDJBox.Text[i]) && e.KeyChar != (char)8
                        && ZDJBox.Text.Length - ZDJBox.SelectionStart < 3 && ZDJBox.SelectedText != ZDJBox.Text)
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
        /// 限价移动光标经比较自动修改相关价格
        /// </summary>
        private void ZDJBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // Runs the same check as leaving the promotion box, so a minimum above the
                // promotion is pulled down to it whichever box is left last.
                double zdlsj = Convert.ToDouble(this.ZDJBox.Text);
                double dqzkj = Convert.ToDouble(this.DQZKJBox.Text);
                if (dqzkj < zdlsj)
                {
                    this.ZDJBox.Text = dqzkj.ToString("f");
                }

            }
            catch (Exception i)
            {
            }
        }
        /// <summary>
        /// 一级会员价键入回车锁定二级会员价
        /// </summary>
        private void HY1Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.HY2Box.Select();
                this.HY2Box.SelectAll();
            }
        }
        /// <summary>
        /// 一级会员价小数点确定
        /// </summary>
        private void HY1Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same typing rules as the retail box's KeyPress, applied to the level-1 member
            // price.
            if (HY1Box.SelectionLength == HY1Box.Text.Length || HY1Box.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8)
            {
                e.Handled = false; int s1 = 0; int s2 = 0; bool b = false;
                ///输入首位小数点,不处理              
                if (HY1Box.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                for (int i = 0; i < HY1Box.Text.Length; i++)
                {
                    if (HY1Box.Text[i] == '.')
                    {
                        s1++; b = true;
                    }
                    if (b == true && Char.IsNumber(HY1Box.Text[i]) && e.KeyChar != (char)8)
                    {
                        s2++;
                    }
                    ///小数点有1个以上
                    if (s1 >= 1 && e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                    ///小数点有2个数值
                    if (s2 == 2 && Char.IsNumber(HY1Box.Text[i]) && e.KeyChar != (char)8
                        && HY1Box.Text.Length - HY1Box.SelectionStart < 3 && HY1Box.SelectedText != HY1Box.Text)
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
        /// 一级会员价移动光标经比较自动修改相关价格
        /// </summary>
        private void HY1Box_Leave(object sender, EventArgs e)
        {
            try
            {
                // Levels 2 to 4 are capped at the level-1 price, and each one that is zero is
                // filled with it. For a level 1 of 9, a level 2 of 0 or 9.5 becomes 9 and a level
                // 3 of 8 stays. A zero level 1 changes nothing.
                double hy1 = Convert.ToDouble(this.HY1Box.Text);
                if (hy1 != 0)
                {
                    if (Convert.ToDouble(this.HY2Box.Text)==0 || Convert.ToDouble(this.HY2Box.Text) > hy1)
                    {
                        this.HY2Box.Text = this.HY1Box.Text;
                    }
                    if (Convert.ToDouble(this.HY3Box.Text)==0 || Convert.ToDouble(this.HY3Box.Text) > hy1)
                    {
                        this.HY3Box.Text = this.HY1Box.Text;
                    }
                    if (Convert.ToDouble(this.HY4Box.Text) == 0 || Convert.ToDouble(this.HY4Box.Text) > hy1)
                    {
                        this.HY4Box.Text = this.HY1Box.Text;
                    }
                    
                }
            }
            catch (Exception i)
            {
            }
        }
        /// <summary>
        /// 二级会员价键入回车锁定三级会员价
        /// </summary>
        private void HY2Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.HY3Box.Select();
                this.HY3Box.SelectAll();
            }
        }
        /// <summary>
        /// 二级会员价小数点确定
        /// </summary>
        private void HY2Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same typing rules as the retail box's KeyPress, applied to the level-2 member
            // price.
            if (HY2Box.SelectionLength == HY2Box.Text.Length || HY2Box.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8)
            {
                e.Handled = false; int s1 = 0; int s2 = 0; bool b = false;
                ///输入首位小数点,不处理              
                if (HY2Box.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                for (int i = 0; i < HY2Box.Text.Length; i++)
                {
                    if (HY2Box.Text[i] == '.')
                    {
                        s1++; b = true;
                    }
                    if (b == true && Char.IsNumber(HY2Box.Text[i]) && e.KeyChar != (char)8)
                    {
                        s2++;
                    }
                    ///小数点有1个以上
                    if (s1 >= 1 && e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                    ///小数点有2个数值
                    if (s2 == 2 && Char.IsNumber(HY2Box.Text[i]) && e.KeyChar != (char)8
                        && HY2Box.Text.Length - HY2Box.SelectionStart < 3 && HY2Box.SelectedText != HY2Box.Text)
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
        /// 三级会员键入回车锁定四级会员价
        /// </summary>
        private void HY3Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.HY4Box.Select();
            }
        }
        /// <summary>
        /// 三级会员小数点确定
        /// </summary>
        private void HY3Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same typing rules as the retail box's KeyPress, applied to the level-3 member
            // price.
            if (HY3Box.SelectionLength == HY3Box.Text.Length || HY3Box.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8)
            {
                e.Handled = false; int s1 = 0; int s2 = 0; bool b = false;
                ///输入首位小数点,不处理              
                if (HY3Box.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                for (int i = 0; i < HY3Box.Text.Length; i++)
                {
                    if (HY3Box.Text[i] == '.')
                    {
                        s1++; b = true;
                    }
                    if (b == true && Char.IsNumber(HY3Box.Text[i]) && e.KeyChar != (char)8)
                    {
                        s2++;
                    }
                    ///小数点有1个以上
                    if (s1 >= 1 && e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                    ///小数点有2个数值
                    if (s2 == 2 && Char.IsNumber(HY3Box.Text[i]) && e.KeyChar != (char)8
                        && HY3Box.Text.Length - HY3Box.SelectionStart < 3 && HY3Box.SelectedText != HY3Box.Text)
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
        /// 四级会员键入回车锁定赠品编码
        /// </summary>
        private void HY4Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.ZPBMBox.Select();
                this.ZPBMBox.SelectAll();
            }
        }
        /// <summary>
        /// 四级会员小数点确定
        /// </summary>
        private void HY4Box_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same typing rules as the retail box's KeyPress, applied to the level-4 member
            // price.
            if (HY4Box.SelectionLength == HY4Box.Text.Length || HY4Box.Text.Length == 0)
            {
                if (e.KeyChar == '.')
                {
                    e.Handled = true;
                    return;
                }
            }

            if (Char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == (char)8)
            {
                e.Handled = false; int s1 = 0; int s2 = 0; bool b = false;
                ///输入首位小数点,不处理              
                if (HY4Box.Text.Length == 0 && e.KeyChar == '.')
                {
                    e.Handled = true;
                }
                for (int i = 0; i < HY4Box.Text.Length; i++)
                {
                    if (HY4Box.Text[i] == '.')
                    {
                        s1++; b = true;
                    }
                    if (b == true && Char.IsNumber(HY4Box.Text[i]) && e.KeyChar != (char)8)
                    {
                        s2++;
                    }
                    ///小数点有1个以上
                    if (s1 >= 1 && e.KeyChar == '.')
                    {
                        e.Handled = true;
                    }
                    ///小数点有2个数值
                    if (s2 == 2 && Char.IsNumber(HY4Box.Text[i]) && e.KeyChar != (char)8
                        && HY4Box.Text.Length - HY4Box.SelectionStart < 3 && HY4Box.SelectedText != HY4Box.Text)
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
        /// 赠品编码键入回车锁定赠品说明
        /// </summary>
        private void ZPBMBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.ZPSMBox.Select();
            }
        }
        /// <summary>
        /// 赠品编码移动光标，自动填写赠品说明
        /// </summary>
        private void ZPBMBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // A blank gift barcode skips the lookup and leaves the note as it is.
                if (this.ZPBMBox.Text.Trim().Length > 0)
                {
                    SPZLAndJGClass biglabelzl = new SPZLAndJGClass();
                    biglabelzl.con = sprkclass.con;
                    // The gift is looked up by what the helper's name indicates is a
                    // code-or-barcode search. A null table means no match: a message is shown, the
                    // note is cleared and focus returns to the gift box.
                    DataTable spzl_table = biglabelzl.GetSPZL_TableForBmAndTm(ZPBMBox.Text);
                    if (spzl_table==null)
                    {
                        MessageBox.Show("商品资料中没有找到该商品," + "请在'商品资料'中查找到正确的商品后再重新输入", "兴货隆提示");
                        this.ZPBMBox.Select();
                        this.ZPSMBox.Text = null;
                        return;
                    }
                    string spmc = null;
                    // With exactly one row, the gift's name is put into the note text. With
                    // several rows spmc stays null and the note holds only the prefix.
                    if (spzl_table.Rows.Count <= 1)
                    {
                        spmc = spzl_table.Rows[0]["spmc"].ToString();
                    }
                    this.ZPSMBox.Text = string.Format("赠送{0}", spmc);
                }
            }
            catch (Exception i)
            {
            }
        }
        /// <summary>
        /// 赠品说明键入回车锁定保存按钮
        /// </summary>
        private void ZPSMBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the Save button, so a further Enter presses it.
            if (e.KeyCode == Keys.Return)
            {
                this.Savebut.Select();
            }
        }
        /// <summary>
        /// 保存商品信息
        /// </summary>
        private void Savebut_Click(object sender, EventArgs e)
        {
            try
            {
                // Validates the form and copies the controls into sprkdata. On false the method
                // has already shown a message or swallowed a conversion error, and nothing is
                // written.
                if (!UseControlInisprkdata())
                {                    
                    return;
                }
                // The product row is written only if an info field changed. A nonzero spzl_id from
                // an earlier lookup means an update, where a zero result is a failure.
                if (spzlchang)
                {
                    if (sprkdata.spzl_id != 0)
                    {
                        if (sprkclass.SetSPZL(sprkdata) == 0)
                        {
                            MessageBox.Show("失败!", "兴客隆提示");
                            return;
                        }
                    }
                    else
                    {
                        // A zero spzl_id means a new product. After the insert, the new id is read
                        // back so that the price row can be linked to it.
                        if (sprkclass.SetSPZL(sprkdata) > 0)
                        {
                            sprkdata.spzl_id = sprkclass.GetNewSPZLid();
                        }
                        else
                        {
                            MessageBox.Show("失败!", "兴客隆提示");
                            return;
                        }
                        // A new product always gets a price row, even if no price box was edited.
                        spjgchang = true;
                    }
                }
                if (spjgchang)
                {
                    // A new price row is written on each price change, its id is read back, and
                    // the product is then pointed at it. This order matters because the link needs
                    // the id of the row just inserted.
                    if (sprkclass.SetSPJG_Table(sprkdata) == 0)
                    {
                        MessageBox.Show("失败!", "兴客隆提示");
                        return;
                    }
                    sprkdata.spjg_id = sprkclass.GetNewSPJGid();
                    if (sprkclass.SetSPZLForSPJGid(sprkdata.spzl_id, sprkdata.spjg_id) == 0)
                    {
                        MessageBox.Show("失败!", "兴客隆提示");
                        return;
                    }

                }
                // Subscribers are told which product changed before the form is cleared.
                this.UpdateData(sprkdata.spzl_id);
                // When but is false the form hides here. The reset below still runs, so the record
                // is blank when the form is next shown.
                if (!but)
                {
                    Hide();
                }
                // Clears the record and the controls for the next product, and returns focus to
                // the barcode box.
                Inisprkdata();
                findsp = false;
                sprkdataAllCortrol();

                SPTMBox.Select();
            }
            catch (Exception i)
            {
            }
        }
        /// <summary>
        /// Raises UpdateDataGridView with the product id as sender when anything has subscribed;
        /// does nothing when nothing has.
        /// </summary>
        protected void UpdateData(int spzl_id)
        {
            if (UpdateDataGridView != null)
                UpdateDataGridView(spzl_id, EventArgs.Empty);
        }
        /// <summary>
        /// 初始化商品资料中的windows控件或从中调来数据
        /// </summary>
        /// <returns>bool型初始化成功与否</returns>
        private bool UseControlInisprkdata()
        {
            try
            {                
                // The barcode and the name are the only required fields, checked in that order.
                // The first empty one gets a message and the focus.
                if (this.SPTMBox.TextLength == 0)
                {
                    MessageBox.Show("条码不能为空!", "兴客隆提示");
                    this.SPTMBox.Select();
                    return false;
                }
                if (this.SPMCBox.TextLength == 0)
                {
                    MessageBox.Show("商品名称不能为空!", "兴客隆提示");
                    this.SPMCBox.Select();
                    return false;
                }
                sprkdata.sptm = this.SPTMBox.Text;
              
                sprkdata.spmc = this.SPMCBox.Text;
                // Resolves the category the same way as the combo box's Leave handler, but an
                // unknown or blank category is stored as id 0 and a null name instead of being
                // refused.
                this.SPLBcomboBox.SelectedIndex = this.SPLBcomboBox.FindString(this.SPLBcomboBox.Text);
                sprkdata.spdi_id = Convert.ToInt32(this.SPLBcomboBox.SelectedValue);
                if (sprkdata.spdi_id > 0)
                {
                    sprkdata.spdl = SPLBcomboBox.Text;
                }
                else
                {
                    sprkdata.spdi_id = 0;
                    sprkdata.spdl = null;
                }

                // Empty text fields are stored as null.
                if (this.textBox1.Text.Length > 0)
                {
                    sprkdata.spbm = this.textBox1.Text;
                }
                else
                {
                    sprkdata.spbm = null;
                }
                if (this.DWcomboBox.Text.Length > 0)
                {
                    sprkdata.spdw = this.DWcomboBox.Text;
                }
                else
                {
                    sprkdata.spdw = null;
                }
                // Empty price boxes are stored as 0. Text that cannot be parsed throws, and the
                // catch below turns that into a failed save.
                if (this.LSJBox.TextLength > 0)
                {
                    sprkdata.splsj = Convert.ToDouble(this.LSJBox.Text);
                }
                else
                {
                    sprkdata.splsj = 0;
                }
                if (this.DQZKJBox.TextLength > 0)
                {
                    sprkdata.spdqlsj = Convert.ToDouble(this.DQZKJBox.Text);
                }
                else
                {
                    sprkdata.spdqlsj = 0;
                }
                if (this.ZDJBox.TextLength > 0)
                {
                    sprkdata.zdlsj = Convert.ToDouble(this.ZDJBox.Text);
                }
                else
                {
                    sprkdata.zdlsj = 0;
                }
                if (this.ZPBMBox.TextLength > 0)
                {
                    sprkdata.zpbm = this.ZPBMBox.Text;
                }
                else
                {
                    sprkdata.zpbm = null;
                }
                if (this.HY1Box.TextLength > 0)
                {
                    sprkdata.hyj1 = Convert.ToDouble(this.HY1Box.Text);
                }
                else
                {
                    sprkdata.hyj1 = 0;
                }
                if (this.HY2Box.TextLength > 0)
                {
                    sprkdata.hyj2 = Convert.ToDouble(this.HY2Box.Text);
                }
                else
                {
                    sprkdata.hyj2 = 0;
                }
                if (this.HY3Box.TextLength > 0)
                {
                    sprkdata.hyj3 = Convert.ToDouble(this.HY3Box.Text);
                }
                else
                {
                    sprkdata.hyj3 = 0;
                }
                if (this.HY4Box.TextLength > 0)
                {
                    sprkdata.hyj4 = Convert.ToDouble(this.HY4Box.Text);
                }
                else
                {
                    sprkdata.hyj4 = 0;
                }
                if (this.ZPSMBox.Text.Length > 0)
                {
                    sprkdata.SM = this.ZPSMBox.Text;
                }
                else
                {
                    sprkdata.SM = null;
                }
                // id, spzl_id, spjg_id and the supplier fields are not copied from controls, so
                // they keep the values from the last lookup or reset. That is what lets Save tell
                // an update from an insert.
                sprkdata.kjf = JFcheckBox.Checked;
                return true;
            }
            catch (Exception i)
            {
                // Any exception here aborts the save without a message.
                return false;
            }
        }
        public bool CZSPForid(int id)
        {
            try
            {
                // Clears the record before the lookup, so no field is left over from a product
                // shown earlier.
                Inisprkdata();
                if (sprkclass.GetSPZLAndJG(id, null, ref sprkdata))
                {

                    sprkdataAllCortrol();
                    // The flags are cleared after the display call, because filling the boxes
                    // raises TextChanged and sets both flags. findsp is set so leaving the barcode
                    // box does not look the product up again.
                    spzlchang = false;
                    spjgchang = false;
                    findsp = true;
                    return true;
                }
                return false;
            }
            catch (Exception ie)
            {
                return false;
            }
        }

        /// <summary>
        /// Hides the form rather than closing it, so the instance and its connection stay available
        /// for reuse.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void ZLForm_VisibleChanged(object sender, EventArgs e)
        {
            

            // VisibleChanged fires on both hide and show. With but true the form is cleared each
            // time, so an owner that loads a product with CZSPForid must do so after showing the
            // form or with but false.
            if (but)
            {
                Inisprkdata();
                findsp = false;
                sprkdataAllCortrol();
               
            }

            // The barcode box gets focus on every visibility change, ready for the next scan.
            SPTMBox.Select();  
        }

        /// <summary>
        /// The close image in the custom title bar hides the form, just as Cancel does.
        /// </summary>
        private void Closepanel_Click(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// panel1 acts as the title bar of this borderless form: pressing the mouse on it starts a
        /// move of the whole window.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();//解除鼠标捕捉
            SendMessage(Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);//发送拖动窗体的消息
        }

        #region 窗体设计器生成的代码

        /// <summary>
        /// Container for designer components, disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components when disposing is true, then lets the base class
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the two group boxes and the custom title bar, and wires the events. TextChanged
        /// on the info controls goes to textBox1_TextChanged, while TextChanged on the prices, gift
        /// barcode and note, and Leave on the checkbox, go to LSJBox_TextChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZLForm));
            this.label1 = new System.Windows.Forms.Label();
            this.SPTMBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SPMCBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.SPLBcomboBox = new System.Windows.Forms.ComboBox();
            this.AddLBbut = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.DWcomboBox = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.LSJBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.DQZKJBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.ZDJBox = new System.Windows.Forms.TextBox();
            this.JFcheckBox = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.HY1Box = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.HY2Box = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.HY3Box = new System.Windows.Forms.TextBox();
            this.HY4Box = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ZPBMBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ZPSMBox = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.Savebut = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Closepanel = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "商品条码";
            // 
            // SPTMBox
            // 
            this.SPTMBox.Location = new System.Drawing.Point(68, 29);
            this.SPTMBox.Name = "SPTMBox";
            this.SPTMBox.Size = new System.Drawing.Size(128, 21);
            this.SPTMBox.TabIndex = 1;
            this.SPTMBox.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.SPTMBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPTMBox_KeyDown);
            this.SPTMBox.Leave += new System.EventHandler(this.SPTMBox_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "商品名称";
            // 
            // SPMCBox
            // 
            this.SPMCBox.Location = new System.Drawing.Point(68, 64);
            this.SPMCBox.Name = "SPMCBox";
            this.SPMCBox.Size = new System.Drawing.Size(128, 21);
            this.SPMCBox.TabIndex = 3;
            this.SPMCBox.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.SPMCBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPMCBox_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(202, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "(必填项)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(202, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 5;
            this.label4.Text = "(必填项)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 105);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "编码";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(68, 102);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(79, 21);
            this.textBox1.TabIndex = 7;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 8;
            this.label6.Text = "类别";
            // 
            // SPLBcomboBox
            // 
            this.SPLBcomboBox.FormattingEnabled = true;
            this.SPLBcomboBox.Location = new System.Drawing.Point(68, 142);
            this.SPLBcomboBox.Name = "SPLBcomboBox";
            this.SPLBcomboBox.Size = new System.Drawing.Size(112, 20);
            this.SPLBcomboBox.TabIndex = 9;
            this.SPLBcomboBox.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.SPLBcomboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SPLBcomboBox_KeyDown);
            this.SPLBcomboBox.Leave += new System.EventHandler(this.SPLBcomboBox_Leave);
            // 
            // AddLBbut
            // 
            this.AddLBbut.Location = new System.Drawing.Point(186, 140);
            this.AddLBbut.Name = "AddLBbut";
            this.AddLBbut.Size = new System.Drawing.Size(75, 23);
            this.AddLBbut.TabIndex = 10;
            this.AddLBbut.Text = "增加新类别";
            this.AddLBbut.UseVisualStyleBackColor = true;
            this.AddLBbut.Click += new System.EventHandler(this.AddLBbut_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 181);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "零售单位";
            // 
            // DWcomboBox
            // 
            this.DWcomboBox.FormattingEnabled = true;
            this.DWcomboBox.Items.AddRange(new object[] {
            "个",
            "袋",
            "箱",
            "盒",
            "包",
            "瓶",
            "斤",
            "千克",
            "克",
            "只",
            "支",
            "根",
            "两",
            "打"});
            this.DWcomboBox.Location = new System.Drawing.Point(68, 181);
            this.DWcomboBox.Name = "DWcomboBox";
            this.DWcomboBox.Size = new System.Drawing.Size(79, 20);
            this.DWcomboBox.TabIndex = 12;
            this.DWcomboBox.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.DWcomboBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DWcomboBox_KeyDown);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DWcomboBox);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.AddLBbut);
            this.groupBox1.Controls.Add(this.SPLBcomboBox);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.SPMCBox);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.SPTMBox);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 57);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(268, 383);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "商品资料";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "零售价";
            // 
            // LSJBox
            // 
            this.LSJBox.Location = new System.Drawing.Point(100, 22);
            this.LSJBox.Name = "LSJBox";
            this.LSJBox.Size = new System.Drawing.Size(78, 21);
            this.LSJBox.TabIndex = 15;
            this.LSJBox.TextChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.LSJBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LSJBox_KeyDown);
            this.LSJBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.LSJBox_KeyPress);
            this.LSJBox.Leave += new System.EventHandler(this.LSJBox_Leave);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "当前促销价";
            // 
            // DQZKJBox
            // 
            this.DQZKJBox.Location = new System.Drawing.Point(100, 54);
            this.DQZKJBox.Name = "DQZKJBox";
            this.DQZKJBox.Size = new System.Drawing.Size(78, 21);
            this.DQZKJBox.TabIndex = 17;
            this.DQZKJBox.TextChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.DQZKJBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DQZKJBox_KeyDown);
            this.DQZKJBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DQZKJBox_KeyPress);
            this.DQZKJBox.Leave += new System.EventHandler(this.DQZKJBox_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 89);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 18;
            this.label10.Text = "最低零售限价";
            // 
            // ZDJBox
            // 
            this.ZDJBox.Location = new System.Drawing.Point(100, 86);
            this.ZDJBox.Name = "ZDJBox";
            this.ZDJBox.Size = new System.Drawing.Size(78, 21);
            this.ZDJBox.TabIndex = 19;
            this.ZDJBox.TextChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.ZDJBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZDJBox_KeyDown);
            this.ZDJBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ZDJBox_KeyPress);
            this.ZDJBox.Leave += new System.EventHandler(this.ZDJBox_Leave);
            // 
            // JFcheckBox
            // 
            this.JFcheckBox.AutoSize = true;
            this.JFcheckBox.Location = new System.Drawing.Point(54, 124);
            this.JFcheckBox.Name = "JFcheckBox";
            this.JFcheckBox.Size = new System.Drawing.Size(96, 16);
            this.JFcheckBox.TabIndex = 20;
            this.JFcheckBox.Text = "参与会员积分";
            this.JFcheckBox.UseVisualStyleBackColor = true;
            this.JFcheckBox.Leave += new System.EventHandler(this.LSJBox_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 158);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 21;
            this.label11.Text = "一级会员价";
            // 
            // HY1Box
            // 
            this.HY1Box.Location = new System.Drawing.Point(100, 155);
            this.HY1Box.Name = "HY1Box";
            this.HY1Box.Size = new System.Drawing.Size(78, 21);
            this.HY1Box.TabIndex = 22;
            this.HY1Box.TextChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.HY1Box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HY1Box_KeyDown);
            this.HY1Box.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HY1Box_KeyPress);
            this.HY1Box.Leave += new System.EventHandler(this.HY1Box_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 191);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 23;
            this.label12.Text = "二级会员价";
            // 
            // HY2Box
            // 
            this.HY2Box.Location = new System.Drawing.Point(100, 188);
            this.HY2Box.Name = "HY2Box";
            this.HY2Box.Size = new System.Drawing.Size(78, 21);
            this.HY2Box.TabIndex = 24;
            this.HY2Box.TextChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.HY2Box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HY2Box_KeyDown);
            this.HY2Box.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HY2Box_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 226);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 25;
            this.label13.Text = "三级会员价";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 260);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 26;
            this.label14.Text = "四级会员价";
            // 
            // HY3Box
            // 
            this.HY3Box.Location = new System.Drawing.Point(100, 226);
            this.HY3Box.Name = "HY3Box";
            this.HY3Box.Size = new System.Drawing.Size(78, 21);
            this.HY3Box.TabIndex = 27;
            this.HY3Box.TextChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.HY3Box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HY3Box_KeyDown);
            this.HY3Box.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HY3Box_KeyPress);
            // 
            // HY4Box
            // 
            this.HY4Box.Location = new System.Drawing.Point(100, 260);
            this.HY4Box.Name = "HY4Box";
            this.HY4Box.Size = new System.Drawing.Size(78, 21);
            this.HY4Box.TabIndex = 28;
            this.HY4Box.TextChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.HY4Box.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HY4Box_KeyDown);
            this.HY4Box.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.HY4Box_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 296);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(77, 12);
            this.label15.TabIndex = 29;
            this.label15.Text = "所带赠品条码";
            // 
            // ZPBMBox
            // 
            this.ZPBMBox.Location = new System.Drawing.Point(100, 296);
            this.ZPBMBox.Name = "ZPBMBox";
            this.ZPBMBox.Size = new System.Drawing.Size(111, 21);
            this.ZPBMBox.TabIndex = 30;
            this.ZPBMBox.TextChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.ZPBMBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZPBMBox_KeyDown);
            this.ZPBMBox.Leave += new System.EventHandler(this.ZPBMBox_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ZPSMBox);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.ZPBMBox);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.HY4Box);
            this.groupBox2.Controls.Add(this.HY3Box);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.HY2Box);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.HY1Box);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.JFcheckBox);
            this.groupBox2.Controls.Add(this.ZDJBox);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.DQZKJBox);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.LSJBox);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Location = new System.Drawing.Point(296, 57);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(262, 383);
            this.groupBox2.TabIndex = 31;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "销售定价";
            // 
            // ZPSMBox
            // 
            this.ZPSMBox.Location = new System.Drawing.Point(12, 347);
            this.ZPSMBox.Name = "ZPSMBox";
            this.ZPSMBox.Size = new System.Drawing.Size(244, 21);
            this.ZPSMBox.TabIndex = 32;
            this.ZPSMBox.TextChanged += new System.EventHandler(this.LSJBox_TextChanged);
            this.ZPSMBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ZPSMBox_KeyDown);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 328);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(77, 12);
            this.label16.TabIndex = 31;
            this.label16.Text = "前台销售提示";
            // 
            // Savebut
            // 
            this.Savebut.Location = new System.Drawing.Point(205, 446);
            this.Savebut.Name = "Savebut";
            this.Savebut.Size = new System.Drawing.Size(75, 23);
            this.Savebut.TabIndex = 32;
            this.Savebut.Text = "保存";
            this.Savebut.UseVisualStyleBackColor = true;
            this.Savebut.Click += new System.EventHandler(this.Savebut_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(286, 446);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 33;
            this.button1.Text = "取消";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.Closepanel);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(570, 25);
            this.panel1.TabIndex = 34;
            this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            // 
            // Closepanel
            // 
            this.Closepanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Closepanel.BackgroundImage")));
            this.Closepanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Closepanel.Location = new System.Drawing.Point(540, 2);
            this.Closepanel.Name = "Closepanel";
            this.Closepanel.Size = new System.Drawing.Size(20, 20);
            this.Closepanel.TabIndex = 0;
            this.Closepanel.Click += new System.EventHandler(this.Closepanel_Click);
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(4, 460);
            this.panel2.TabIndex = 35;
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Location = new System.Drawing.Point(566, 25);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(4, 460);
            this.panel3.TabIndex = 36;
            // 
            // panel4
            // 
            this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
            this.panel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel4.Location = new System.Drawing.Point(4, 481);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(562, 4);
            this.panel4.TabIndex = 37;
            // 
            // ZLForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(570, 485);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.Savebut);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ZLForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ZLForm_Load);
            this.VisibleChanged += new System.EventHandler(this.ZLForm_VisibleChanged);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox SPTMBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox SPMCBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// The box labelled 编码. Its text is stored as spbm, and its TextChanged handler is shared
        /// by all the info controls.
        /// </summary>
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// Bound in Load and again after a category is added. Its value member gives the category
        /// id used as spdi_id.
        /// </summary>
        private System.Windows.Forms.ComboBox SPLBcomboBox;
        private System.Windows.Forms.Button AddLBbut;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox DWcomboBox;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// The retail price box. Leaving it fills the promotion, minimum and member prices that are
        /// still zero.
        /// </summary>
        private System.Windows.Forms.TextBox LSJBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox DQZKJBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox ZDJBox;
        /// <summary>
        /// Bound to kjf. A cleared record leaves it ticked, and leaving it marks the prices as
        /// changed.
        /// </summary>
        private System.Windows.Forms.CheckBox JFcheckBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox HY1Box;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox HY2Box;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox HY3Box;
        private System.Windows.Forms.TextBox HY4Box;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox ZPBMBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox ZPSMBox;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button Savebut;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// Holds the background image and the close panel, and handles the mouse-down that drags
        /// the window.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel Closepanel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;

        #endregion
    }
}
