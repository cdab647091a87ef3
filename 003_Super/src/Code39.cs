namespace Super
{
    using System;
    using System.Drawing;

    /// <summary>
    /// Draws a Code 39 symbol into a new bitmap: the caption on top, then the bars of the code
    /// between the start and stop character '*', then the text under the bars. A narrow element
    /// is one pixel wide, a wide one three.
    /// </summary>
    public class Code39
    {
        private Bitmap saved;
        private Graphics m_hDC;
        private Font m_Font = new Font("宋体", 9);
        private int m_nPixelHeight = 50;
        private int m_nNarrowBarPixelWidth = 1;
        private int m_nWideBarPixelWidth = 3;
        private int m_nQuietZone = 10;
        public int m_nStartingXPixel;
        public int m_nStartingYPixel;

        /// <summary>
        /// code is drawn as bars (lower case is drawn as upper case, other characters Code 39
        /// lacks are left out), text is written under the bars and caption above them, both
        /// centred. nStartingXPixel and nStartingYPixel leave that much blank at the left and top.
        /// </summary>
        public Bitmap CreateBarCode(string code, string text, string caption, int nStartingXPixel, int nStartingYPixel)
        {
            string csMessage = "*" + code.ToUpper() + "*";
            int nBarWidth = 2 * this.m_nQuietZone * this.m_nNarrowBarPixelWidth;
            for (int i = 0; i < csMessage.Length; i++)
            {
                if (this.RetrieveCharPattern(csMessage[i]) != null)
                {
                    // 6 narrow and 3 wide elements, then a narrow gap before the next character.
                    nBarWidth += 7 * this.m_nNarrowBarPixelWidth + 3 * this.m_nWideBarPixelWidth;
                }
            }
            SizeF captionSize;
            SizeF textSize;
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                captionSize = g.MeasureString(caption, this.m_Font);
                textSize = g.MeasureString(text, this.m_Font);
            }
            int nWidth = Math.Max(nBarWidth, (int)Math.Ceiling(Math.Max(captionSize.Width, textSize.Width)));
            int nBarTop = nStartingYPixel + (int)Math.Ceiling(captionSize.Height) + 2;
            this.saved = new Bitmap(nStartingXPixel + nWidth, nBarTop + this.m_nPixelHeight + (int)Math.Ceiling(textSize.Height) + 2);
            this.m_hDC = Graphics.FromImage(this.saved);
            this.m_hDC.Clear(Color.White);
            this.m_hDC.DrawString(caption, this.m_Font, Brushes.Black, nStartingXPixel + (nWidth - captionSize.Width) / 2, nStartingYPixel);
            this.m_nStartingXPixel = nStartingXPixel + (nWidth - nBarWidth) / 2 + this.m_nQuietZone * this.m_nNarrowBarPixelWidth;
            this.m_nStartingYPixel = nBarTop;
            for (int i = 0; i < csMessage.Length; i++)
            {
                string csPattern = this.RetrieveCharPattern(csMessage[i]);
                if (csPattern != null)
                {
                    this.DrawPattern(csPattern + "n");
                }
            }
            this.m_hDC.DrawString(text, this.m_Font, Brushes.Black, nStartingXPixel + (nWidth - textSize.Width) / 2, nBarTop + this.m_nPixelHeight + 1);
            this.m_hDC.Dispose();
            return this.saved;
        }

        /// <summary>
        /// Elements alternate bar, space, bar ... from the first; 'n' is narrow, 'w' wide.
        /// Advancing m_nStartingXPixel makes consecutive calls line up.
        /// </summary>
        private void DrawPattern(string csPattern)
        {
            for (int index = 0; index < csPattern.Length; index++)
            {
                int nWidth = csPattern[index] == 'w' ? this.m_nWideBarPixelWidth : this.m_nNarrowBarPixelWidth;
                if ((index % 2) == 0)
                {
                    this.m_hDC.FillRectangle(Brushes.Black, this.m_nStartingXPixel, this.m_nStartingYPixel, nWidth, this.m_nPixelHeight);
                }
                this.m_nStartingXPixel += nWidth;
            }
        }

        /// <summary>
        /// The nine elements (5 bars, 4 spaces, 3 of them wide) of a character; null for a
        /// character Code 39 has not.
        /// </summary>
        private string RetrieveCharPattern(char cChar)
        {
            switch (cChar)
            {
                case '0': return "nnnwwnwnn";
                case '1': return "wnnwnnnnw";
                case '2': return "nnwwnnnnw";
                case '3': return "wnwwnnnnn";
                case '4': return "nnnwwnnnw";
                case '5': return "wnnwwnnnn";
                case '6': return "nnwwwnnnn";
                case '7': return "nnnwnnwnw";
                case '8': return "wnnwnnwnn";
                case '9': return "nnwwnnwnn";
                case 'A': return "wnnnnwnnw";
                case 'B': return "nnwnnwnnw";
                case 'C': return "wnwnnwnnn";
                case 'D': return "nnnnwwnnw";
                case 'E': return "wnnnwwnnn";
                case 'F': return "nnwnwwnnn";
                case 'G': return "nnnnnwwnw";
                case 'H': return "wnnnnwwnn";
                case 'I': return "nnwnnwwnn";
                case 'J': return "nnnnwwwnn";
                case 'K': return "wnnnnnnww";
                case 'L': return "nnwnnnnww";
                case 'M': return "wnwnnnnwn";
                case 'N': return "nnnnwnnww";
                case 'O': return "wnnnwnnwn";
                case 'P': return "nnwnwnnwn";
                case 'Q': return "nnnnnnwww";
                case 'R': return "wnnnnnwwn";
                case 'S': return "nnwnnnwwn";
                case 'T': return "nnnnwnwwn";
                case 'U': return "wwnnnnnnw";
                case 'V': return "nwwnnnnnw";
                case 'W': return "wwwnnnnnn";
                case 'X': return "nwnnwnnnw";
                case 'Y': return "wwnnwnnnn";
                case 'Z': return "nwwnwnnnn";
                case '-': return "nwnnnnwnw";
                case '.': return "wwnnnnwnn";
                case ' ': return "nwwnnnwnn";
                case '*': return "nwnnwnwnn";
                case '$': return "nwnwnwnnn";
                case '/': return "nwnwnnnwn";
                case '+': return "nwnnnwnwn";
                case '%': return "nnnwnwnwn";
            }
            return null;
        }
    }
}
