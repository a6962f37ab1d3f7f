/*
 * Holds a log format string per enum member, read by OperationExtensions.BusinessFormat.
 */
using System;

namespace Gallatro.Emcs.Common.Common.Enums
{
    public class BussinessLogFormatAttribute : Attribute, IStringAttribute
    {
        public string StringValue { get; private set; }

        public BussinessLogFormatAttribute(string value)
        {
            StringValue = value;
        }
    }
}
