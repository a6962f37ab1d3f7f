/*
 * Two request kinds: DataExtraction is 0 and DataSync is 1.
 */
namespace Gallatro.Emcs.Common.Common.Enums
{
	public enum DictionaryRequestType
	{
		DataExtraction,
		DataSync
	}
}
