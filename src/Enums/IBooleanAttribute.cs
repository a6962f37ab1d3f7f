/*
 * Contract for anything that exposes a single read-only boolean value.
 */
namespace Gallatro.Emcs.Common.Common.Enums
{
	public interface IBooleanAttribute
	{
		bool BooleanValue { get; }
	}
}
