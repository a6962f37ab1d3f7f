/*
 * Generic contract that exposes one read-only value of type T.
 */
namespace Gallatro.Emcs.Common.Common.Enums
{
	public interface IEnumAttribute<T>
	{
		T EnumValue { get; }
	}
}
