using System;

namespace Gallatro.Emcs.Common.Common.Util
{
    /// <summary>
    /// Parses a 17-character guarantee reference number. Positions 0-1 are the year, 2-3 the
    /// country, 4-7 the office code, 8 the guarantee type, 9 the trader, 10 a fixed "A", and 16 the
    /// check digit.
    /// </summary>
    public class GRNNumber
    {
        private string grnNumber;
        private int year;
        private string countryCode;
        private string customsOfficeCode;
        /// <summary>
        /// 0 - perating guarantee – G – Regular Guarantee
        /// 0 - Zabezpieczenie generalne    
        /// 1 - Ryczałtowe (15%) - X– Guarantee waiver
        /// 2 - Ryczałtowe (30%) - Y – Guarantee waiver 
        /// 3 - Zwolnienie - Z - no data required in box 44pos (3) (due date)
        /// </summary>
        private string _protectionType;
        /// <summary>
        /// Identification code – D, registration code – to produce in customs(for consignor or consignee)
        /// T, registration code – to produce in customs (for transporter)
        /// </summary>
        private string traderEntitledToProtection;
        public GRNNumber(string _grn)
        {
            grnNumber = _grn;
            // A failed check throws, so no instance exists whose fields were only partly filled.
            if (!Validation())
                throw new Exception("Nieudana walidacja - bledne dane");
        }
        private int controlNumeral;

        /// <summary>
        /// Sprawdza rodzaj zabezpieczenia
        /// </summary>
        /// <returns>Rodzaj zabezpieczeia</returns>
        public ProtectionType typeOfProtection()
        {
            // For a constructed instance, position 8 is always G, X, Y or Z, so the final throw
            // cannot be reached.
            _protectionType = grnNumber.Substring(8, 1);
            if (_protectionType == "G")
                return ProtectionType.Generalne;
            else if (_protectionType == "X")
                return ProtectionType.Ryczaltowe15;
            else if (_protectionType == "Y")
                return ProtectionType.Ryczaltowe30;
            else if (_protectionType == "Z")
                return ProtectionType.Zwolnienie;
            else throw new Exception("Bledny rodzaj zabezpieczenia");
        }

        /// <summary>
        /// Sprawdza czy przesyłka jest z Polski
        /// </summary>
        /// <returns>Zwraca true jeśli PL i false jeśli nie</returns>
        public bool ifPL()
        {
            // The comparison ignores case, while validation never checks the country code.
            if (grnNumber.Substring(2, 2).ToUpper() == "PL")
                return true;
            else
                return false;

        }

        /// <summary>
        /// Przeprowadza walidację pola grn
        /// Uwaga! pole length=17
        /// </summary>
        /// <returns></returns>
        private bool Validation()
        {
            bool isValid = true;
            // Checking the length first keeps every later Substring within bounds.
            if (grnNumber.Length != 17)
                isValid = false;
            // KONTROLA - Bit kontrolny - check sum
            if (isValid)
            {
                controlNumeral = ControlNumber.CalculateControlNumeral(grnNumber.Substring(0, 16));
                if (controlNumeral.ToString() != grnNumber.Substring(16, 1))
                    isValid = false;
            }
            // ROK
            if (isValid)
            {
                isValid = Int32.TryParse(grnNumber.Substring(0, 2), out year);
                // Two-digit years later than the current UTC year are rejected. If the year ends
                // in 25, prefixes 00 to 25 pass and 26 to 99 fail.
                if (year > (DateTime.UtcNow.Year % 100))
                    isValid = false;
            }
            // KODDEKLARANT
            if (isValid)
            {
                countryCode = grnNumber.Substring(2, 2);
            }
            // SERIA
            if (isValid)
            {
                customsOfficeCode = grnNumber.Substring(4, 4);
            }
            // ID
            if (isValid)
            {
                _protectionType = grnNumber.Substring(8, 1);
                if (_protectionType != "G" && _protectionType != "X" && _protectionType != "Y" && _protectionType != "Z")
                    isValid = false;
            }
            // D T
            if (isValid)
            {
                traderEntitledToProtection = grnNumber.Substring(9, 1);
                if (traderEntitledToProtection != "D" && traderEntitledToProtection != "T")
                    isValid = false;
            }
            // D-T Validation
            if (isValid)
            {
                // Trader T is allowed only with types G and Y.
                if (this.traderEntitledToProtection == "T")
                {
                    if (this._protectionType == "X" || this._protectionType == "Z")
                    {
                        isValid = false;
                    }
                }
            }
            // UPOWAZNIONY ODBIORCA
            if (isValid)
            {
                // Positions 11 to 15 are covered only by the check digit.
                if (grnNumber.Substring(10, 1) != "A")
                    isValid = false;
            }
            return isValid;
        }

        public enum ProtectionType
        {
            Generalne,
            Ryczaltowe15,
            Ryczaltowe30,
            Zwolnienie
        }
    }
}
