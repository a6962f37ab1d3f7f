/*
 * Describes one error: its source, code, reason, description, the wrong value and where it
 * occurred. It also captures the stack trace at creation.
 */
using System.Diagnostics;
using Gallatro.Emcs.Common.Common.Enums;

namespace Gallatro.Emcs.Common.Common
{
	public class Error
	{
		public Error(ZrodloBledu errorSource)
		{
			this.ErrorSource = errorSource;
			// The trace records the call chain at construction, not where the error is later
			// thrown or logged.
			this.StackTrace = new StackTrace();
		}

		public Error(ZrodloBledu errorSource, MessageType errorType)
		{
			this.ErrorSource = errorSource;
			// Code and Description both come from the MessageType member. The one-argument
			// constructor leaves them null for callers to set.
			this.Code = EnumHelper.GetValue(errorType);
			this.Description = EnumHelper.GetEnumStringAttribute(errorType);
			this.StackTrace = new StackTrace();
		}

		public ZrodloBledu ErrorSource { get; private set; }
		public string Code { get; set; }
		public string Reason { get; set; }
		public string Description { get; set; }
		public string Pointer { get; set; }
		public string IncorrectValue { get; set; }
		public StackTrace StackTrace { get; private set; }

		public override string ToString()
		{
			return string.Format("Kod = {0}, Przyczyna = {1}, Opis = {2}, BlednaWartosc = {3}, Wskaznik = {4}", Code, Reason, Description, IncorrectValue, Pointer);
		}
	}
}
