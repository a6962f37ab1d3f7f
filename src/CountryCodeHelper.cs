/*
 * Maps two-letter country codes, held as a private enum, to country display names and checks codes
 * from other parts of the program against that enum. A recipient code of the form NDEA.<code> is
 * split to a country code, which is accepted only if it names an enum member exactly.
 * IsValidCountryCode adds switches that can reject GB and XI. The name dictionary is filled by a
 * static field initializer and PolandCode reads it, so that field must stay declared below
 * countryNames.
 */
using System;
using System.Collections.Generic;

namespace Gallatro.Emcs.Common.Common
{
    public static class CountryCodeHelper
    {
        /// <summary>
        /// Holds the enum member's name, "PL", not the country name; PolandCode holds the name.
        /// </summary>
        public static readonly string PLCountryCode = CountryCode.PL.ToString();

        /// <summary>
        /// Member names double as the accepted code strings, because lookups go through
        /// Enum.IsDefined and Enum.Parse, which match names case-sensitively.
        /// </summary>
        private enum CountryCode
        {
            AT, BE, BG, CY, CZ, DE, DK, EE, EL, ES, FI, FR, GB, HR, HU, IE, IT, LT, LU, LV, MT, NL, PL, PT, RO, SE, SI, SK, XI
        };

        private static Dictionary<CountryCode, string> countryNames = RegisterCountries();

        private static Dictionary<CountryCode, string> RegisterCountries()
        {
            var dict = new Dictionary<CountryCode, string>
            {
                {CountryCode.AT, "Austria"},
                {CountryCode.BE, "Belgia"},
                {CountryCode.BG, "Bułgaria"},
                {CountryCode.CY, "Cypr"},
                {CountryCode.DK, "Dania"},
                {CountryCode.EE, "Estonia"},
                {CountryCode.FI, "Finlandia"},
                {CountryCode.FR, "Francja"},
                {CountryCode.EL, "Grecja"},
                {CountryCode.ES, "Hiszpania"},
                {CountryCode.NL, "Holandia"},
                {CountryCode.IE, "Irlandia"},
                {CountryCode.LT, "Litwa"},
                {CountryCode.LU, "Luksemburg"},
                {CountryCode.LV, "Łotwa"},
                {CountryCode.MT, "Malta"},
                {CountryCode.DE, "Niemcy"},
                {CountryCode.PL, "Polska"},
                {CountryCode.PT, "Portugalia"},
                {CountryCode.CZ, "Republika Czeska"},
                {CountryCode.RO, "Rumunia"},
                {CountryCode.SE, "Szwecja"},
                {CountryCode.SK, "Słowacja"},
                {CountryCode.SI, "Słowenia"},
                {CountryCode.HU, "Węgry"},
                {CountryCode.GB, "Wielka Brytania"},
                {CountryCode.IT, "Włochy"},
                {CountryCode.HR, "Chorwacja"},
                {CountryCode.XI, "Irlandia Północna"},
            };

            return dict;
        }

        private static string GetCountryName(CountryCode code)
        {
            return countryNames[code];
        }

        /// <summary>
        /// Static initializers run in declaration order, so this works only because countryNames is
        /// assigned above; moved higher, it would index a null dictionary during type
        /// initialization.
        /// </summary>
        public static readonly string PolandCode = GetCountryName(CountryCode.PL);

        /// <summary>
        /// Example: "ndea.pl" is uppercased to "NDEA.PL", split into "NDEA" and "PL", and "PL" is
        /// returned. "NDEA.PL.X" splits into three parts and throws, as does "NDEA.QQ" for an
        /// unknown code. A returned code is always uppercase.
        /// </summary>
        public static string GetCountryCodeByNDEARecipientCode(string messageRecipient)
        {
            if (String.IsNullOrEmpty(messageRecipient) || !messageRecipient.ToUpper().StartsWith("NDEA."))
            {
                throw new ArgumentException("Nieprawidlowy kod odbiorcy '" + (messageRecipient == null ? ">null<" : messageRecipient) + "' spodziewano sie kodu rozpoczynajacego sie od 'NDEA.'");
            }

            string messageRecipientUpper = messageRecipient.ToUpper();
            string[] splitted = messageRecipientUpper.Split('.');

            string code;
            if (splitted.Length == 2)
            {
                code = splitted[1];
            }
            else
            {
                throw new ArgumentException("Kod odbiorcy '" + messageRecipient + "' zawiera nieprawidlowa liczbe znakow '.' (kropka) spodziewano sie dokladnie jednej kropki");
            }

            if (IsKnownCountryCode(code))
            {
                return code;
            }

            throw new ArgumentException("Kod odbiorcy '" + messageRecipient + "' zawiera nieznany kod kraju '" + code + "'");
        }

        internal static bool IsKnownCountryCode(string countryCode)
        {
            return Enum.IsDefined(typeof(CountryCode), countryCode);
        }

        /// <summary>
        /// A null options dictionary means no switches, so every code passes. Otherwise the code is
        /// parsed to the enum first, so an unknown or lower-case code throws instead of returning
        /// false. Only GB with "brexit" set true, or XI with "XI" set true, is rejected.
        /// </summary>
        internal static bool IsValidCountryCode(string countryCode, Dictionary<string, bool> disableOptions)
        {
            if (disableOptions == null)
            {
                return true;
            }

            var countryEnum = GetCountryCode(countryCode);

            if (countryEnum == CountryCode.GB && disableOptions.ContainsKey("brexit") && disableOptions["brexit"])
            {
                return false;
            }
            if (countryEnum == CountryCode.XI && disableOptions.ContainsKey("XI") && disableOptions["XI"])
            {
                return false;
            }

            return true;
        }

        private static CountryCode GetCountryCode(string value)
        {
            return (CountryCode)Enum.Parse(typeof(CountryCode), value);
        }
    }
}
