/*
 * Converts movement statuses in both directions between the upper-case strings stored in the
 * database and the MovementStatus enum. It does this through two static dictionaries built once
 * from the same string constants. ToMovementStatus reads a stored string and GetDbName produces
 * one, so a value written by one is read back unchanged by the other. Neither method has a
 * fallback: a value missing from its dictionary throws KeyNotFoundException.
 */
using System.Collections.Generic;
using Gallatro.Emcs.Common.Common.Enums;
using Gallatro.Emcs.Common.Common.Interfaces;

namespace Gallatro.Emcs.Common.Common
{
    /// <summary>
    /// Pomocnicza klasa reprezentujaca enum MovementStatus
    /// </summary>
    public static class MovementStatusHelper
    {
        /// <summary>
        /// Lookup is exact and case-sensitive, so "accepted" or a value with a trailing space
        /// fails. A null string throws ArgumentNullException from the dictionary.
        /// </summary>
        public static MovementStatus ToMovementStatus(this string arcStatus)
        {
            return statuses[arcStatus];
        }

        /// <summary>
        /// Throws KeyNotFoundException for any MovementStatus value that is not registered in
        /// RegisterDbStatuses.
        /// </summary>
        public static string GetDbName(this MovementStatus arcStatus)
        {
            return dbStatuses[arcStatus];
        }

        /// <summary>
        /// Each constant is used once in each map, which keeps the two directions inverse to each
        /// other. A new status needs a constant plus an entry in both RegisterStatuses and
        /// RegisterDbStatuses.
        /// </summary>
        const string NOTIFICATION = "NOTIFICATION";
        const string DRAFT = "DRAFT";
        const string INVALID = "INVALID";
        const string ACCEPTED = "ACCEPTED";
        const string ACCEPTED_FOR_EXPORT = "ACCEPTED_FOR_EXPORT";
        const string EXPORTING = "EXPORTING";
        const string CANCELLED = "CANCELLED";
        const string DELIVERED = "DELIVERED";
        const string PARTIALLY_REFUSED = "PARTIALLY_REFUSED";
        const string REFUSED = "REFUSED";
        const string DIVERTED = "DIVERTED";
        const string MANUALLY_CLOSED = "MANUALLY_CLOSED";
        const string REJECTED = "REJECTED";
        const string REPLACED = "REPLACED";
        const string STOPPED = "STOPPED";
        const string ACCEPTED_EXPORT_DECLARATION = "ACCEPTED_EXPORT_DECLARATION";
        const string EAD_REQUEST_ACCEPTED_FOR_EXPORT = "EAD_REQUEST_ACCEPTED_FOR_EXPORT";


        /// <summary>
        /// These run on first use of the class. A duplicate key in either Register method would
        /// throw here, and the whole class would then fail with TypeInitializationException.
        /// </summary>
        private static Dictionary<string, MovementStatus> statuses = RegisterStatuses();
        private static Dictionary<MovementStatus, string> dbStatuses = RegisterDbStatuses();


        private static Dictionary<string, MovementStatus> RegisterStatuses()
        {
            return new Dictionary<string, MovementStatus>
            {
                {NOTIFICATION, MovementStatus.Notification},
                {DRAFT, MovementStatus.Draft},
                {INVALID, MovementStatus.Invalid},
                {ACCEPTED, MovementStatus.Accepted},
                {ACCEPTED_FOR_EXPORT, MovementStatus.AcceptedForExport},
                {EXPORTING, MovementStatus.Exporting},
                {CANCELLED, MovementStatus.Cancelled},
                {DELIVERED, MovementStatus.Delivered},
                {PARTIALLY_REFUSED, MovementStatus.PartiallyRefused},
                {REFUSED, MovementStatus.Refused},
                {DIVERTED, MovementStatus.Diverted},
                {MANUALLY_CLOSED, MovementStatus.ManuallyClosed},
                {REJECTED, MovementStatus.Rejected},
                {REPLACED, MovementStatus.Replaced},
                {STOPPED, MovementStatus.Stopped},
                {ACCEPTED_EXPORT_DECLARATION, MovementStatus.AcceptedExportDeclaration},
                {EAD_REQUEST_ACCEPTED_FOR_EXPORT, MovementStatus.EadRequestAcceptedForExport}
            };
        }

        /// <summary>
        /// Mirror of RegisterStatuses: each pair there appears here with key and value swapped, so
        /// GetDbName(ToMovementStatus(s)) returns s for every listed string.
        /// </summary>
        private static Dictionary<MovementStatus, string> RegisterDbStatuses()
        {
            return new Dictionary<MovementStatus, string>
            {
                {MovementStatus.Notification, NOTIFICATION},
                {MovementStatus.Draft, DRAFT},
                {MovementStatus.Invalid, INVALID},
                {MovementStatus.Accepted, ACCEPTED},
                {MovementStatus.AcceptedForExport, ACCEPTED_FOR_EXPORT},
                {MovementStatus.Exporting, EXPORTING},
                {MovementStatus.Cancelled, CANCELLED},
                {MovementStatus.Delivered, DELIVERED},
                {MovementStatus.PartiallyRefused, PARTIALLY_REFUSED},
                {MovementStatus.Refused, REFUSED},
                {MovementStatus.Diverted, DIVERTED},
                {MovementStatus.ManuallyClosed, MANUALLY_CLOSED},
                {MovementStatus.Rejected, REJECTED},
                {MovementStatus.Replaced, REPLACED},
                {MovementStatus.Stopped, STOPPED},
                {MovementStatus.AcceptedExportDeclaration, ACCEPTED_EXPORT_DECLARATION},
                {MovementStatus.EadRequestAcceptedForExport, EAD_REQUEST_ACCEPTED_FOR_EXPORT}
            };
        }
    }
}
