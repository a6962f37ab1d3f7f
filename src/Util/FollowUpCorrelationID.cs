/*
 * Holds a 28-character follow-up correlation ID laid out as two-digit year, two-letter country, a
 * 21-character free code and a three-character unique number, with no check digit. Built from a
 * string, it is checked by Validate and split into the part fields. Built from parts, each setter
 * rebuilds the string through Generate, and the finished string is then validated once. Failures
 * raise FollowUpCorrelationIDException.
 */
using System;
using System.Text;

namespace Gallatro.Emcs.Common.Common.Util
{
    /// <summary>
    /// Raised for wrong part lengths, and for given or assembled strings that fail Validate.
    /// </summary>
    public class FollowUpCorrelationIDException : Exception
    {
        public FollowUpCorrelationIDException()
            : base()
        {

        }

        public FollowUpCorrelationIDException(string message)
            : base(message)
        {

        }

        public FollowUpCorrelationIDException(string message, Exception innerException)
            :base(message, innerException)
        {

        }
    }

    public class FollowUpCorrelationID
    {
        private string m_uniqueNumber, m_freeCode, m_countryCode, m_number;
        private int m_year;


        /// <summary>
        /// Stored by the string constructor before Number is assigned, and passed on to Validate.
        /// </summary>
        private bool skipControlValidation;
        private string m_validationError;

        public FollowUpCorrelationID(string _FollowUpCorrelationID) : this(_FollowUpCorrelationID, false)
        {
        }

        public FollowUpCorrelationID(string _FollowUpCorrelationID, bool skipControlValidation)
        {
            this.skipControlValidation = skipControlValidation;
            Number = _FollowUpCorrelationID;
        }

        /// <summary>
        /// The setters run Generate four times, so Number holds all parts only after Year is set;
        /// the final Validate then checks the assembled string with no disableOptions.
        /// </summary>
        public FollowUpCorrelationID(string uniqueNumber, string freeCode, string countryCode, DateTime fucYear)
        {
            FreeCode = freeCode;
            UniqueNumber = uniqueNumber;
            CountryCode = countryCode;
            Year = fucYear.Year;

            // Number is checked here but not assigned through its setter, so the part fields stay
            // as the setters wrote them.
            if (!Validate(Number, out m_validationError))
                throw new FollowUpCorrelationIDException("Nieudana walidacja - niepoprawne dane ("+m_validationError+")");
        }

            /// <summary>
            /// Generate uses only Year % 100, so the full year 2024 is written as "24".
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

        public string FreeCode
        {
            get
            {
                return m_freeCode;
            }
            set
            {
                // The 21-character length is what puts the unique number at index 25 when the
                // string is parsed back.
                if (value.Length == 21)
                {
                    m_freeCode = value;
                    Generate();
                }
                else
                    throw new FollowUpCorrelationIDException("Niepoprawna długość Narodowo nadanego kodu");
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
                if (value.Length == 3)
                {
                    m_uniqueNumber = value;
                    Generate();
                }
                else
                    throw new FollowUpCorrelationIDException("Niepoprawna długość Niepowtarzalnego kodu");
            }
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
                    throw new FollowUpCorrelationIDException("Nieudana walidacja - niepoprawne dane ("+m_validationError+")");
            }
        }

        /// <summary>
        /// The length, the numeric year and the country code are checked. skipControlValidation is
        /// accepted but not used.
        /// </summary>
        public static bool Validate(string followUpCorrelationID, bool skipControlValidation, out string validationError, System.Collections.Generic.Dictionary<string, bool> disableOptions = null)
        {
            validationError = string.Empty;

            if (string.IsNullOrEmpty(followUpCorrelationID))
            {
                validationError = string.Format("String passed to validation was {0}",followUpCorrelationID == null ? "null" : "empty");
                return false;
            }

            // The length is checked before any Substring call, so the fixed offsets below cannot
            // run past the end.
            if (followUpCorrelationID.Length != 28)
            {
                validationError = string.Format("Follow-up correlation id length wasn't equal to 28 (it was {0} instead)", followUpCorrelationID.Length);
                return false;
            }

            string yearValue = followUpCorrelationID.Substring(0, 2);
            int year;
            // The year is only required to be numeric, so "2A" fails here; there is no future-year
            // limit.
            if (!int.TryParse(yearValue, out year))
            {
                validationError = "First two chars('" + yearValue + "') was not a number";
                return false;
            }

            //extract the country code
            string countryCode = followUpCorrelationID.Substring(2, 2);
            if (!CountryCodeHelper.IsKnownCountryCode(countryCode))
            {
                validationError = "Country code (third and fourth chars: '" + countryCode + "') is not known";
                return false;
            }

            // A code known to the helper can still be refused by IsValidCountryCode for the given
            // disableOptions.
            if (!CountryCodeHelper.IsValidCountryCode(countryCode, disableOptions))
            {
                validationError = "Country code (third and fourth chars: '" + countryCode + "') is not supported";
                return false;
            }         

            return true;
        }

        /// <summary>
        /// Forwards disableOptions; the component constructor uses this overload without giving
        /// any.
        /// </summary>
        public static bool Validate(string followUpCorrelationID, out string validationError, System.Collections.Generic.Dictionary<string, bool> disableOptions = null)
        {
            return Validate(followUpCorrelationID, false, out validationError, disableOptions);
        }
        public static bool Validate(string followUpCorrelationID)
        {
            string dummy;
            return Validate(followUpCorrelationID, out dummy);
        }

        #region Private methods
        /// <summary>
        /// Concatenates year, country, free code and unique number with no digit appended; with all
        /// parts set that is 2 + 2 + 21 + 3 = 28 characters.
        /// </summary>
        private void Generate()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(PadYear(Year % 100));
            sb.Append(CountryCode);
            sb.Append(FreeCode);
            sb.Append(UniqueNumber);

            m_number = sb.ToString();

        }

        private string PadYear(int year)
        {
            return year.ToString().PadLeft(2, '0');
        }
        private bool ValidateAndSetProperties(string followUpCorrelationID)
        {
            // Calls the three-argument overload, so no disableOptions apply when a string is
            // assigned.
            if (!Validate(followUpCorrelationID, skipControlValidation, out m_validationError)) return false;

            // Validate has checked the length of 28 and the numeric year that parsing relies on.
            m_year = 2000 + int.Parse(followUpCorrelationID.Substring(0, 2));
            // The offsets mirror Generate: country at 2 and 3, free code at 4 to 24, unique number
            // at 25 to 27.
            m_countryCode = followUpCorrelationID.Substring(2, 2);
            m_freeCode = followUpCorrelationID.Substring(4, 21);
            m_uniqueNumber = followUpCorrelationID.Substring(25, 3);
            return true;
        }
        #endregion
    }
}
