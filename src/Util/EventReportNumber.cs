/*
 * Holds a 16-character event report number laid out as two-letter country, two-character year, the
 * fixed sign "Z", a ten-character unique number and one check digit. A string given to the
 * constructor is checked by Validate and split into the part fields. Building from parts rebuilds
 * the number through Generate after each setter. Failures raise ArcNumberException, the exception
 * type declared beside ArcNumber.
 */
using System;
using System.Text;
using System.Linq;
using System.Collections.Generic;

namespace Gallatro.Emcs.Common.Common.Util
{
    public class EventReportNumber 
    {
        const string FIXED_SIGN = "Z";

        private string m_uniqueNumber, m_countryCode, m_number;
        private int m_year;
        private string m_validationError;

        public EventReportNumber(string ern):this(ern, false)
        {
        }

        /// <summary>
        /// Must be set before Number is assigned, as the constructor below does, because
        /// ValidateAndSetProperties passes it to Validate.
        /// </summary>
        private bool skipControlValidation = false;
        public EventReportNumber(string ern, bool skipControlValidation)
        {
            this.skipControlValidation = skipControlValidation;
            Number = ern;
        }

        /// <summary>
        /// Nothing here validates; the number is rebuilt after each of the three setters and holds
        /// all parts only once Year is set.
        /// </summary>
        public EventReportNumber(string uniqueNumber, string countryCode, DateTime year)
        {
            UniqueNumber = uniqueNumber;
            CountryCode = countryCode;
            Year = year.Year;
        }

        public int Year
        {
            get
            {
                return m_year;
            }
            set
            {
                m_year = value;
                Generate();
            }
        }

        public string CountryCode
        {
            get
            {
                return m_countryCode;
            }
            set
            {
                m_countryCode = value;
                Generate();

            }
        }

        public string UniqueNumber
        {
            get
            {
                return m_uniqueNumber;
            }
            set
            {
                // Ten characters, which Generate places after the "Z" at indexes 5 to 14.
                if (value.Length == 10)
                {
                    m_uniqueNumber = value;
                    Generate();
                }
                else
                    throw new ArcNumberException("Niepoprawna długość Niepowtarzalnego kodu");
            }
        }

        public int ControlNumber
        {
            get;
            private set;
        }

        public string Number
        {
            get
            {
                return m_number;
            }
            set
            {
                if (ValidateAndSetProperties(value))
                    this.m_number = value;
                else
                    throw new ArcNumberException("Nieudana walidacja - niepoprawne dane (" + m_validationError + ")");
            }
        }

        /// <summary>
        /// Unlike the ARC and delivery document numbers, there is no future-year limit, and the
        /// year need not be numeric.
        /// </summary>
        public static bool Validate(string ern, bool skipControlValidation, out string validationError, Dictionary<string, bool> disableOptions = null)
        {
            validationError = string.Empty;

            if (string.IsNullOrEmpty(ern))
            {
                validationError = "String passed to validation was " + (ern == null ? "null" : "empty");
                return false;
            }

            if (ern.Length != 16)
            {
                validationError = string.Format("Event Report Number length wasn't equal to 16 (it was {0} instead)", ern.Length);
                return false;
            }

            var countryCode = ern.Substring(0, 2);
            if (!CountryCodeHelper.IsKnownCountryCode(countryCode))
            {
                validationError = "Country code on first 2 chars ('" + countryCode + "') is not known";
                return false;
            }

            // The code must pass both the known-country check and IsValidCountryCode with the
            // caller's disableOptions; the overloads below pass none.
            if (!CountryCodeHelper.IsValidCountryCode(countryCode, disableOptions))
            {
                validationError = "Country code on first 2 chars ('" + countryCode + "') is not supported";
                return false;
            }

            if (ern.Substring(4, 1) != FIXED_SIGN)
            {
                validationError = "Fifth char ('" + ern.Substring(4, 1) + "') is not '" + FIXED_SIGN + "'";
                return false;
            }

            var yearValue = ern.Substring(2, 2);
            int year;
            // A numeric year is reformatted and padded back to two digits, so "07" stays "07"; a
            // non-numeric year is kept as written and enters the check digit through its table
            // values.
            var yearString = int.TryParse(yearValue, out year) ? year.ToString() : yearValue;

            // Takes characters 4 to 14, the "Z" and the unique number, so the digit input is the
            // first 15 characters in Generate's order.
            var fixedValue = ern.Substring(4, 11);
            StringBuilder noControlNumber = new StringBuilder();
            noControlNumber.Append(countryCode);
            noControlNumber.Append(yearString.PadLeft(2, '0'));
            noControlNumber.Append(fixedValue);

            if (!skipControlValidation)
            {
                //Validate Control Number
                var calculatedControlNumeral = Util.ControlNumber.CalculateControlNumeral(noControlNumber.ToString());
                // The digit is compared as text with the last character, so a non-digit there
                // simply fails the comparison.
                if (calculatedControlNumeral.ToString() != ern.Substring(15, 1))
                {
                    validationError = string.Format(
                        "Computed control number('{0}') was not equal to last char of given Event Report Number. Original Event Report Number:'{1}', parsed Event Report Number:'{2}{3}'",
                        calculatedControlNumeral, ern, noControlNumber, calculatedControlNumeral);
                    return false;
                }
            }
            else
            {
                // With the check skipped, the last character still has to be a digit 0 to 9.
                if (!int.TryParse(ern.Substring(15, 1), out var documentControlNumeral))
                {
                    validationError = string.Format(
                        "Computed control number('{0}') was not equal to last char of given Event Report Number. Original Event Report Number:'{1}', parsed Event Report Number:'{2}{3}'",
                        documentControlNumeral, ern, noControlNumber, documentControlNumeral);
                    return false;
                }
            }

            return true;
        }

        public static bool Validate(string ern, out string validationError)
        {
            return Validate(ern, false, out validationError);
        }
        public static bool Validate(string ern)
        {
            string dummy;
            return Validate(ern, out dummy);
        }

        #region Private methods
        private void Generate()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(CountryCode);
            sb.Append(PadYear(Year % 100));
            sb.Append(FIXED_SIGN);

            sb.Append(UniqueNumber);
            // ControlNumber is set inside the Append call: the digit is computed over the first 15
            // characters and then appended as the 16th.
            sb.Append(ControlNumber = Util.ControlNumber.CalculateControlNumeral(sb.ToString()));

            m_number = sb.ToString();
        }

        private string PadYear(int year)
        {
            return year.ToString().PadLeft(2, '0');
        }
        private bool ValidateAndSetProperties(string ern)
        {
            if (!Validate(ern,skipControlValidation, out m_validationError)) return false;

            m_countryCode = ern.Substring(0, 2);
            int year;
            // A non-numeric year that passed Validate falls back to the current UTC year; "24"
            // becomes 2024.
            m_year = int.TryParse(ern.Substring(2, 2), out year) ? 2000 + year : DateTime.UtcNow.Year;
            // Starts at index 5 to step over the "Z" at index 4.
            m_uniqueNumber = ern.Substring(5, 10);
            ControlNumber = int.Parse(ern.Substring(15, 1));
            return true;
        }
        #endregion
    }
}
