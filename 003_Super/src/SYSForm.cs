/*
 * Shows and saves the shop's settings: member-points thresholds, barcode layout, the member-card
 * prefix, backup options and a sales-summary step for a date range. The constructor gives one
 * database connection to three helper objects, then IniSet fills the controls from them. Each save
 * button checks its own controls, writes through one helper and reports the result in a message
 * box. The staff number passed in is used only when summarising.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using SuperDataLib;

namespace Super
{
    public partial class SYSForm : Form
    {
        private SetTable settable = new SetTable();
        private TMSetClass tmset = new TMSetClass();
        private CleanClass cleanclass = new CleanClass();
        //登录员工号,汇总记录记在此员工名下
        private int ygh = 0;

        /// <summary>
        /// Calls the main constructor with no connection and staff number 0. Because it is private,
        /// other code must use the two-argument constructor.
        /// </summary>
        private SYSForm()
            : this(null, 0)
        {
        }

        public SYSForm(OleDbConnection currentcon, int ygh)
        {
            // This must run before IniSet, because IniSet writes into controls that it creates.
            InitializeComponent();
            settable.con = currentcon;
            tmset.con = currentcon;
            cleanclass.con = currentcon;
            this.ygh = ygh;
            IniSet();
        }

        //读取各项设置到控件
        private void IniSet()
        {
            // An exception stops the filling at the failing call and is ignored, so the remaining
            // controls keep their designer defaults.
            try
            {
                int jf1 = 0, jf2 = 0, jf3 = 0, jf4 = 0;
                double xfqsdjf = 0, jf1zk = 0, jf2zk = 0, jf3zk = 0, jf4zk = 0;
                // The thresholds are shown only when the read reports success. Of the discount
                // values, only jf1zk is shown, as the rule choice.
                if (settable.GetHYSetTable(ref jf1, ref jf2, ref jf3, ref jf4, ref xfqsdjf, ref jf1zk, ref jf2zk, ref jf3zk, ref jf4zk))
                {
                    JF1Box.Text = jf1.ToString();
                    JF2Box.Text = jf2.ToString();
                    JF3Box.Text = jf3.ToString();
                    JF4Box.Text = jf4.ToString();
                    XFQSDJFBox.Text = xfqsdjf.ToString();
                    // JF1ZK holds the rule: 0 by points left after redemption, 1 by all points.
                    JFJSFFcombo.SelectedIndex = jf1zk == 0 ? 0 : 1;
                }

                // bsm is reset before each GetBSM call, so a call that leaves the ref unset shows
                // an empty box instead of the previous code.
                string bsm = null;
                tmset.GetBSM(1, ref bsm);
                ZLBSMBox.Text = bsm;
                bsm = null;
                tmset.GetBSM(2, ref bsm);
                JEBSMBox.Text = bsm;
                // The digit counts are read only from barcode type 1. TMSavebut_Click writes the
                // same counts to both types.
                SPMBox.Text = tmset.GetSPM(1).ToString();
                ZSMBox.Text = tmset.GetZSM(1).ToString();
                XSMBox.Text = tmset.GetXSM(1).ToString();
                bsm = null;
                tmset.GetBSM(3, ref bsm);
                HYBSBox.Text = bsm;

                int flag = 0;
                settable.GetHardValue("KJBF", ref flag);
                // KJBF counts as on for any nonzero value, but TS only for exactly 1. A stored 2
                // ticks KJBF but leaves TS unticked.
                KJBFcheckBox.Checked = flag != 0;
                string paths = null;
                settable.GetHardString("PFPath", ref paths);
                PFPathBox.Text = paths;
                flag = 0;
                settable.GetHardValue("TS", ref flag);
                TScheckBox.Checked = flag == 1;
            }
            catch (Exception) { }
        }

        //保存会员积分设置
        private void HYSavebut_Click(object sender, EventArgs e)
        {
            int jf1, jf2, jf3, jf4;
            double xfqsdjf;
            // The checks stop at the first failure. A blank or non-numeric box, or no rule chosen,
            // aborts before anything is saved.
            if (!int.TryParse(JF1Box.Text.Trim(), out jf1) || !int.TryParse(JF2Box.Text.Trim(), out jf2) || !int.TryParse(JF3Box.Text.Trim(), out jf3)
                || !int.TryParse(JF4Box.Text.Trim(), out jf4) || !double.TryParse(XFQSDJFBox.Text.Trim(), out xfqsdjf) || JFJSFFcombo.SelectedIndex < 0)
            {
                MessageBox.Show("请输入正确的数字并选择会员等级计算方式!", "提示");
                return;
            }
            // The combo index is stored as the rule, 0 or 1, which matches how IniSet maps jf1zk
            // back to the index.
            if (settable.Setxfqsdjf(jf1, jf2, jf3, jf4, xfqsdjf, JFJSFFcombo.SelectedIndex) == 0)
            {
                MessageBox.Show("保存失败!", "提示");
                return;
            }
            MessageBox.Show("保存成功!", "提示");
        }

        //保存条码设置(1 重量码, 2 金额码)
        private void TMSavebut_Click(object sender, EventArgs e)
        {
            int spm, zsm, xsm;
            if (!int.TryParse(SPMBox.Text.Trim(), out spm) || !int.TryParse(ZSMBox.Text.Trim(), out zsm) || !int.TryParse(XSMBox.Text.Trim(), out xsm))
            {
                MessageBox.Show("位数只能是数字!", "提示");
                return;
            }
            // Type 1 is written first. If it fails, type 2 is not tried. If type 2 fails, type 1
            // is already saved.
            if (tmset.UpdataTMSet(ZLBSMBox.Text.Trim(), spm, zsm, xsm, 1) == 0 || tmset.UpdataTMSet(JEBSMBox.Text.Trim(), spm, zsm, xsm, 2) == 0)
            {
                MessageBox.Show("保存失败!", "提示");
                return;
            }
            MessageBox.Show("保存成功!", "提示");
        }

        //保存会员卡标识码
        private void HYBSbut_Click(object sender, EventArgs e)
        {
            // The length is checked after trimming, so " 12 " counts as 2 and is rejected.
            if (HYBSBox.Text.Trim().Length != 3)
            {
                MessageBox.Show("请输入3位会员卡标识码!", "提示");
                return;
            }
            tmset.SetHYBS(HYBSBox.Text.Trim());
            MessageBox.Show("保存成功!", "提示");
        }

        //保存备份设置到Set.xml
        private void BFSavebut_Click(object sender, EventArgs e)
        {
            if (KJBFcheckBox.Checked && PFPathBox.Text.Trim().Length == 0)
            {
                MessageBox.Show("请输入备份文件的完整路径!", "提示");
                PFPathBox.Select();
                return;
            }
            // The call is placed before `&& ok` so that every setting is written even after an
            // earlier one fails.
            bool ok = settable.SetHardValuestring("KJBF", KJBFcheckBox.Checked ? 1 : 0);
            // An empty path is not written, so the stored path is kept.
            if (PFPathBox.Text.Trim().Length > 0)
            {
                ok = settable.SetHardstring("PFPath", PFPathBox.Text.Trim()) && ok;
            }
            ok = settable.SetHardValuestring("TS", TScheckBox.Checked ? 1 : 0) && ok;
            MessageBox.Show(ok ? "保存成功!" : "保存失败!", "提示");
        }

        //汇总期间内的销售数据
        private void HZbut_Click(object sender, EventArgs e)
        {
            // Only the dates are compared and the times are ignored, so a range of one day is
            // allowed.
            if (KSdateTimePicker.Value.Date > JSdateTimePicker.Value.Date)
            {
                MessageBox.Show("开始日期不能大于结束日期!", "提示");
                return;
            }
            if (MessageBox.Show("汇总后期间内的销售明细将不能再查询,确定汇总吗?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            Cursor = Cursors.WaitCursor;
            // The dates are passed as yyyy-MM-dd text without times, and the summary is recorded
            // under the logged-in staff number.
            cleanclass.AddCKTB(ygh, KSdateTimePicker.Value.ToString("yyyy-MM-dd"), JSdateTimePicker.Value.ToString("yyyy-MM-dd"));
            Cursor = Cursors.Default;
            MessageBox.Show("汇总完成!", "提示");
        }
    }
}
