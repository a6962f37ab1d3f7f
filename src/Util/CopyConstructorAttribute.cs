/*
 * Declares an attribute type with no data of its own and a parameterless constructor.
 */
using System;

namespace Gallatro.Emcs.Common.Common.Util
{
    public class CopyConstructorAttribute : Attribute
    {
        public CopyConstructorAttribute()
        {
        }

    }
}
