/*
 * Converts between upper-case status strings and DeliveryDocumentStatus enum values in both
 * directions, using two static lookup tables built once when the type is initialized.
 * ToDeliveryDocumentStatus turns a string into the enum value, and GetDbName gives the string for
 * an enum value. Both tables are built from the same 17 constants with matching pairs, so each
 * status converts back to the value it came from.
 */
using System;
using System.Collections.Generic;

namespace Gallatro.Emcs.Common.Common
{
	public static class DeliveryDocumentStatusHelper
	{
		/// <summary>
		/// Each constant is a key in statuses and a value in dbStatuses, so renaming one changes
		/// both directions.
		/// </summary>
		const String NOTIFICATION = "NOTIFICATION";
		const String DRAFT = "DRAFT";
		const String INVALID = "INVALID";
		const String ACCEPTED = "ACCEPTED";
		const String ACCEPTED_FOR_EXPORT = "ACCEPTED_FOR_EXPORT";
		const String EXPORTING = "EXPORTING";
		const String CANCELLED = "CANCELLED";
		const String DELIVERED = "DELIVERED";
		const String PARTIALLY_REFUSED = "PARTIALLY_REFUSED";
		const String REFUSED = "REFUSED";
		const String DIVERTED = "DIVERTED";
		const String MANUALLY_CLOSED = "MANUALLY_CLOSED";
		const String REJECTED = "REJECTED";
		const String REPLACED = "REPLACED";
		const String STOPPED = "STOPPED";
		const string CLOSED_IMPORT = "CLOSED_IMPORT";
		const string IN_DELIVERY = "IN_DELIVERY";

		/// <summary>
		/// These field initializers run before either extension method can be called, and neither
		/// table is modified afterwards.
		/// </summary>
		static Dictionary<string, DeliveryDocumentStatus> statuses = RegisterStatuses();
		static Dictionary<DeliveryDocumentStatus, string> dbStatuses = RegisterDbStatuses();

		public static DeliveryDocumentStatus ToDeliveryDocumentStatus(this string arcStatus)
		{
			// The lookup is exact and case-sensitive. "Draft" or any unregistered text throws
			// KeyNotFoundException, and null throws ArgumentNullException.
			return statuses[arcStatus];
		}

		public static string GetDbName(this DeliveryDocumentStatus arcStatus)
		{
			// An enum member that is not registered in RegisterDbStatuses throws
			// KeyNotFoundException.
			return dbStatuses[arcStatus];
		}

		private static Dictionary<string, DeliveryDocumentStatus> RegisterStatuses()
		{
			// Add throws on a duplicate key, so a status listed twice makes type initialization
			// fail on first use.
			var dic = new Dictionary<string, DeliveryDocumentStatus>();
			dic.Add(NOTIFICATION, DeliveryDocumentStatus.Notification);
			dic.Add(DRAFT, DeliveryDocumentStatus.Draft);
			dic.Add(INVALID, DeliveryDocumentStatus.Invalid);
			dic.Add(ACCEPTED, DeliveryDocumentStatus.Accepted);
			dic.Add(ACCEPTED_FOR_EXPORT, DeliveryDocumentStatus.AcceptedForExport);
			dic.Add(EXPORTING, DeliveryDocumentStatus.Exporting);
			dic.Add(CANCELLED, DeliveryDocumentStatus.Cancelled);
			dic.Add(DELIVERED, DeliveryDocumentStatus.Delivered);
			dic.Add(PARTIALLY_REFUSED, DeliveryDocumentStatus.PartiallyRefused);
			dic.Add(REFUSED, DeliveryDocumentStatus.Refused);
			dic.Add(DIVERTED, DeliveryDocumentStatus.Diverted);
			dic.Add(MANUALLY_CLOSED, DeliveryDocumentStatus.ManuallyClosed);
			dic.Add(REJECTED, DeliveryDocumentStatus.Rejected);
			dic.Add(REPLACED, DeliveryDocumentStatus.Replaced);
			dic.Add(STOPPED, DeliveryDocumentStatus.Stopped);
			dic.Add(CLOSED_IMPORT, DeliveryDocumentStatus.ClosedImport);
			dic.Add(IN_DELIVERY, DeliveryDocumentStatus.InDelivery);
			return dic;
		}

		private static Dictionary<DeliveryDocumentStatus, string> RegisterDbStatuses()
		{
			// This must list the same pairs as RegisterStatuses, reversed. A status added to only
			// one table converts in one direction only.
			var dic = new Dictionary<DeliveryDocumentStatus, string>();
			dic.Add(DeliveryDocumentStatus.Notification, NOTIFICATION);
			dic.Add(DeliveryDocumentStatus.Draft, DRAFT);
			dic.Add(DeliveryDocumentStatus.Invalid, INVALID);
			dic.Add(DeliveryDocumentStatus.Accepted, ACCEPTED);
			dic.Add(DeliveryDocumentStatus.AcceptedForExport, ACCEPTED_FOR_EXPORT);
			dic.Add(DeliveryDocumentStatus.Exporting, EXPORTING);
			dic.Add(DeliveryDocumentStatus.Cancelled, CANCELLED);
			dic.Add(DeliveryDocumentStatus.Delivered, DELIVERED);
			dic.Add(DeliveryDocumentStatus.PartiallyRefused, PARTIALLY_REFUSED);
			dic.Add(DeliveryDocumentStatus.Refused, REFUSED);
			dic.Add(DeliveryDocumentStatus.Diverted, DIVERTED);
			dic.Add(DeliveryDocumentStatus.ManuallyClosed, MANUALLY_CLOSED);
			dic.Add(DeliveryDocumentStatus.Rejected, REJECTED);
			dic.Add(DeliveryDocumentStatus.Replaced, REPLACED);
			dic.Add(DeliveryDocumentStatus.Stopped, STOPPED);
			dic.Add(DeliveryDocumentStatus.ClosedImport, CLOSED_IMPORT);
			dic.Add(DeliveryDocumentStatus.InDelivery, IN_DELIVERY);
			return dic;
		}
	}
}
