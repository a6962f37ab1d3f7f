/*
 * Turns enum values into log text from their BussinessLogFormatAttribute strings, using the member
 * name where none is set; combined flags give each member's text joined by commas.
 */
using System;
using Gallatro.Emcs.Common.Common.Enums.Attributes;

namespace Gallatro.Emcs.Common.Common.Enums
{
    public static class OperationExtensions
    {
        /// <summary>
        /// Zwraca sformatowany opis enuma używanego w logach
        /// </summary>
        /// <returns>Sformatowany string</returns>
        public static string BusinessFormat(this Enum operation)
        {
            return EnumHelper.GetStringAttributeValue<BussinessLogFormatAttribute>(operation);
        }

        public static string BusinessFormat(this Enum operation, params object[] args)
        {
            // The attribute text is the format template, so "Sent {0}" with argument 5 gives "Sent
            // 5".
            return String.Format(EnumHelper.GetStringAttributeValue<BussinessLogFormatAttribute>(operation), args);
        }
    }
}
