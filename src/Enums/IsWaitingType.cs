/*
 * Flags an enum member with a boolean read by EnumHelper.GetIsWaitingType; unmarked members read
 * false.
 */
using System;

namespace Gallatro.Emcs.Common.Common.Enums
{
    public class IsWaitingType : Attribute, IBooleanAttribute
    {
        public bool BooleanValue { get; private set; }

        public IsWaitingType(bool value)
        {
            BooleanValue = value;
        }
    }
}
