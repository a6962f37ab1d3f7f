using System.Globalization;

namespace Gallatro.Emcs.Common.Common
{
    public static class NumberUtil
    {
        public static bool TryParseDecimal(string data, out decimal value)
        {
            return TryParseDecimal(data, ",.", out value);
        }

        public static bool TryParseDecimal(string data, string separators, out decimal value)
        {
            // The current culture is tried first, without group separators. After that, each
            // separator is tried in turn as the decimal separator, so "1,5" parses as 1.5 with ",".
            if(decimal.TryParse(data, NumberStyles.Float, CultureInfo.CurrentCulture, out value))
            {
                return true;
            }

            const NumberStyles style = NumberStyles.Float;

            foreach(var separator in separators.ToCharArray())
            {
                var decimalSeparator = separator.ToString(CultureInfo.InvariantCulture);

                var culture = new NumberFormatInfo();
                culture.NumberDecimalSeparator = decimalSeparator;

                if(decimal.TryParse(data, style, culture, out value))
                {
                    return true;
                }
            }

            // On failure the out value is always 0.
            value = 0;
            return false;
        }
    }
}
