/*
 * Envelope message types backed by uint and numbered 0 to 5 in declaration order, so reordering
 * the members changes their numeric values. Each member carries an ElementName string and a
 * SystemModule flag set, and the AD and DD pairs also carry a MessageSystem type.
 */
using Gallatro.Emcs.Common.Common.Enums;
using Gallatro.Emcs.Common.Common.Enums.Attributes;

namespace Gallatro.Emcs.Common.Common
{
    public enum EnvelopeMessageType : uint
    {
        [ElementName("EADToTrader")]
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [MessageSystem(MessageSystemType.AD)]
        EADToTrader,
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [ElementName("TraderToEAD")]
        [MessageSystem(MessageSystemType.AD)]
        TraderToEAD,
        /// <summary>
        /// The EMCS pair is tagged SystemModule None and has no MessageSystem attribute.
        /// </summary>
        [ElementName("EMCS-TRADER")]
        [SystemModule(SystemModuleType.None)]
        EMCSToTrader,
        [ElementName("TRADER-EMCS")]
        [SystemModule(SystemModuleType.None)]
        TraderToEMCS,
        [ElementName("EDDToTrader")]
        [SystemModule(SystemModuleType.eDD)]
        [MessageSystem(MessageSystemType.DD)]
        EDDToTrader,
        [ElementName("TraderToEDD")]
        [SystemModule(SystemModuleType.eDD)]
        [MessageSystem(MessageSystemType.DD)]
        TraderToEDD
    }
}
