using System;

namespace Gallatro.Emcs.Common.Common.Enums
{
    /// <summary>
    /// Stored code for a constant. ParseByDbName matches it exactly and case-sensitively.
    /// </summary>
    public partial class DbName : Attribute, IStringAttribute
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
        public DbName(string value)
        {
            StringValue = value;
            Name = value;
        }
    }
}
