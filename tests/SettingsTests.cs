using System.Drawing;
using Super;
using Xunit;

namespace SuperMarket.Tests
{
    public class SettingsTests
    {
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
