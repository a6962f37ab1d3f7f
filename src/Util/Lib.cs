/*
 * Holds a 21-character ARC number laid out as two-digit year, two-letter country, six-character
 * customs code, nine-character unique number, one-character submission type and one check digit. A
 * string given to the constructor passes through Validate, which can take country options, before
 * it is split into the part fields. Building from parts rebuilds the number through Generate after
 * every setter. The check digit is always generated. It is verified only in full mode, for years
 * from 12, and for the country equal to PLCountryCode. Failures raise ArcNumberException.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Gallatro.Emcs.Common.Common.Util
{
    /// <summary>
    /// Carries the length or validation error text from the setters below.
    /// </summary>
    public class ArcNumberException : Exception
    {
        public ArcNumberException()
            : base()
        {

        }
        public ArcNumberException(string message)
            : base(message)
        {

        }

        public ArcNumberException(string message, Exception innerException)
            :base(message, innerException)
        {

        }
    }

    public class ArcNumber
    {
        private string m_uniqueNumber, m_customsCode, m_countryCode, m_submissionTypeCode, m_number;
        private int m_year;

        /// <summary>
        /// Set only by the string constructors, and read again whenever Number is assigned later.
        /// </summary>
        private bool skipControlValidation;
        private string m_validationError;
        private Dictionary<string, bool> disableOptions;

        /// <summary>
        /// Konstruktor używający numeru ARC do jego stworzenia
        /// </summary>
        /// <param name="_ARC"></param>
        public ArcNumber(string _ARC, Dictionary<string, bool> disableOptions = null) : this(_ARC, false, disableOptions)
        {
        }

        /// <summary>
        /// Konstruktor używający numeru ARC do jego stworzenia
        /// </summary>
        /// <param name="_ARC"></param>
        public ArcNumber(string _ARC, bool skipControlValidation, Dictionary<string, bool> disableOptions = null)
        {
            // Both are stored before Number is assigned, since the Number setter validates with
            // them.
            this.skipControlValidation = skipControlValidation;
            this.disableOptions = disableOptions;
            Number = _ARC;
        }

        /// <summary>
        /// Konstruktor używający wyłącznie modułów ARCa do jego stworzenia
        /// </summary>
        /// <param name="customsCode"></param>
        /// <param name="uniqueNumber"></param>
        /// <param name="submissionTypeCode"></param>
        /// <param name="countryCode"></param>
        /// <param name="arcYear"></param>
        public ArcNumber(string customsCode, string uniqueNumber, string submissionTypeCode, string countryCode, DateTime arcYear)
        {
            // No validation runs here and disableOptions stays null; each setter calls Generate,
            // so Number holds all parts only after Year, the last one, is set.
            CustomsCode = customsCode;
            UniqueNumber = uniqueNumber;
            SubmissionTypeCode = submissionTypeCode;
            CountryCode = countryCode;
            Year = arcYear.Year;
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

        public string CustomsCode
        {
            get
            {
                return m_customsCode;
            }
            set
            {
                // A wrong length throws before anything is stored, so the earlier code and number
                // remain.
                if (value.Length == 6)
                {
                    m_customsCode = value;
                    Generate();
                }
                else
                    throw new ArcNumberException("Niepoprawna długość Kodu urzędu celnego");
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
                if (value.Length == 9)
                {
                    m_uniqueNumber = value;
                    Generate();
                }
                else
                    throw new ArcNumberException("Niepoprawna długość Niepowtarzalnego kodu");
            }
        }

        public string SubmissionTypeCode
        {
            get
            {
                return m_submissionTypeCode;
            }
            set
            {
                if (value.Length == 1)
                {
                    m_submissionTypeCode = value;
                    Generate();
                }
                else
                    throw new ArcNumberException("Niepoprawna długość Kodu typu zgłoszenia");
            }
        }

        public int ControlNumber
        {
            get;
            private set;
        }

        /// <summary>
        /// Assigning validates with the stored flag and options, splits the string into the part
        /// fields and keeps it as given, including its own last digit.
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
                    throw new ArcNumberException("Nieudana walidacja - niepoprawne dane (" + m_validationError+")");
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
        /// True when the submission type, the second-to-last character, is "P".
        /// </summary>
        public bool IsSimplifiedDocument
        {
            get
            {
                return ArcNumber.IsEsad(Number);
            }
        }

        public static bool IsEsad(string arc)
        {
            // Reads the character at Length - 2, which for a valid 21-character ARC is the
            // submission type at index 19.
            return !string.IsNullOrWhiteSpace(arc) && arc.Substring(arc.Length - 2, 1) == "P";
        }
        
        public static bool Validate(string arc, bool basicValidationOnly, out string validationError, Dictionary<string, bool> disableOptions = null)
        {
            validationError = string.Empty;

            StringBuilder noControlNumber = new StringBuilder();

            if (string.IsNullOrEmpty(arc))
            {
                validationError = "Ciąg przekazany do walidacji jest " + (arc == null ? "null" : "pusty");
                return false;
            }

            // The length is checked first, so every fixed Substring offset below stays inside the
            // string.
            if (arc.Length != 21)
            {
                validationError = string.Format("Długość ARC nie jest równa 21 (długość sprawdzanego ciągu wynosi {0})", arc.Length);
                return false;
            }

            // extract the first two characters, they should be a valid numeric year code
            string yearValue = arc.Substring(0, 2);
            int year = 0;
            if (!int.TryParse(yearValue, out year))
            {
                validationError = "Pierwsze dwa znaki('" + yearValue + "') nie są liczbą";
                return false;
            }

            //extract the country code
            string countryCode = arc.Substring(2, 2);
            if (!CountryCodeHelper.IsKnownCountryCode(countryCode))
            {
                validationError = "Kod państwa (trzeci i czwarty znak: '" + countryCode + "') jest nieznany";
                return false;
            }

            // A known code can still be refused by IsValidCountryCode for the given
            // disableOptions; null is passed on as received.
            if (!CountryCodeHelper.IsValidCountryCode(countryCode, disableOptions))
            {
                validationError = "Kod państwa (trzeci i czwarty znak: '" + countryCode + "') jest nieobsługiwany";
                return false;
            }

            // In full mode a year above the two-digit current UTC year fails: in 2024 a "25"
            // prefix is rejected and "24" is accepted.
            if (!basicValidationOnly)
            {
                //year should be less than or equal to the curernt year
                int currentYear = DateTime.UtcNow.Year % 100;
                if (year > currentYear)
                {
                    validationError = string.Format("Pierwsze dwa znaki kodu roku('{0}') są większe niż wynika z bieżącego roku('{1}')", year, currentYear);
                    return false;
                }

                //extract the uniqueCodeNumber, anything should be acceptable here
                string uniqueCodeNumber = arc.Substring(4, 6);
                // Ten characters from index 10 take in both the unique number and the submission
                // type, so the digit input is the first 20 characters in Generate's order.
                string uniqueMessageNumber = arc.Substring(10, 10);


                noControlNumber.Append(year.ToString().PadLeft(2, '0'));
                noControlNumber.Append(countryCode);
                noControlNumber.Append(uniqueCodeNumber);
                noControlNumber.Append(uniqueMessageNumber);

                // Years 00 to 11 switch to basic mode after passing the future-year test, so their
                // digit is not verified.
                if(year < 12)
                {
                    basicValidationOnly = true;
                }
            }

            string documentControlNumeralStr = arc.Substring(20, 1);
            // The digit is verified only in full mode and for a country code that upper-cases to
            // PLCountryCode; for any other country it only has to be 0 to 9.
            if (!basicValidationOnly && countryCode.ToUpper() == CountryCodeHelper.PLCountryCode)
            {
                //Validate Control Number
                var calculatedControlNumeral = Util.ControlNumber.CalculateControlNumeral(noControlNumber.ToString());
                int documentControlNumeral = 0;
                if (!int.TryParse(documentControlNumeralStr, out documentControlNumeral))
                {
                    validationError = "Pozycja cyfry kontrolnej('" + documentControlNumeralStr + "') nie mogła zostać odczytana jako cyfra. Oryginalny ARC:'" + arc + "'";
                    return false;
                }
                if (calculatedControlNumeral != documentControlNumeral)
                {
                    validationError = string.Format("Obliczona cyfra kontrolna('{0}') nie jest równa ostatniemu znakowi ARC. Oryginalny ARC:'{1}', wyliczony ARC:'{2}{3}'", calculatedControlNumeral, arc, noControlNumber, calculatedControlNumeral);
                    return false;
                }
            }
            else
            {
                if (!int.TryParse(documentControlNumeralStr, out var documentControlNumeral))
                {
                    validationError = string.Format("Obliczona cyfra kontrolna('{0}') nie jest równa ostatniemu znakowi ARC. Oryginalny ARC:'{1}', wyliczony ARC:'{2}{3}'", documentControlNumeral, arc, noControlNumber, documentControlNumeral);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs full validation with no disableOptions.
        /// </summary>
        public static bool Validate(string arc, out string validationError)
        {
            return Validate(arc, false, out validationError);
        }
        public static bool Validate(string arc)
        {
            string dummy;
            return Validate(arc, out dummy);
        }

        #region Private methods
        /// <summary>
        /// Appends year, country, customs code, unique number and submission type, then computes
        /// the digit over that body and appends it; unlike Validate, it does this for every
        /// country.
        /// </summary>
        private void Generate()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(PadYear(Year % 100));
            sb.Append(CountryCode);
            sb.Append(CustomsCode);
            sb.Append(UniqueNumber);
            sb.Append(SubmissionTypeCode);

            ControlNumber = Util.ControlNumber.CalculateControlNumeral(sb.ToString());

            sb.Append(ControlNumber);

            m_number = sb.ToString();
        }

        private string PadYear(int year)
        {
            // A single-digit year gets a leading zero, so 7 becomes "07".
            return year.ToString().PadLeft(2, '0');
        }
        private bool ValidateAndSetProperties(string arcNumber)
        {
            // Passes the stored disableOptions, so options given to the string constructor apply
            // here.
            if (!Validate(arcNumber, skipControlValidation, out m_validationError, disableOptions)) return false;

            // The fields are written directly rather than through the properties, so Generate
            // doesn't replace the given string; a "24" prefix becomes year 2024.
            m_year = 2000 + int.Parse(arcNumber.Substring(0, 2));
            m_countryCode = arcNumber.Substring(2, 2);
            m_customsCode = arcNumber.Substring(4, 6);
            // The unique number is nine characters at 10 to 18, followed by the submission type at
            // 19 and the digit at 20.
            m_uniqueNumber = arcNumber.Substring(10, 9);
            m_submissionTypeCode = arcNumber.Substring(19, 1);
            ControlNumber = int.Parse(arcNumber.Substring(20, 1));
            return true;
        }

        #endregion
    }
}
