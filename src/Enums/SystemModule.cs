/*
 * Attribute tagging a member with the SystemModuleType flags it belongs to, as on
 * EnvelopeMessageType.
 */
using System;

namespace Gallatro.Emcs.Common.Common.Enums
{
    public class SystemModule : Attribute
    {
        public SystemModule(SystemModuleType value)
        {
            ModuleType = value;
        }
        public SystemModuleType ModuleType { get; }
    }
}
