/*
 * Bit flags for system modules, combinable with the | operator.
 */
using System;

namespace Gallatro.Emcs.Common.Common.Enums
{
    [Flags]
    public enum SystemModuleType
    {
        /// <summary>
        /// Implicitly 0, meaning that no module flag is set.
        /// </summary>
        None,
        eAD = 0x1,
        eDD = 0x2,
        eSAD = 0x4
    }
}
