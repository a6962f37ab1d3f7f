using System;

namespace Gallatro.Emcs.Common.Common.Enums
{
    /// <summary>
    /// This type, not System.ComponentModel's, is what EnumHelper.GetDescription reads.
    /// </summary>
    public class Description : Attribute, IStringAttribute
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
        public Description(string value)
        {
            StringValue = value;
        }
    }
}
