/*
 * Holds a 21-character delivery document number laid out as two-digit year, two-letter country,
 * the fixed code "DD", a six-character customs code, an eight-character unique number and one
 * check digit. It can be built from a full string, which Validate checks and then splits into the
 * part fields. It can also be built from its parts, and each part setter rebuilds the whole number
 * through Generate. The static Validate overloads also work on their own. A failed construction or
 * a wrong part length raises DDArcNumberException.
 */
using System;
using System.Text;

namespace Gallatro.Emcs.Common.Common.Util
{
    /// <summary>
    /// Raised by the length-checking setters, and by the Number setter when validation fails with
    /// the error text in its message.
    /// </summary>
    public class DDArcNumberException : Exception
    {
        public DDArcNumberException()
            : base()
        {

        }
        public DDArcNumberException(string message)
            : base(message)
        {

        }

        public DDArcNumberException(string message, Exception innerException)
            :base(message, innerException)
        {

        }
    }

    public class DDArcNumber
    {
        private const string DDARC_CODE = "DD";

        /// <summary>
        /// The parts of the number and the full string; m_number is replaced only by Generate or by
        /// a successful Number assignment.
        /// </summary>
        private string m_uniqueNumber, m_customsCode, m_countryCode, m_number;
        private int m_year;

        /// <summary>
        /// Read on every Number assignment; when true, Validate runs in basic mode.
        /// </summary>
        private bool m_skipControlValidation;
        private string m_validationError;

        public DDArcNumber(string ddArc) : this(ddArc, false)
        {
        }

        /// <summary>
        /// Stored first because the Number assignment that follows validates with it.
        /// </summary>
        public DDArcNumber(string ddArc, bool skipControlValidation)
        {
            this.m_skipControlValidation = skipControlValidation;
            Number = ddArc;
        }

        /// <summary>
        /// Konstruktor używający wyłącznie modułów numeru dok. dostawy do jego stworzenia
        /// </summary>
        /// <param name="customsCode"></param>
        /// <param name="uniqueNumber"></param>
        /// <param name="countryCode"></param>
        /// <param name="ddArcYear"></param>
        public DDArcNumber(string customsCode, string uniqueNumber, string countryCode, DateTime ddArcYear)
        {
            // Each setter calls Generate, so the number is rebuilt four times; only the last pass,
            // after Year is set, holds every part, and earlier passes run with the remaining parts
            // null or zero. Nothing here calls Validate.
            CustomsCode = customsCode;
            UniqueNumber = uniqueNumber;
            CountryCode = countryCode;
            Year = ddArcYear.Year;
        }

        public string DDArcCode
        {
            get
            {
                return DDARC_CODE;
            }
        }


        /// <summary>
        /// Stored as a full year, but Generate uses only Year % 100, so 2024 and 1924 both give
        /// "24".
        /// </summary>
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

        public string CustomsCode
        {
            get
            {
                return m_customsCode;
            }
            set
            {
                // A value that isn't exactly six characters long throws before anything is stored,
                // so the earlier code and number stay as they were.
                if (value.Length == 6)
                {
                    m_customsCode = value;
                    Generate();
                }
                else
                    throw new DDArcNumberException("Niepoprawna długość kodu urzędu celnego");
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
                if (value.Length == 8)
                {
                    m_uniqueNumber = value;
                    Generate();
                }
                else
                    throw new DDArcNumberException("Niepoprawna długość Niepowtarzalnego kodu");
            }
        }

        public int ControlNumber
        {
            get;
            private set;
        }

