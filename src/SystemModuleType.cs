namespace Gallatro.Emcs.Common.Common.Enums
{
	using System;

	/// <summary>
	/// Flags enum: every value is a distinct power of two, so modules can be combined with bitwise
	/// OR, for example eAD | eDD = 3.
	/// </summary>
	[Flags]
	public enum SystemModuleType
	{
		/// <summary>
		/// Zero is the empty combination, so testing it with HasFlag returns true for every value.
		/// </summary>
		None = 0,
		eAD = 1,
		eDD = 2,
		ExternalSystem = 4,
		Notification = 8,
		eSAD = 16,
		/// <summary>
		/// Represents a fictional non-existing system. It is intended to be used as an indicator that something is
		/// blocked for all systems at the same time and there is no need to store any information about specific
		/// system.
		/// </summary>
		Hidden = 1024
	}
}
