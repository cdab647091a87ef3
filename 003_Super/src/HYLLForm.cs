using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using SuperDataLib;

namespace Super
{
    public partial class HYLLForm : Form
    {
        private HYTable hytable = new HYTable();
        private QTKFTBClass qtkftable = new QTKFTBClass();
        private XSClass xsclass = new XSClass();
        private RegisterClass regtable = new RegisterClass();

        //当前选中的会员ID
        private int hyid = 0;

        private HYLLForm()
            : this(null)
        {
        }

        public HYLLForm(OleDbConnection currentcon)
        {
            InitializeComponent();
            hytable.con = currentcon;
            qtkftable.con = currentcon;
            xsclass.con = currentcon;
            regtable.con = currentcon;
            //默认显示一年内办卡的会员
            dateTimePicker1.Value = DateTime.Now.AddYears(-1);
            dateTimePicker2.Value = DateTime.Now.AddMonths(-1);
            FKFFcomboBox.SelectedIndex = 0;
            IniGrid();
        }

        //加一列到表格
        private void AddColumn(DataGridView grid, string name, string text, int width, string format)
        {
            DataGridViewTextBoxColumn aColumn = new DataGridViewTextBoxColumn();
            aColumn.DataPropertyName = name;
            aColumn.HeaderText = text;
            aColumn.Width = width;
            aColumn.ReadOnly = true;
            aColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            if (format != null)
            {
                aColumn.DefaultCellStyle.Format = format;
            }
            aColumn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            grid.Columns.Add(aColumn);
        }

        //初始化表格样式
        private void IniGridStyle(DataGridView grid)
        {
            grid.ColumnHeadersDefaultCellStyle.Font = this.Font;
            grid.DefaultCellStyle.Font = this.Font;
            grid.AutoGenerateColumns = false;
            grid.RowHeadersWidth = 20;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.DefaultCellStyle.SelectionBackColor = Color.SkyBlue;
            grid.EnableHeadersVisualStyles = false;
            grid.ColumnHeadersDefaultCellStyle.BackColor = this.BackColor;
            grid.RowHeadersDefaultCellStyle.BackColor = this.BackColor;
            grid.BackgroundColor = Color.White;
        }

        private void IniGrid()
        {
            try
            {
                IniGridStyle(HYGridView);
                AddColumn(HYGridView, "HYKH", "会员卡号", 80, null);
                AddColumn(HYGridView, "name", "姓名", 60, null);
                AddColumn(HYGridView, "Phone", "电话", 85, null);
                AddColumn(HYGridView, "address", "地址", 90, null);
                AddColumn(HYGridView, "SR", "生日", 70, null);
                AddColumn(HYGridView, "StartTime", "办卡时间", 75, "yyyy-MM-dd");
                AddColumn(HYGridView, "ZJF", "总积分", 55, null);
                AddColumn(HYGridView, "YDHJF", "已兑换积分", 70, null);
                AddColumn(HYGridView, "kyjf", "可用积分", 60, null);
                AddColumn(HYGridView, "xfje", "消费金额", 65, "f");
                AddColumn(HYGridView, "kycz", "充值余额", 65, "f");
                AddColumn(HYGridView, "SM", "说明", 90, null);
                IniGridStyle(CZGridView);
                AddColumn(CZGridView, "CLTime", "充值时间", 120, "yyyy-MM-dd HH:mm");
                AddColumn(CZGridView, "czje", "充值金额", 70, "f");
                UpdataHY();
            }
            catch (Exception) { }
        }

        //刷新会员列表,会员录入窗体保存后也调用此函数
        public void UpdataHY()
        {
            try
            {
                HYGridView.DataSource = null;
                HYGridView.DataSource = hytable.GetCurrentTB(dateTimePicker1.Value.ToString("yyyy-MM-dd"), HYKHBox.Text.Trim(), FKFFcomboBox.SelectedIndex);
                if (HYGridView.Rows.Count == 0)
                {
                    ShowHY(0);
                }
            }
            catch (Exception) { }
        }

        //刷新列表后仍选中原来的行
        private void UpdataHYKeepRow()
        {
            int row = (HYGridView.CurrentCell != null) ? HYGridView.CurrentCell.RowIndex : 0;
            UpdataHY();
            if (row < HYGridView.Rows.Count)
            {
                HYGridView.CurrentCell = HYGridView.Rows[row].Cells[0];
            }
        }

        private void CXbut_Click(object sender, EventArgs e)
        {
            UpdataHY();
        }

