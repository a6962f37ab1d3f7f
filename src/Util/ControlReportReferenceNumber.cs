/*
 * Builds, parses and checks 16-character control report reference numbers. Each number is a
 * two-letter country code, a two-digit year, the fixed sign "K", a 10-character unique number and
 * one control digit computed over the first 15 characters. Setting Year, CountryCode or
 * UniqueNumber regenerates the whole number. Setting Number validates a given string and splits it
 * into those fields without regenerating it. The static Validate overloads run the same checks
 * without creating an object.
 */
using System;
using System.Text;

namespace Gallatro.Emcs.Common.Common.Util
{
    public class ControlReportReferenceNumber
    {
        private const string FIXED_SIGN = "K";

        private string m_uniqueNumber;
        private string m_countryCode; //2 char country code
        private int m_year; // 4 digit year
        private string m_number; //full CRRN
        private string m_validationError; //error info

        public ControlReportReferenceNumber(string crrn)
            : this(crrn, false)
        {
            
        }

        /// <summary>
        /// When true, parsing only checks that the last character is a digit; it does not compare
        /// it with the computed control digit.
        /// </summary>
        private bool skipControlValidation = false;

        public ControlReportReferenceNumber(string crrn, bool skipControlValidation)
        {
            this.skipControlValidation = skipControlValidation;
            Number = crrn;
        }

        /// <summary>
        /// Each setter calls Generate, so the first two calls build numbers from fields that are
        /// still unset. Only after Year is assigned does m_number hold the full value. Only the
        /// year part of the DateTime is used.
        /// </summary>
        public ControlReportReferenceNumber(string uniqueNumber, string countryCode, DateTime year)
        {
            UniqueNumber = uniqueNumber;
            CountryCode = countryCode;
            Year = year.Year;
        }

        public int Year
        {
            get { return m_year; }
            set
            {
                m_year = value;
                Generate();
            }
        }

        public string CountryCode
        {
            get { return m_countryCode; }
            set
            {
                m_countryCode = value;
                Generate();
            }
        }

        public string UniqueNumber
        {
            get { return m_uniqueNumber; }
            set
            {
                // A null value throws NullReferenceException here, and any length other than 10
                // throws before the field changes.
                if (value.Length == 10)
                {
                    m_uniqueNumber = value;
                    Generate();
                }
                else throw new ArcNumberException("Niepoprawna długość Niepowtarzalnego kodu");
            }
        }

        public int ControlNumber { get; private set; }
    
        public string Number
        {
            get { return m_number; }
            set
            {
                // On failure no field changes, and the reason Validate gave goes into the
                // exception message.
                if (ValidateAndSetProperties(value))
                {
                    m_number = value;
                }
                else
                    throw new ArcNumberException("Nieudana walidacja - niepoprawne dane (" + m_validationError + ")");
            }
        }

        public static bool Validate(string crrn, bool skipControlValidation, out string validationError)
        {
            validationError = string.Empty;
            if (string.IsNullOrEmpty(crrn))
            {
                validationError = "String passed to validation was " + (crrn == null ? "null" : "empty");
                return false;
            }
            if (crrn.Length != 16)
            {
                validationError = string.Format("Control Report Reference Number length wasn't equal to 16 (it was {0} instead)", crrn.Length);
                return false;
            }
            // The country code must be an exact, upper-case member name of the country enum.
            string countryCode = crrn.Substring(0, 2);
            if (!CountryCodeHelper.IsKnownCountryCode(countryCode))
            {
                validationError = "Country code on first 2 chars ('" + countryCode + "') is not known";
                return false;
            }

            string yearString = null;
            int supposedYear;
            // A numeric year is reformatted and padded back to two digits below, so "07" becomes 7
            // and then "07" again. A non-numeric pair is passed through unchanged.
            if (int.TryParse(crrn.Substring(2, 2), out supposedYear))
            {
                yearString = supposedYear.ToString();
            }
            else
            {
                yearString = crrn.Substring(2, 2);
            }

            // The 11 characters from index 4 include the fixed-sign position, so the checksum
            // input is the first 15 characters of the number.
            string uniqueNumber = crrn.Substring(4, 11);

            var numberValidation = new StringBuilder();
            numberValidation.Append(countryCode);
            numberValidation.Append(yearString.PadLeft(2, '0'));
            numberValidation.Append(uniqueNumber);

            string supposedControlNumberString = crrn.Substring(15, 1);

            int calculatedControlNumber;
            if (!skipControlValidation)
            {
                calculatedControlNumber = Util.ControlNumber.CalculateControlNumeral(numberValidation.ToString());
                if (calculatedControlNumber.ToString() != supposedControlNumberString)
                {
                    validationError = string.Format(
                        "Computed control number('{0}') was not equal to last char of given Control Report Reference Number. Original Control Report Reference Number:'{1}', parsed Control Report Reference Number:'{2}{3}'",
                        calculatedControlNumber, crrn, numberValidation, calculatedControlNumber);
                    return false;
                }
            }
            else
            {
                if (!int.TryParse(supposedControlNumberString, out calculatedControlNumber))
                {
                    validationError = string.Format(
                        "Computed control number('{0}') was not equal to last char of given Control Report Reference Number. Original Control Report Reference Number:'{1}', parsed Control Report Reference Number:'{2}{3}'",
                        calculatedControlNumber, crrn, numberValidation, calculatedControlNumber);
                    return false;
                }
            }

            return true;
        }

        public static bool Validate(string crrn, out string validationError)
        {
            return Validate(crrn, false, out validationError);
        }

        public static bool Validate(string crrn)
        {
            string _;
            return Validate(crrn, out _);
        }

        private void Generate()
        {
            var crrn = new StringBuilder();
            crrn.Append(CountryCode);
            // Year 2024 gives 24, and 2005 gives 5, which is padded to "05", so the year takes two
            // characters.
            crrn.Append(PadYear(Year%100));
            crrn.Append(FIXED_SIGN);
            crrn.Append(UniqueNumber);
            // The control digit is computed from the 15 characters built so far and appended as
            // the 16th.
            ControlNumber = Util.ControlNumber.CalculateControlNumeral(crrn.ToString());
            crrn.Append(ControlNumber);

            m_number = crrn.ToString();
        }

        private string PadYear(int year)
        {
            return year.ToString().PadLeft(2, '0');
        }

        private bool ValidateAndSetProperties(string crrn)
        {
            if (!Validate(crrn, skipControlValidation, out m_validationError))
                return false;

            m_countryCode = crrn.Substring(0, 2);
            int yearSupposed;
            // The two-digit year is read as 20xx, so "24" gives 2024. If the pair is not numeric,
            // the current UTC year is used.
            m_year = int.TryParse(crrn.Substring(2, 2), out yearSupposed) ? (2000 + yearSupposed) : DateTime.UtcNow.Year;
            // Starts at index 5 to skip the fixed sign at index 4.
            m_uniqueNumber = crrn.Substring(5, 10);
            ControlNumber = int.Parse(crrn.Substring(15, 1));
            return true;
        }
    }
}
