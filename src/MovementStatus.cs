using Gallatro.Emcs.Common.Common.Enums;

namespace Gallatro.Emcs.Common.Common
{
    /// <summary>
    /// Movement status.
    /// </summary>
    [System.Flags]
    public enum MovementStatus
    {
        /// <summary>
        /// The notification.
        /// </summary>
        [EnumString("Powiadomienie")]
        [EnumStringEN("Notification")]
        Notification = 0x00000001,

        /// <summary>
        /// The draft.
        /// </summary>
        [EnumString("Projekt")]
        [EnumStringEN("Draft")]
        Draft = 0x00000002,

        /// <summary>
        /// The invalid.
        /// </summary>
        [EnumString("Nieważny")]
        [EnumStringEN("Invalid")]
        Invalid = 0x00000004,

        /// <summary>
        /// The accepted.
        /// </summary>
        [EnumString("Zaakceptowany")]
        [EnumStringEN("Accepted")]
        Accepted = 0x00000008,

        /// <summary>
        /// The accepted for export.
        /// </summary>
        [EnumString("Zaakceptowany do eksportu")]
        [EnumStringEN("Accepted for export")]
        AcceptedForExport = 0x00000010,

        /// <summary>
        /// Export started.
        /// </summary>
        [EnumString("Eksportowanie")]
        [EnumStringEN("Exporting")]
        Exporting = 0x00000020,

        /// <summary>
        /// The cancelled.
        /// </summary>
        [EnumString("Anulowany")]
        [EnumStringEN("Cancelled")]
        Cancelled = 0x00000040,

        /// <summary>
        /// The delivered.
        /// </summary>
        [EnumString("Dostarczony")]
        [EnumStringEN("Delivered")]
        Delivered = 0x00000080,

        /// <summary>
        /// The partially refused.
        /// </summary>
        [EnumString("Częściowa odmowa")]
        [EnumStringEN("Partially refused")]
        PartiallyRefused = 0x00000100,

        /// <summary>
        /// The refused.
        /// </summary>
        [EnumString("Odmowa")]
        [EnumStringEN("Refused")]
        Refused = 0x00000200,

        /// <summary>
        /// The diverted.
        /// </summary>
        [EnumString("Przekierowany")]
        [EnumStringEN("Diverted")]
        Diverted = 0x00000400,

        /// <summary>
        /// The manually closed.
        /// </summary>
        [EnumString("Zamknięty manualnie")]
        [EnumStringEN("Manually closed")]
        ManuallyClosed = 0x00000800,

        /// <summary>
        /// The rejected.
        /// </summary>
        [EnumString("Odrzucony")]
        [EnumStringEN("Rejected")]
        Rejected = 0x00001000,

        /// <summary>
        /// The replaced.
        /// </summary>
        [EnumString("Podzielony")]
        [EnumStringEN("Replaced")]
        Replaced = 0x00002000,

        /// <summary>
        /// The stopped.
        /// </summary>
        [EnumString("Przerwany")]
        [EnumStringEN("Stopped")]
        Stopped = 0x00004000,
        /// <summary>
        /// Each member holds its own single bit, so statuses can be OR-ed together and tested with
        /// HasFlag. For example, Accepted | Exporting is 0x08 | 0x20 = 0x28. A new member must take
        /// the next unused power of two, or it would overlap bits already in use.
        /// </summary>
        [EnumString("Zaakceptowana deklaracja eksportu")]
        [EnumStringEN("Accepted Export Declaration")]
        AcceptedExportDeclaration = 0x00008000,
        /// <summary>
        /// This is the highest bit so far, 0x00010000, and all seventeen flags together still fit
        /// in the low 17 bits of an int. No member is 0, so a value with no flags set has no label
        /// of its own.
        /// </summary>
        [EnumString("Wniosek e-AD zaakceptowany do eksportu")]
        [EnumStringEN("e-AD Request Accepted for Export")]
        EadRequestAcceptedForExport  = 0x00010000
    }
}
