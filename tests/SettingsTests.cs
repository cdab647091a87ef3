using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Super;
using SuperDataLib;
using Xunit;

namespace SuperMarket.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void BackupSettingsWrittenToSetXmlAreWhatTheExitBackupReads()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "db", "Set.xml"), Path.Combine(Application.StartupPath, "Set.xml"), true);
            SetTable settable = new SetTable();
            Assert.True(settable.SetHardValuestring("KJBF", 1));
            Assert.True(settable.SetHardstring("PFPath", @"E:\Bak\PosDB.mdb"));
            int flag = 0;
            string paths = null;
            SetTable st = new SetTable();
            Assert.True(st.GetHardValue("KJBF", ref flag) && st.GetHardString("PFPath", ref paths));
            Assert.Equal(1, flag);
            Assert.Equal(@"E:\Bak\PosDB.mdb", paths);
        }

        [Fact]
        public void Code39DrawsStartCodeAndStopAsNarrowAndWideElements()
        {
            Bitmap bmp = new Code39().CreateBarCode("a1", "A1", "牛奶   3.50元", 0, 0);
            int y = bmp.Height / 2;
            int x = 0;
            while (bmp.GetPixel(x, y).R >= 128) x++;
            int last = bmp.Width - 1;
            while (bmp.GetPixel(last, y).R >= 128) last--;
            string elements = "";
            int run = 0;
            for (bool dark = true; x <= last + 1; x++)
            {
                if (x <= last && (bmp.GetPixel(x, y).R < 128) == dark)
                {
                    run++;
                    continue;
                }
                elements += run == 1 ? "n" : run == 3 ? "w" : "?";
                dark = !dark;
                run = 1;
            }
            // '*', 'A', '1', '*', each followed by a narrow gap (the last one is blank margin).
            Assert.Equal("nwnnwnwnn" + "n" + "wnnnnwnnw" + "n" + "wnnwnnnnw" + "n" + "nwnnwnwnn", elements);
        }
    }
}
