/*
 * Thrown by EnumHelper parse methods when no member matches the given text.
 */
using System;

namespace Gallatro.Emcs.Common.Common.Enums
{
    public class EnumNotFoundException : Exception
    {
        public EnumNotFoundException()
        { }

        public EnumNotFoundException(string message) : base(message)
        { }
    }
}
