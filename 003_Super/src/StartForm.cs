namespace Super
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Splash screen: allows a single running copy, then connects and logs in on a worker thread
    /// before the main window appears.
    /// </summary>
    public class StartForm : Form
    {
        private IContainer components;
        private Mutex newMutex;

        public StartForm()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(StartForm));
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.BackColor = SystemColors.ActiveCaptionText;
            base.BackgroundImage = (Image) manager.GetObject("$this.BackgroundImage");
            base.ClientSize = new Size(0x21f, 0x14b);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "StartForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "后台登录";
            base.Load += new EventHandler(this.StartForm_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Runs on the splash form's thread (see StartForm_Load). The login dialog gets its message
        /// loop here, and the main window is shown in the splash form's loop; the Invoke calls on the
        /// splash form run at once on its own thread.
        /// </summary>
        private static void startfn(object obj)
        {
            Super sp = null;
            StartForm stf = (StartForm) obj;
            sp = new Super();
            if (!sp.database.ConnectData())
            {
                stf.Invoke((MethodInvoker) delegate {
                    MessageBox.Show("数据库连接失败!", "兴客隆提示");
                    stf.Close();
                    return;
                });
                return;
            }
            RegisterForm form2 = new RegisterForm(sp.database.con);
            form2.ShowDialog();
            if (form2.cancel)
            {
                stf.Invoke((MethodInvoker) delegate {
                    stf.Close();
                    return;
                });
            }
            else
            {
                sp.SetYGH(form2.ygh, form2.szymc, form2.szyid, form2.order, form2.qx);
                stf.Invoke((MethodInvoker) delegate {
                    stf.Hide();
                    return;
                });
                sp.Show();
            }
        }

        private void StartForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void StartForm_Load(object sender, EventArgs e)
        {
            bool createdNew;
            // The named mutex is taken and released at once. Keeping the handle in a field keeps
            // the name open, so a second copy sees createdNew false and closes.
            this.newMutex = new Mutex(true, "仅一次", out createdNew);
            if (createdNew)
            {
                this.newMutex.ReleaseMutex();
            }
            else
            {
                MessageBox.Show("后台管理程序已经在运行中!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                base.Close();
                return;
            }
            // Mono: its X11 driver hangs with windows on two GUI threads, so the login and the main
            // window run on this thread and in its message loop (startfn shows the main window
            // rather than running a second loop), once the splash is shown.
            this.BeginInvoke((MethodInvoker) delegate { StartForm.startfn(this); });
        }
    }
}
