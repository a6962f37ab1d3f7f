/*
 * Attribute holding a descriptive text that is read back through Description.
 */
using System;

namespace Gallatro.Emcs.Common.Common.Enums
{
    public class EnumString : Attribute
    {
        public EnumString(string value)
        {
            Description = value;
        }

        public string Description { get; }
    }
}
