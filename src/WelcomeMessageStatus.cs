/*
 * Values start at 1, so the default value 0 matches neither member.
 */
namespace Gallatro.Emcs.Common.Common
{
	using Enums;

	public enum WelcomeMessageStatus
	{
		[DbName("O")]
		[EnumString("Opublikowany")]
		[EnumStringEN("Published")]
		Published = 1,
		[DbName("N")]
		[EnumString("Nie opublikowany")]
		[EnumStringEN("Not published")]
		NotPublished = 2,
	}
}
