using System;

using Gallatro.Emcs.Common.Common.Enums.Attributes;

namespace Gallatro.Emcs.Common.Common.Enums
{
    /// <summary>
    /// Display text read by GetEnumStringAttribute. Parsing matches it exactly, and among
    /// duplicates the lowest-valued constant wins.
    /// </summary>
    public class EnumStringAttribute : Attribute, IStringAttribute
    {
        #region Properties

        /// <summary>
        /// Gets the String Value of the Enum
        /// </summary>
        public string StringValue { get; private set; }

        #endregion //Properties

        /// <summary>
        /// Constructor used to init a StringValue Attribute
        /// </summary>
        public EnumStringAttribute(string value)
        {
            StringValue = value;
        }
    }
}
