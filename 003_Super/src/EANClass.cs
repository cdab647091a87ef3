/*
 * Draws a 13-digit EAN-13 barcode as vertical black lines on a Graphics object. LoadData must run
 * first, because it stores the digits, the target surface, the starting point and the pixel sizes.
 * DrawBitmap then calls DrawPattern once per guard, quiet zone or digit, and each call moves the
 * shared m_nStartingXPixel to the right, so the modules follow one another without gaps. The
 * lookup tables turn each digit into seven modules, where 'b' is bar and 's' is space. yz computes
 * the same check digit as CalculateCheckSumDigit, but for a string given by the caller, and it
 * validates that string.
 */
namespace Super
{
    using System;
    using System.Drawing;

    public class EANClass
    {
        private Bitmap saved;
        private string m_csMessage;
        private Graphics m_hDC;
        private int m_nGuardbarHeight = 15;
        private int m_nFinalBarcodePixelWidth;
        /// <summary>
        /// Height in pixels of every bar drawn, set by LoadData.
        /// </summary>
        public int m_nPixelHeight;
        private int m_nNarrowBarPixelWidth;
        /// <summary>
        /// Left edge of the next module to draw. Drawing advances it, so a second DrawBitmap
        /// without a new LoadData continues to the right of the first barcode.
        /// </summary>
        public int m_nStartingXPixel;
        public int m_nStartingYPixel;
        private int m_nSymbology;
        private int m_nWideBarPixelWidth;

        /// <summary>
        /// Sizes are in inches and are multiplied by the surface's dpi, then rounded to the nearest
        /// pixel. For example, at 96 dpi a narrow bar of 0.02 gives 1.92 + 0.5 = 2.42, so 2 pixels,
        /// and a height of 0.5 gives 48 pixels. The Graphics object is kept and drawn on later.
        /// </summary>
        public void LoadData(string csMessage, double dNarrowBar, double dFinalHeight, System.Drawing.Graphics pDC, int nStartingXPixel, int nStartingYPixel, double dRatio)
        {
            int dpiX = 0;
            int dpiY = 0;
            this.m_csMessage = csMessage;
            this.m_nStartingXPixel = nStartingXPixel;
            this.m_nStartingYPixel = nStartingYPixel;
            this.m_hDC = pDC;
            dpiX = (int) this.m_hDC.DpiX;
            dpiY = (int) this.m_hDC.DpiY;
            this.m_nPixelHeight = (int) ((dpiY * dFinalHeight) + 0.5);
            this.m_nNarrowBarPixelWidth = (int) ((dpiX * dNarrowBar) + 0.5);
            this.m_nWideBarPixelWidth = (int) (dRatio * this.m_nNarrowBarPixelWidth);
        }

        /// <summary>
        /// Returns the check digit for 12 digits as a string, or "-1" when the length is not 12 or
        /// any character is not 0–9. Digits at odd 0-based indexes weigh 3 and the rest weigh 1.
        /// For example, "400638133393" gives 23 * 3 + 20 = 89, and the last digit 9 yields 10 - 9 =
        /// 1.
        /// </summary>
        public string yz(string s)
        {
            int num = 0;
            int num2 = 0;
            int num3 = 0;
            string str = "";
            if (s.Length != 12)
            {
                return "-1";
            }
            for (int i = 1; i < s.Length; i += 2)
            {
                if ((s[i] > '9') || (s[i] < '0'))
                {
                    return "-1";
                }
                num += Convert.ToInt16(s.Substring(i, 1));
            }
            num *= 3;
            for (int j = 0; j < s.Length; j += 2)
            {
                if ((s[j] > '9') || (s[j] < '0'))
                {
                    return "-1";
                }
                num2 += Convert.ToInt16(s.Substring(j, 1));
            }
            num3 = num + num2;
            str = Convert.ToString(num3);
            if (str.Length > 1)
            {
                str = str.Substring(str.Length - 1, 1);
            }
            str = Convert.ToString((int) (10 - Convert.ToInt16(str)));
            // A sum ending in 0 gives 10 - 0 = 10, which has two characters and becomes "0". For
            // example, "000000000000" returns "0".
            if (str.Length == 2)
            {
                return "0";
            }
            return str;
        }

        private int CalculateCheckSumDigit()
        {
            int num3;
            int num4 = 0;
            // Sums the first 12 digits by 1-based position from the left; odd ones weigh 1 and even
            // ones 3, as yz does. A 13th digit is not read.
            for (num3 = 12; num3 >= 1; num3--)
            {
                int num = (num3 % 2) == 1 ? (this.m_csMessage[num3 - 1] - '0') : ((this.m_csMessage[num3 - 1] - '0') * 3);
                num4 += num;
            }
            // The outer % 10 turns a remainder of 0 into check digit 0 rather than 10. A sum of 89
            // gives 9, and then 1.
            num4 %= 10;
            return ((10 - num4) % 10);
        }

