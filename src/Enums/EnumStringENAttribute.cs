using System;

namespace Gallatro.Emcs.Common.Common.Enums
{
    /// <summary>
    /// English counterpart of EnumStringAttribute. No EnumHelper parse method reads it.
    /// </summary>
    public class EnumStringENAttribute : Attribute, IStringAttribute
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
        public EnumStringENAttribute(string value)
        {
            StringValue = value;
        }
    }
}
