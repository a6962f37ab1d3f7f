/*
 * Communication channel kinds whose DbName texts GetDbName and ParseByDbName translate both ways.
 */
using System;

namespace Gallatro.Emcs.Common.Common
{
    [Serializable]
    public enum CommunicationChannelType
    {
        [Enums.DbName("EMAIL")]
        Email,
        [Enums.DbName("WS_SEAP")]
        WebserviceSeap,
        [Enums.DbName("WS_BCP")]
        WebserviceBcp
    }
}
