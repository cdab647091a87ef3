using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace Super
{
    /// <summary>
    /// The screens' export to an Excel file.
    /// </summary>
    internal static class ExcelExport
    {
        /// <summary>
        /// Asks for an .xls file, replaces it, has create write it and says whether that worked.
        /// The dialog runs on an STA thread of its own: the screens run on the start-up worker
        /// thread, which is not STA.
        /// </summary>
        public static void Save(Func<string, bool> create)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "*.xls|*.xls";
            DialogResult dr = DialogResult.Cancel;
            Thread th = new Thread(delegate() { dr = sfd.ShowDialog(); });
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            th.Join();
            if (dr != DialogResult.OK) return;
            if (File.Exists(sfd.FileName))
            {
                File.Delete(sfd.FileName);
            }
            if (create(sfd.FileName))
            {
                MessageBox.Show("文件生成成功", "提示");
            }
            else
            {
                MessageBox.Show("文件生成失败", "提示");
            }
        }
    }
}
