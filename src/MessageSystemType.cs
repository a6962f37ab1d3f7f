/*
 * Systems that MessageSystemAttribute assigns; a type tagged ALL matches only a check for ALL.
 */
namespace Gallatro.Emcs.Common.Common {
	public enum MessageSystemType {
		AD,
		DD,
		ALL
	}
}