        private void HYKHBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                UpdataHY();
            }
        }

        private void HYGridView_CurrentCellChanged(object sender, EventArgs e)
        {
            if (HYGridView.CurrentCell != null)
            {
                ShowHY(hytable.GetSelHYid(HYGridView.CurrentCell.RowIndex));
            }
        }

        //显示选中会员的资料与充值记录
        private void ShowHY(int id)
        {
            try
            {
                hyid = id;
                string name = null, phone = null, dz = null, sr = null, sm = null;
                hytable.GetHYName(id, ref name);
                hytable.GetHYPhone(id, ref phone);
                hytable.GetHYDZ(id, ref dz);
                hytable.GetHYSR(id, ref sr);
                hytable.GetHYSM(id, ref sm);
                NameBox.Text = name;
                PhoneBox.Text = phone;
                AddressBox.Text = dz;
                SRBox.Text = sr;
                SMBox.Text = sm;
                ZJFBox.Text = hytable.GetHYZJF(id).ToString();
                YDHJFBox.Text = hytable.GetHYYDHJF(id).ToString();
                ZTcheckBox.Checked = hytable.GetHYZT(id);
                CZcheckBox.Checked = hytable.GetHYCZ(id);
                //充值记录、余额和欠款
                CZGridView.DataSource = null;
                CZGridView.DataSource = qtkftable.GetCurrentTB(id);
                ZYElab.Text = qtkftable.GetZYE(id).ToString("f");
                QKElab.Text = qtkftable.GetQKE(id).ToString("f");
                GWCSlab.Text = "0";
                GWSLlab.Text = "0";
                GWJElab.Text = "0.00";
            }
            catch (Exception) { }
        }

        //保存修改
        private void Savebut_Click(object sender, EventArgs e)
        {
            try
            {
                if (hyid == 0)
                {
                    MessageBox.Show("请先选择会员!", "提示");
                    return;
                }
                int zjf, ydhjf;
                if (!int.TryParse(ZJFBox.Text.Trim(), out zjf) || !int.TryParse(YDHJFBox.Text.Trim(), out ydhjf))
                {
                    MessageBox.Show("积分输入错误!", "提示");
                    return;
                }
                if (hytable.Updata(hyid, NameBox.Text.Trim(), AddressBox.Text.Trim(), PhoneBox.Text.Trim(), SRBox.Text.Trim(),
                    SMBox.Text.Trim(), ydhjf, zjf, ZTcheckBox.Checked, CZcheckBox.Checked) == 0)
                {
                    MessageBox.Show("修改失败!", "提示");
                    return;
                }
                UpdataHYKeepRow();
            }
            catch (Exception) { }
        }

        //删除会员
        private void Delbut_Click(object sender, EventArgs e)
        {
            try
            {
                if (hyid == 0)
                {
                    return;
                }
                if (MessageBox.Show("确定删除会员" + NameBox.Text + "?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                if (hytable.DelHY(hyid) == 0)
                {
                    MessageBox.Show("删除失败!", "提示");
                    return;
                }
                UpdataHY();
            }
            catch (Exception) { }
        }

        //会员积分清零
        private void JFQLbut_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("所有会员的可用积分将清零,确定吗?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                hytable.HYJFQL();
                UpdataHYKeepRow();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示");
            }
        }

        //会员充值
        private void CZbut_Click(object sender, EventArgs e)
        {
            try
            {
                double czje;
                if (hyid == 0)
                {
                    MessageBox.Show("请先选择会员!", "提示");
                    return;
                }
                if (!double.TryParse(CZJEBox.Text.Trim(), out czje) || (czje <= 0))
                {
                    MessageBox.Show("充值金额输入错误!", "提示");
                    CZJEBox.Select();
                    return;
                }
                //经办员工为当班员工
                if (qtkftable.InsterCZJE(hyid, 0, regtable.Getygh(regtable.GetZT()), 1, czje))
                {
                    CZJEBox.Text = "";
                    UpdataHYKeepRow();
                }
            }
            catch (Exception) { }
        }

        //用充值余额结清欠款
        private void QKbut_Click(object sender, EventArgs e)
        {
            try
            {
                if (hyid == 0)
                {
                    return;
                }
                qtkftable.UpdataQKCZ(hyid);
                UpdataHYKeepRow();
            }
            catch (Exception) { }
        }

        //会员消费统计
        private void GWbut_Click(object sender, EventArgs e)
        {
            try
            {
                if (hyid == 0)
                {
                    MessageBox.Show("请先选择会员!", "提示");
                    return;
                }
                string starttime = dateTimePicker2.Value.ToString("yyyy-MM-dd");
                string endtime = dateTimePicker3.Value.ToString("yyyy-MM-dd");
                double je = 0, sl = 0;
                GWCSlab.Text = xsclass.GetHYGWCS(starttime, endtime, 0, hyid, 0).ToString();
                xsclass.GetHYGWSlAndJe(starttime, endtime, null, hyid, 0, ref je, ref sl);
                GWSLlab.Text = sl.ToString();
                GWJElab.Text = je.ToString("f");
            }
            catch (Exception) { }
        }

        //导出数据到EXECL表格
        private void Execlbut_Click(object sender, EventArgs e)
        {
            try
            {
                ExcelExport.Save(hytable.CreateExecl);
            }
            catch (Exception) { }
        }
    }
}
