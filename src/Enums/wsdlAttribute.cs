using System;

namespace Gallatro.Emcs.Common.Common.Enums
{
    /// <summary>
    /// Used to hold info so an enumeration can be serialized / deserialized
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class WsdlAttribute : Attribute, IStringAttribute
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
        public WsdlAttribute(string value)
        {
            // GetWsdl returns this text, or null when the field lacks the attribute, with no
            // fallback to the name.
            StringValue = value;
        }
    }
}