        /// <summary>
        /// Assigning a string validates it, splits it into the part fields and keeps it verbatim,
        /// including its own last digit, instead of regenerating it.
        /// </summary>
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
                    throw new DDArcNumberException("Nieudana walidacja - niepoprawne dane (" + m_validationError + ")");
            }
        }

        public bool IsDomestic
        {
            get
            {
                return CountryCode == CountryCodeHelper.PLCountryCode;
            }
        }

        /// <summary>
        /// The length and the numeric year are checked in every mode; basicValidationOnly leaves
        /// out the future-year check and the check digit.
        /// </summary>
        public static bool Validate(string ddArc, bool basicValidationOnly, out string validationError)
        {
            validationError = string.Empty;

            StringBuilder noControlNumber = new StringBuilder();

            if (string.IsNullOrEmpty(ddArc))
            {
                validationError = "String passed to validation was " + (ddArc == null ? "null" : "empty");
                return false;
            }

            if (ddArc.Length != 21)
            {
                validationError = string.Format("DDARC length wasn't equal to 21 (it was {0} instead)", ddArc.Length);
                return false;
            }

            // extract the first two characters, they should be a valid numeric year code
            string yearValue = ddArc.Substring(0, 2);
            int year = 0;
            if (!int.TryParse(yearValue, out year))
            {
                validationError = "First two chars('" + yearValue + "') was not a number";
                return false;
            }

            //extract document code
            string documentCode = ddArc.Substring(4, 2);

            // Checked before the country code, so a string whose "DD" part is wrong reports this
            // error even when its country is also unknown.
            if (!documentCode.Equals(DDARC_CODE))
            {
                validationError = "Delivery Document identification code invalid. Code is: '" + documentCode + "'. 'DD' value is the proper one";
                return false;
            }


            //extract country code
            string countryCode = ddArc.Substring(2, 2);
            if (!CountryCodeHelper.IsKnownCountryCode(countryCode))
            {
                validationError = "Country code (third and fourth chars: '" + countryCode + "') is not known";
                return false;
            }

            if (!basicValidationOnly)
            {
                //year should be less than or equal to the curernt year
                int currentYear = (DateTime.UtcNow.Year % 100);
                // Only the last two digits of the current UTC year are compared, so in 2024 a year
                // of "25" or "99" is rejected and "24" passes.
                if (year > currentYear)
                {
                    validationError = string.Format("Year coded in first two chars('{0}') was greater than current year('{1}')", year, currentYear);
                    return false;
                }

                //extract the uniqueCodeNumber, anything should be acceptable here

                string uniqueCodeNumber = ddArc.Substring(6, 6);
                string uniqueMessageNumber = ddArc.Substring(12, 8);

                // Rebuilds the 20 characters before the digit, in Generate's order, so the
                // computed digit can be compared with the 21st character.
                noControlNumber.Append(year.ToString().PadLeft(2, '0'));
                noControlNumber.Append(countryCode);
                noControlNumber.Append(documentCode);
                noControlNumber.Append(uniqueCodeNumber);
                noControlNumber.Append(uniqueMessageNumber);

                // Years 00 to 11 drop to basic mode only after the future-year check has passed,
                // so their check digit is never verified.
                if (year < 12)
                {
                    basicValidationOnly = true;
                }
            }

            // In basic mode the last character only has to parse as an int, which for a single
            // character means a digit 0 to 9.
            string documentControlNumeralStr = ddArc.Substring(20, 1);


            if (!basicValidationOnly)
            {
                //Validate Control Number
                var calculatedControlNumeral = Util.ControlNumber.CalculateControlNumeral(noControlNumber.ToString());
                int documentControlNumeral = 0;
                if (!int.TryParse(documentControlNumeralStr, out documentControlNumeral))
                {
                    validationError = "Control number('" + documentControlNumeralStr + "') could not be parsed. Original DDARC:'" + ddArc + "'";
                    return false;
                }
                if (calculatedControlNumeral != documentControlNumeral)
                {
                    validationError = string.Format("Computed control number('{0}') was not equal to last char of given DDARC. Original DDARC:'{1}', parsed DDARC:'{2}{3}'", calculatedControlNumeral, ddArc, noControlNumber, calculatedControlNumeral);
                    return false;
                }
            }
            else
            {
                if (!int.TryParse(documentControlNumeralStr, out var documentControlNumeral))
                {
                    validationError = string.Format("Computed control number('{0}') was not equal to last char of given DDARC. Original DDARC:'{1}', parsed DDARC:'{2}{3}'", documentControlNumeral, ddArc, noControlNumber, documentControlNumeral);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The two-argument overload runs the full check: the future-year limit and, for years 12
        /// and later, the check digit.
        /// </summary>
        public static bool Validate(string ddArc, out string validationError)
        {
            return Validate(ddArc, false, out validationError);
        }
        public static bool Validate(string ddArc)
        {
            string dummy;
            return Validate(ddArc, out dummy);
        }

        #region Private methods
        /// <summary>
        /// Appends year, country, "DD", customs code and unique number, computes the digit over
        /// that body, and appends the digit, setting ControlNumber and m_number together.
        /// </summary>
        private void Generate()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(PadYear(Year % 100));
            sb.Append(CountryCode);
            sb.Append(DDArcCode);
            sb.Append(CustomsCode);
            sb.Append(UniqueNumber);

            ControlNumber = Util.ControlNumber.CalculateControlNumeral(sb.ToString());

            sb.Append(ControlNumber);

            m_number = sb.ToString();

        }

        private string PadYear(int year)
        {
            // A single-digit year gets a leading zero, so 7 becomes "07".
            return year.ToString().PadLeft(2, '0');
        }
        private bool ValidateAndSetProperties(string ddArcnumber)
        {
            // Validation fills m_validationError, which the Number setter puts into its exception
            // message when this returns false.
            if (!Validate(ddArcnumber, m_skipControlValidation, out m_validationError)) return false;

            // The fields are written directly rather than through the properties, so Generate
            // doesn't run and replace the given string; a "24" prefix becomes 2024.
            m_year = 2000 + int.Parse(ddArcnumber.Substring(0, 2));
            m_countryCode = ddArcnumber.Substring(2, 2);
            m_customsCode = ddArcnumber.Substring(6, 6);
            m_uniqueNumber = ddArcnumber.Substring(12, 8);
            // Validate has already required a digit here in both modes, so int.Parse cannot fail.
            ControlNumber = int.Parse(ddArcnumber.Substring(20, 1));
            return true;
        }
        #endregion
    }
}
