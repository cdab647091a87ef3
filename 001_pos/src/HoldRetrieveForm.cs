/*
 * A dialog of the POS main form that parks the current sale under a numeric hold number or recalls
 * a held one, listing held entries in a grid bound to a QTLSTable. Button clicks and key presses
 * from the number box, the grid, the buttons and the form are routed into F1_F12Handle. That
 * method checks the number, looks it up in the table, and calls back into the main form through
 * GDHandle or QDHandle before closing. Moving through the grid copies the selected row's hold
 * number into the box, so G or Q acts on the highlighted entry. The pos, LSH and MemberId fields
 * are read while loading and holding, so they must be assigned before the form is shown.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using PosDataLib;

namespace pos
{
    //挂取单界面
    public partial class HoldRetrieveForm : Form
    {
         #region WIN32
        public const int WM_KEYDOWN = 0X100;
        /// <summary>
        /// Used together by panel2_MouseDown: SC_MOVE plus HTCAPTION gives 0xF012, a system move
        /// command that lets the mouse drag the borderless window.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 0x0002;

        /// <summary>
        /// Releasing the mouse capture taken by the pressed panel lets the move started by
        /// SendMessage take over the drag.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwdn, int wMsg, int mParam, int lParam);
        #endregion

        /// <summary>
        /// Source of the grid's rows and of the hold-number lookups and inserts made here.
        /// </summary>
        public QTLSTable HoldTable= new QTLSTable();
        /// <summary>
        /// The main sale form. Its background color is read while loading and its sale grid while
        /// holding, and it is called back through GDHandle and QDHandle, so this must be set before
        /// the form loads.
        /// </summary>
        public pos pos;      //POS主窗体
        public bool IsHoldMode;      //挂单还是取单操作
        public int RetrieveId;
        /// <summary>
        /// Serial number of the current sale, stored with each new hold entry.
        /// </summary>
        public string LSH;
        /// <summary>
        /// Stored with a new hold entry along with LSH and the hold time.
        /// </summary>
        public int MemberId;    //会员ID

        public HoldRetrieveForm()
        {
            InitializeComponent();
        }

        #region 功能性函数
       /// <summary>
       /// Builds three fixed columns and then binds the grid. With AutoGenerateColumns off, only
       /// the GDH, LSH and GDSJ fields show, in that order, so elsewhere in the class Cells[0] is
       /// the hold number and Cells[1] the serial number. Any exception, for instance pos not yet
       /// set, is swallowed and leaves the grid only partly set up.
       /// </summary>
       private void IniGridViewHead()
        {
            try
            {
                this.GQDdataGridView.AutoGenerateColumns = false;
                this.GQDdataGridView.RowHeadersWidth = 20;
                this.GQDdataGridView.DefaultCellStyle.Font = this.Font;
                this.GQDdataGridView.VirtualMode = false;
                this.GQDdataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.GQDdataGridView.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;

                this.GQDdataGridView.EnableHeadersVisualStyles = false;
                // Header colors follow the main form; they take effect only because
                // EnableHeadersVisualStyles was turned off just above.
                this.GQDdataGridView.ColumnHeadersDefaultCellStyle.BackColor = pos.BackColor;
                this.GQDdataGridView.RowHeadersDefaultCellStyle.BackColor = pos.BackColor;
                this.GQDdataGridView.BackgroundColor = Color.White;

                //单号
                DataGridViewTextBoxColumn colXH = new DataGridViewTextBoxColumn();
                colXH.DataPropertyName = "GDH";
                colXH.HeaderText = "挂单号";
                colXH.Frozen = true;
                colXH.ValueType = typeof(string);
                colXH.Width = 60;
                colXH.ReadOnly = true;
                colXH.SortMode = DataGridViewColumnSortMode.NotSortable;
                DataGridViewColumnHeaderCell HeaderCell = colXH.HeaderCell;
                HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.GQDdataGridView.Columns.Add(colXH);

                DataGridViewTextBoxColumn colLSH = new DataGridViewTextBoxColumn();
                colLSH.DataPropertyName = "LSH";
                colLSH.HeaderText = "流水单号";
                colLSH.Frozen = true;
                colLSH.ValueType = typeof(string);
                colLSH.Width = 145;
                colLSH.ReadOnly = true;
                colLSH.SortMode = DataGridViewColumnSortMode.NotSortable;
                HeaderCell = colLSH.HeaderCell;
                HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.GQDdataGridView.Columns.Add(colLSH);

                DataGridViewTextBoxColumn colGDSJ = new DataGridViewTextBoxColumn();
                colGDSJ.DataPropertyName = "GDSJ";
                colGDSJ.HeaderText = "时间";
                colGDSJ.Frozen = true;
                colGDSJ.ValueType = typeof(string);
                colGDSJ.Width = 120;
                colGDSJ.ReadOnly = true;
                colGDSJ.SortMode = DataGridViewColumnSortMode.NotSortable;
                HeaderCell = colGDSJ.HeaderCell;
                HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.GQDdataGridView.Columns.Add(colGDSJ);

                // Binding comes after the columns exist so each column's DataPropertyName picks up
                // its field.
                this.GQDdataGridView.DataSource = HoldTable.GetQTLSTable();
            }
            catch (Exception ex)
            { }
        }
        #endregion

        #region 窗体时间函数
        /// <summary>
        /// Offers a hold number in the box: the current row's number if the list has one, or a
        /// prompt with 1 proposed when nothing is held yet.
        /// </summary>
        private void HoldRetrieveForm_Load(object sender, EventArgs e)
        {
            try
            {
                DHBox.Select();
                DHBox.Focus();
                // The status label starts empty and shows its later messages in red.
                SMlab.Text = null;
                SMlab.ForeColor = Color.Red;
                SMlab.BackColor = this.BackColor;
                label1.BackColor = this.BackColor;
                label2.BackColor = this.BackColor;

                this.IniGridViewHead();
                if (this.GQDdataGridView.CurrentRow != null)
                {
                    DHBox.Text = this.GQDdataGridView.CurrentRow.Cells[0].FormattedValue.ToString();
                }
                if (this.GQDdataGridView.RowCount == 0)
                {
                    SMlab.Text = "请输入挂单号,后按G键！";
                    DHBox.Text = "1";
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Also wired to Closepanel's MouseDown, so the close icon acts on press rather than on a
        /// full click.
        /// </summary>
        private void Cancelbut_MouseClick(object sender, MouseEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clicks go through the same handler as the G and Q keys, so both paths share the same
        /// checks.
        /// </summary>
        private void GDbut_Click(object sender, EventArgs e)
        {
          this.F1_F12Handle(Keys.G);
        }

        private void QDbut_Click(object sender, EventArgs e)
        {
            this.F1_F12Handle(Keys.Q);
        }

        /// <summary>
        /// Lets through only digits and backspace (char 8). Letters such as G and Q are never typed
        /// into the box, but DHBox_KeyDown, which runs before KeyPress, still acts on them.
        /// </summary>
        private void DHBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((!Char.IsNumber(e.KeyChar)) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter closes without holding or recalling. Every key, Enter included, is then passed on
        /// to F1_F12Handle, so typing G or Q in the box acts at once.
        /// </summary>
        private void DHBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.Close();
            }
            this.F1_F12Handle(e.KeyCode);
        }

        /// <summary>
        /// Shared action for all keys and buttons. It returns false only for keys it has no case
        /// for, and true otherwise, including when an exception ends it early.
        /// </summary>
        public Boolean F1_F12Handle(Keys keycode)
        {
            try
            {
                bool ret = true;
                switch (keycode)
                {
                    case Keys.Escape://退出
                        this.Close();
                        break;

                    case Keys.G://挂单
                        // Selecting the text first lets a retyped number replace the old one after
                        // any rejection below.
                        this.DHBox.SelectAll();
                        // A disabled sale grid on the main form means the sale is already saved,
                        // and an empty one has nothing to hold; both are refused with a message.
                        if (this.pos.PosSpDataGrid.Enabled == false)
                        {
                            SMlab.Text = "流水单已经保存，不能挂单";
                            break;
                        }
                        if (this.pos.PosSpDataGrid.RowCount == 0)
                        {
                            SMlab.Text = "流水单无内容！";
                            break;
                        }
                        int rindex_gd = 0;
                        // Leading zeros are dropped, so 007 is stored and looked up as 7 and
                        // cannot sit beside an existing 7. A box holding only zeros becomes empty
                        // and is rejected.
                        string gdh = DHBox.Text.TrimStart(new char[] { '0' });
                        if (gdh.Length == 0)
                        {
                            SMlab.ForeColor = Color.Red;
                            SMlab.Text = "挂单号无效！";
                            break;
                        }
                        DataRow row_gd = HoldTable.CZgd_tableRow(gdh, ref rindex_gd);
                        if (row_gd != null)
                        {
                            SMlab.ForeColor = Color.Red;
                            SMlab.Text = string.Format("挂单号{0}已经存在！", gdh);
                            break;
                        }
                        // Only a nonzero result from the insert passes the number to the main
                        // form, but the dialog closes in either case.
                        if (HoldTable.InsertQDGDTable(gdh, LSH, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), this.MemberId) != 0)
                        {
                            SMlab.Text = null;
                            this.pos.GDHandle(Convert.ToInt32(gdh.ToString().TrimStart(new Char[] { '0' })));
                        }
                        this.Close();
                        break;
                    case Keys.Q://取单

                        int rindex_qd = 0;
                        // Zeros are stripped as when holding, so 0012 recalls entry 12.
                        // Convert.ToInt32 runs before the lookup, so a number beyond int range
                        // ends the method through the catch without any message.
                        string qdh = DHBox.Text.TrimStart(new char[] { '0' });
                        if (qdh.Length == 0)
                        {
                            SMlab.ForeColor = Color.Red;
                            SMlab.Text = "单号无效！";
                            break;
                        }
                        int qdid = Convert.ToInt32(qdh);
                        DataRow row_qd = HoldTable.CZgd_tableRow(qdh, ref rindex_qd);
                        if (row_qd == null)
                        {
                            SMlab.ForeColor = Color.Red;
                            SMlab.Text = string.Format("要取的单号{0}不存在！", qdh);
                            break;
                        }
                       // rindex_qd indexes the grid directly, so grid rows must keep the table's
                       // order, which is why columns are not sortable.
                       this.GQDdataGridView.CurrentCell = this.GQDdataGridView.Rows[rindex_qd].Cells[0];
                       // The serial number is read from the grid row and handed to the main form
                       // before the entry is deleted below.
                       string lsh = this.GQDdataGridView.Rows[rindex_qd].Cells[1].FormattedValue.ToString();
                        this.pos.QDHandle(qdid, lsh);
                        SMlab.Text = null;
                        // Mono does not deliver a posted Delete key to the grid, so the recalled
                        // entry is deleted directly; its RowDeleting handler removes it from QTGD_Table.
                        row_qd.Delete();
                        this.Close();
                        break;

                    // F1 returns focus to the number box with its text selected for retyping.
                    case Keys.F1:
                        DHBox.Select();
                        DHBox.SelectAll();
                        DHBox.Focus();
                        break;

                    // F2 and the arrow keys move into the list only when it has rows; once there,
                    // CurrentCellChanged copies each row's number into the box.
                    case Keys.F2:
                    case Keys.Up:
                    case Keys.Down:
                        if (this.GQDdataGridView.RowCount > 0)
                        {
                            this.GQDdataGridView.Select();
                        }
                        break;
                    
                    default:
                        ret = false;
                        break;
                }
                return ret;
            }
            catch (Exception ex)
            { return true;}
        }

        /// <summary>
        /// The selection turns yellow while the list has focus and sky blue again on Leave, showing
        /// which control the keys go to.
        /// </summary>
        private void GQDdataGridView_Enter(object sender, EventArgs e)
        {
            try
            {
                this.GQDdataGridView.DefaultCellStyle.SelectionBackColor = Color.Yellow;
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Leaving the list puts focus back in the number box with its text selected.
        /// </summary>
        private void GQDdataGridView_Leave(object sender, EventArgs e)
        {
            try
            {
                this.GQDdataGridView.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
                DHBox.Select();
                DHBox.SelectAll();
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Keeps the number box equal to the selected row's hold number. With no current row, for
        /// instance after the last entry is deleted, the box is cleared and focused.
        /// </summary>
        private void GQDdataGridView_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.GQDdataGridView.CurrentRow != null)
                {
                    DHBox.Text = this.GQDdataGridView.CurrentRow.Cells[0].FormattedValue.ToString();
                }
                else
                {
                    DHBox.Text = null;
                    DHBox.Select();
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Enter returns to the box, which already holds the selected number, and Delete is
        /// prepared for the grid's own row removal. Other keys go to F1_F12Handle, so G, Q and Esc
        /// also work from the list.
        /// </summary>
        private void GQDdataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Marking Enter handled keeps the grid from moving to the next row, which
                    // would change the number in the box.
                    e.Handled = true;
                    DHBox.Select();
                    DHBox.SelectAll();
                    return;
                }
                if (e.KeyCode == Keys.Delete)
                {
                    // The list is rebound before the grid's own Delete handling runs, and the chosen
                    // row made current again; Handled stays false so that handling still happens.
                    int rindex_del = this.GQDdataGridView.CurrentRow != null ? this.GQDdataGridView.CurrentRow.Index : -1;
                    this.GQDdataGridView.DataSource = HoldTable.GetQTLSTable();
                    if (rindex_del >= 0 && rindex_del < this.GQDdataGridView.RowCount)
                    {
                        this.GQDdataGridView.CurrentCell = this.GQDdataGridView.Rows[rindex_del].Cells[0];
                    }
                    e.Handled = false;
                    // When the rebound list is empty there is nothing to select, so focus goes
                    // back to the box.
                    if (this.GQDdataGridView.RowCount == 0)
                    {
                        DHBox.Select();
                        DHBox.SelectAll();
                    }
                    return;
                }
                this.F1_F12Handle(e.KeyCode);
            }
            catch (Exception ex)
            {
                // Exceptions from the Enter and Delete steps are reported here; F1_F12Handle
                // catches its own.
                MessageBox.Show("输入内容错误！请检查当前输入方法！", "系统提示");
            }
        }

        /// <summary>
        /// Attached to the form and to QDbut, while GDbut_KeyDown does the same for GDbut and
        /// Cancelbut, so keys still work while a button has focus.
        /// </summary>
        private void HoldRetrieveForm_KeyDown(object sender, KeyEventArgs e)
        {
            this.F1_F12Handle(e.KeyCode);
        }

        private void GDbut_KeyDown(object sender, KeyEventArgs e)
        {
            this.F1_F12Handle(e.KeyCode);
        }

        #region 用于移动窗口
        /// <summary>
        /// FormBorderStyle is None, so the window has no system caption; dragging this title panel
        /// moves it instead.
        /// </summary>
        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }
        #endregion
#endregion 
    }
}
