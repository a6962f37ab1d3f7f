/*
 * Holds one adapter's reachability snapshot: its id, address, whether it was accessible, and when
 * that status was recorded.
 */
using System;

namespace Gallatro.Emcs.Common.Common
{
	public class AdapterStatusInfo
	{
		public string AdapterId { get; set; }

		public string Address { get; set; }

		public Boolean IsAccessible { get; set; }

		public DateTime StatusTime { get; set; }

		public override string ToString()
		{
			// Null strings print as empty text.
			return String.Format("AdapterId = {0}, Address = {1}, IsAccessible = {2}, StatusTime = {3}", AdapterId, Address, IsAccessible, StatusTime);
		}
	}
}
