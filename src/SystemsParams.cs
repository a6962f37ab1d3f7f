/*
 * Three parameter keys, each tagged with EnumString text equal to its own name.
 */
using Gallatro.Emcs.Common.Common.Enums;

namespace Gallatro.Emcs.Common.Common
{
	public enum SystemsParams
	{
		[EnumString("LOGIN")]
		LOGIN = 0,
		[EnumString("PASSWORD")]
		PASSWORD = 1,
		[EnumString("URL")]
		URL = 2
	}
}
