/*
 * Contract for anything that exposes a single read-only string value.
 */
namespace Gallatro.Emcs.Common.Common.Enums
{
	public interface IStringAttribute
	{
		string StringValue { get; }
	}
}
