using System;
using Gallatro.Emcs.Common.Common.Enums;

namespace Gallatro.Emcs.Common.Common
{
    /// <summary>
    /// Stan dokumentu dostawy
    /// </summary>
    [Flags]
    public enum DeliveryDocumentStatus
    {
        /// <summary>
        /// Powiadomienie
        /// </summary>
        [EnumString("Powiadomienie"), EnumStringEN("Notification")]
        Notification = 0x1,
        /// <summary>
        /// Projekt
        /// </summary>
        [EnumString("Projekt"), EnumStringEN("Draft")]
        Draft = 0x2,
        /// <summary>
        /// Nieważny
        /// </summary>
        [EnumString("Nieważny"), EnumStringEN("Invalid")]
        Invalid = 0x4,
        /// <summary>
        /// Zaakceptowany
        /// </summary>
        [EnumString("Zaakceptowany"), EnumStringEN("Accepted")]
        Accepted = 0x8,
        /// <summary>
        /// Zaakceptowany do eksportu
        /// </summary>
        [EnumString("Zaakceptowany do eksportu"), EnumStringEN("Accepted for export")]
        AcceptedForExport = 0x10,
        /// <summary>
        /// Eksportowanie
        /// </summary>
        [EnumString("Eksportowanie"), EnumStringEN("Exporting")]
        Exporting = 0x20,
        /// <summary>
        /// Anulowany
        /// </summary>
        [EnumString("Anulowany"), EnumStringEN("Cancelled")]
        Cancelled = 0x40,
        /// <summary>
        /// Dostarczony
        /// </summary>
        [EnumString("Dostarczony"), EnumStringEN("Delivered")]
        Delivered = 0x80,
        /// <summary>
        /// Częściowa odmowa
        /// </summary>
        [EnumString("Częściowa odmowa"), EnumStringEN("Partially refused")]
        PartiallyRefused = 0x100,
        /// <summary>
        /// Odmowa
        /// </summary>
        [EnumString("Odmowa"), EnumStringEN("Refused")]
        Refused = 0x200,
        /// <summary>
        /// Przekierowany
        /// </summary>
        [EnumString("Przekierowany"), EnumStringEN("Diverted")]
        Diverted = 0x400,
        /// <summary>
        /// Zamknięty manualnie
        /// </summary>
        [EnumString("Zamknięty manualnie"), EnumStringEN("Manually closed")]
        ManuallyClosed = 0x800,
        /// <summary>
        /// Odrzucony
        /// </summary>
        [EnumString("Odrzucony"), EnumStringEN("Rejected")]
        Rejected = 0x1000,
        /// <summary>
        /// Podzielony
        /// </summary>
        [EnumString("Podzielony"), EnumStringEN("Replaced")]
        Replaced = 0x2000,
        /// <summary>
        /// Przerwany
        /// </summary>
        [EnumString("Przerwany"), EnumStringEN("Stopped")]
        Stopped = 0x4000,
        /// <summary>
        /// Zamknięty(import)
        /// </summary>
        [EnumString("Zamknięty(import)"), EnumStringEN("Closed (import)")]
        ClosedImport = 0x8000,
        /// <summary>
        /// W trakcie odbioru
        /// </summary>
        [EnumString("W trakcie odbioru"), EnumStringEN("In delivery")]
        InDelivery = 0x10000
    }
}
