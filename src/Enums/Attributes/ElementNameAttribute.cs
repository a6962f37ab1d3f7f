using System;

namespace Gallatro.Emcs.Common.Common.Enums.Attributes
{
    /// <summary>
    /// Allowed on fields only. ParseByElementName matches it exactly and reports the unmatched
    /// value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class ElementNameAttribute : Attribute, IStringAttribute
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
        public ElementNameAttribute(string value)
        {
            StringValue = value;
        }
    }
}
