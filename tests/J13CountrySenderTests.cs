/*
 * Checks three mappings. CountryCodeHelper parses NDEA recipient codes into country codes, and
 * MessageSenderHelper maps sender identifiers to message directions. MessageDirection must also
 * round-trip through its stored text.
 */
using System;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    public class J13CountrySenderTests
    {
        [Fact]
        public void J13_NdeaCodeToCountry()
        {
            // The prefix is matched ignoring case, so "ndea.pl" gives PL.
            Assert.Equal("PL", CountryCodeHelper.GetCountryCodeByNDEARecipientCode("ndea.pl"));
            Assert.Equal("PL", CountryCodeHelper.PLCountryCode);
            Assert.Equal("Polska", CountryCodeHelper.PolandCode);
        }

        /// <summary>
        /// Each bad code raises ArgumentException whose message ends with the row's text. The rows
        /// cover a wrong prefix, more than one dot, and an unknown country.
        /// </summary>
        [Theory]
        [InlineData("PL.NDEA", "spodziewano sie kodu rozpoczynajacego sie od 'NDEA.'")]
        [InlineData("NDEA.PL.X", "spodziewano sie dokladnie jednej kropki")]
        [InlineData("NDEA.XX", "zawiera nieznany kod kraju 'XX'")]
        public void J13_BadNdeaCodeThrows(string recipient, string error)
        {
            var e = Assert.Throws<ArgumentException>(() => CountryCodeHelper.GetCountryCodeByNDEARecipientCode(recipient));
            Assert.EndsWith(error, e.Message);
        }

        [Fact]
        public void J13_SenderToDirectionAndDirectionToStoredCode()
        {
            Assert.Equal(MessageDirection.EMCS, MessageSenderHelper.GetFromSender(MessageSenderHelper.PolishNDEA));
            // A sender that is not an NDEA code maps to ED; another country's NDEA maps to CD; the
            // Polish NDEA maps to EMCS.
            Assert.Equal(MessageDirection.ED, MessageSenderHelper.GetFromSender("PL00000000123"));
            Assert.Equal(MessageDirection.CD, MessageSenderHelper.GetFromSender("NDEA.DE"));
            Assert.Equal("XI", MessageSenderHelper.GetMemberStateCodeFromNdea(MessageSenderHelper.NorthernIrelandNDEA));
            Assert.Equal("NDEA.DE", MessageSenderHelper.CreateRecipientFromMemberStateCode("DE"));

            foreach (MessageDirection direction in Enum.GetValues(typeof(MessageDirection)))
            {
                // Every direction must survive the round trip through its stored text.
                Assert.Equal(direction, MessageDirectionHelper.GetMessageDirection(MessageDirectionHelper.GetDbMessageDirection(direction)));
            }
            Assert.Equal("EMCS", MessageDirectionHelper.GetDbMessageDirection(MessageDirection.EMCS));
            Assert.Equal(MessageDirection.EMCS, MessageDirectionHelper.GetMessageDirection("cd"));
        }
    }
}
