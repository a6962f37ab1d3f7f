/*
 * Tests hex conversion both ways, decimal parsing that accepts a comma or a dot under the current
 * culture, and the version text.
 */
using System.Globalization;
using System.Threading;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    public class J22ConverterTests
    {
        [Fact]
        public void J22_HexBothWays()
        {
            // Output is upper case and keeps the leading zero byte; lower-case input is accepted.
            Assert.Equal("00AF10", HexConverter.ByteArrayToHex(new byte[] { 0x00, 0xAF, 0x10 }));
            Assert.Equal(new byte[] { 0x00, 0xAF, 0x10 }, HexConverter.HexToByteArray("00af10"));
        }

        [Fact]
        public void J22_DecimalsWithCommaAndDot()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            // The culture is per thread and is restored in finally, so later tests on the same
            // thread are not affected.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                decimal value;
                Assert.True(NumberUtil.TryParseDecimal("1,5", out value));
                Assert.Equal(1.5m, value);
                Assert.True(NumberUtil.TryParseDecimal("-2.25", out value));
                Assert.Equal(-2.25m, value);
                // With "," given as the separator, the dot form is refused.
                Assert.False(NumberUtil.TryParseDecimal("2.25", ",", out value));
                Assert.False(NumberUtil.TryParseDecimal("1x5", out value));
                // A failed parse leaves 0 in the out value.
                Assert.Equal(0m, value);

                // Where the comma is the group separator, "1,5" is still one and a half, not 15.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Assert.True(NumberUtil.TryParseDecimal("1,5", out value));
                Assert.Equal(1.5m, value);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void J22_VersionText()
        {
            Assert.Equal("1.0.0", VersionHelper.GetGlobalVersion());
        }
    }
}
