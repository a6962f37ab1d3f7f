using System;

namespace Gallatro.Emcs.Common.Common.Enums
{
    /// <summary>
    /// Read by EnumHelper.GetValue. A missing attribute yields the constant name.
    /// </summary>
    public class Value : Attribute, IStringAttribute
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
        public Value(string value)
        {
            StringValue = value;
        }
    }
}
