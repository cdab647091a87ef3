/*
 * Checks that yz gives the EAN-13 check digit of twelve digits as a string, and "-1" for any other
 * length or a non-digit.
 */
using Super;
using Xunit;

namespace SuperMarket.Tests
{
    public class EANClassTests
    {
        [Fact]
        public void CheckDigitOfTwelveDigits()
        {
            EANClass ean = new EANClass();
            Assert.Equal("1", ean.yz("400638133393"));
            Assert.Equal("0", ean.yz("690123456783"));
        }

        [Fact]
        public void RejectsWrongLengthOrNonDigits()
        {
            EANClass ean = new EANClass();
            Assert.Equal("-1", ean.yz("12345"));
            Assert.Equal("-1", ean.yz("40063813339A"));
        }
    }
}
