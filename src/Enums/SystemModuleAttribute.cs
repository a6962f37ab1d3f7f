/*
 * Tags an enum member with a SystemModuleType that EnumHelper's HasAll, HasAny and HasOnly
 * SystemModules checks compare against flags.
 */
using System;

namespace Gallatro.Emcs.Common.Common.Enums
{
    public class SystemModuleAttribute : Attribute, IEnumAttribute<SystemModuleType>
    {
        public SystemModuleType EnumValue { get; private set; }

        public SystemModuleAttribute(SystemModuleType messageSystemType)
        {
            EnumValue = messageSystemType;
        }
    }
}
