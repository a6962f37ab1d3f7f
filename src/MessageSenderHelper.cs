/*
 * Builds and strips NDEA.-prefixed sender and recipient strings, and works out a message direction
 * from a sender string.
 */
using System;

namespace Gallatro.Emcs.Common.Common
{
    public static class MessageSenderHelper
    {
        public static readonly string PolishNDEA = "NDEA.PL";
        public static readonly string NorthernIrelandNDEA = "NDEA.XI";
        private const string NDEA_PREFIX = "NDEA.";

        public static string GetMemberStateCodeFromNdea(string ndeaString)
        {
            // Replace removes every occurrence of the prefix, not only a leading one; NDEA.PL
            // gives PL. A null argument throws.
            return ndeaString.Replace(NDEA_PREFIX, string.Empty);
        }

        public static string CreateRecipientFromMemberStateCode(string countryCode)
        {
            return NDEA_PREFIX + countryCode;
        }

        public static MessageDirection GetFromSender(string messageSender)
        {
            // The exact NDEA.PL match is tested before the country-code prefix test, so it yields
            // EMCS rather than ED. Any other sender that starts with the PL country code yields
            // ED, and everything else yields CD.
            if (messageSender.Equals(PolishNDEA))
                return MessageDirection.EMCS;
            else if (messageSender.StartsWith(CountryCodeHelper.PLCountryCode))
                return MessageDirection.ED;
            return MessageDirection.CD;
        }
    }
}