        public Bitmap DrawBitmap()
        {
            // A quiet zone of nine blank modules, then the start guard. The whole code is 9 + 3 +
            // 42 + 5 + 42 + 3 + 9 = 113 modules wide, for example 226 pixels with 2-pixel modules.
            this.DrawPattern("sssssssss");
            this.DrawPattern("bsb");
            int num;
            // The first digit gets no bars of its own, and only picks the odd or even patterns of
            // the message digits at indexes 2 to 6. For example, '4' gives EOOEE.
            string str = this.RetrieveCountryCodePattern(this.m_csMessage[0] - '0');
            int num2 = this.m_nGuardbarHeight;
            this.m_nGuardbarHeight = 0;
            // The digit at index 1 always uses the odd patterns, so the five letters of the
            // country pattern cover indexes 2 to 6.
            this.DrawPattern(this.RetrieveLeftOddParityPattern(this.m_csMessage[1] - '0'));
            for (num = 2; num < 7; num++)
            {
                if (str[num - 2] == 'O')
                {
                    this.DrawPattern(this.RetrieveLeftOddParityPattern(this.m_csMessage[num] - '0'));
                    continue;
                }
                if (str[num - 2] == 'E')
                {
                    this.DrawPattern(this.RetrieveLeftEvenParityPattern(this.m_csMessage[num] - '0'));
                }
            }
            this.m_nGuardbarHeight = num2;
            // Center guard, between the left half and the right half.
            this.DrawPattern("sbsbs");
            num2 = this.m_nGuardbarHeight;
            this.m_nGuardbarHeight = 0;
            for (num = 7; num < 12; num++)
            {
                this.DrawPattern(this.RetrieveRightPattern(this.m_csMessage[num] - '0'));
            }
            // The final digit is computed from the first twelve, so a 13th character in the
            // message is never drawn.
            this.DrawPattern(this.RetrieveRightPattern(this.CalculateCheckSumDigit()));
            this.m_nGuardbarHeight = num2;
            this.DrawPattern("bsb");
            this.DrawPattern("sssssssss");
            return this.saved;
        }

        private Bitmap DrawPattern(string csPattern)
        {
            int index;
            Graphics graphics = this.m_hDC;
            int nStartingXPixel = this.m_nStartingXPixel;
            Pen pen = new Pen(Color.Black, 1f);
            for (index = 0; index < csPattern.Length; index++)
            {
                // Draws one 1-pixel vertical line per pixel column of a 'b' module. An 's' module
                // is left blank but still takes its width.
                for (nStartingXPixel = this.m_nStartingXPixel; nStartingXPixel < (this.m_nStartingXPixel + this.m_nNarrowBarPixelWidth); nStartingXPixel++)
                {
                    if (csPattern[index] == 'b')
                    {
                        graphics.DrawLine(pen, nStartingXPixel, this.m_nStartingYPixel, nStartingXPixel, this.m_nPixelHeight + this.m_nStartingYPixel);
                    }
                }
                this.m_nStartingXPixel += this.m_nNarrowBarPixelWidth;
            }
            return this.saved;
        }

        /// <summary>
        /// Returns null for any value outside 0–9, including a non-digit character after
        /// subtracting '0'.
        /// </summary>
        private string RetrieveCountryCodePattern(int iNumber)
        {
            switch (iNumber)
            {
                case 0:
                    return "OOOOO";

                case 1:
                    return "OEOEE";

                case 2:
                    return "OEEOE";

                case 3:
                    return "OEEEO";

                case 4:
                    return "EOOEE";

                case 5:
                    return "EEOOE";

                case 6:
                    return "EEEOO";

                case 7:
                    return "EOEOE";

                case 8:
                    return "EOEEO";

                case 9:
                    return "EEOEO";
            }
            return null;
        }

        private string RetrieveLeftEvenParityPattern(int iNumber)
        {
            switch (iNumber)
            {
                case 0:
                    return "sbssbbb";

                case 1:
                    return "sbbssbb";

                case 2:
                    return "ssbbsbb";

                case 3:
                    return "sbssssb";

                case 4:
                    return "ssbbbsb";

                case 5:
                    return "sbbbssb";

                case 6:
                    return "ssssbsb";

                case 7:
                    return "ssbsssb";

                case 8:
                    return "sssbssb";

                case 9:
                    return "ssbsbbb";
            }
            return null;
        }

        private string RetrieveLeftOddParityPattern(int iNumber)
        {
            switch (iNumber)
            {
                case 0:
                    return "sssbbsb";

                case 1:
                    return "ssbbssb";

                case 2:
                    return "ssbssbb";

                case 3:
                    return "sbbbbsb";

                case 4:
                    return "sbsssbb";

                case 5:
                    return "sbbsssb";

                case 6:
                    return "sbsbbbb";

                case 7:
                    return "sbbbsbb";

                case 8:
                    return "sbbsbbb";

                case 9:
                    return "sssbsbb";
            }
            return null;
        }

        /// <summary>
        /// Each right pattern is the odd pattern with 'b' and 's' swapped, and each even pattern is
        /// the right pattern reversed. For digit 0 these are sssbbsb, bbbssbs and sbssbbb.
        /// </summary>
        private string RetrieveRightPattern(int iNumber)
        {
            switch (iNumber)
            {
                case 0:
                    return "bbbssbs";

                case 1:
                    return "bbssbbs";

                case 2:
                    return "bbsbbss";

                case 3:
                    return "bssssbs";

                case 4:
                    return "bsbbbss";

                case 5:
                    return "bssbbbs";

                case 6:
                    return "bsbssss";

                case 7:
                    return "bsssbss";

                case 8:
                    return "bssbsss";

                case 9:
                    return "bbbsbss";
            }
            return null;
        }
    }
}
