/*
 * Shows a small borderless, topmost window centred on the screen with a waiting message, and
 * closes it once the caller's ManualResetEvent is signalled. On load, a background thread blocks
 * on that event and then hands Close back to the form's own UI thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace Super
{
    /// <summary>
    /// 正在打印，请等提示窗体
    /// </summary>
    public class JDDispForm : Form
    {
        private IContainer components;
        private Label label1;

        private static ManualResetEvent ent;
        Thread thOpenFile;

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
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(46, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "正在处理,请等待.........";
            // 
            // JDDispForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(493, 58);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "JDDispForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "JDDispForm";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.JDDispForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public JDDispForm(ManualResetEvent e)
        {
            InitializeComponent();
            ent = e;
        }

        private static void startfnDRF(object obj)
        {
            try
            {
                JDDispForm stf = (JDDispForm)obj;
                ent.WaitOne();
                // Close must run on the thread that owns the form, so the worker thread passes it
                // through Invoke instead of calling it directly.
                stf.Invoke(new MethodInvoker(delegate()
                {
                    stf.Close(); 
                }));
            }
            catch (Exception)
            {
            }
        }

        private void JDDispForm_Load(object sender, EventArgs e)
        {
            thOpenFile = new Thread(startfnDRF);
            thOpenFile.SetApartmentState(ApartmentState.STA);
            thOpenFile.Start(this);
        }
    }

}
