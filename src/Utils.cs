/*
 * Two enums: five error sources, and a choice between equal and not equal.
 */
namespace Gallatro.Emcs.Common.Common
{
	using Enums;

	public enum ZrodloBledu
	{
		BusinessValidation,
		ProtocolValidation,
		WalidacjaSyntaktyczna,
		Osoz,
		DeliveryControl
	}

	public enum SqlLogicOperator
	{
		Equal,
		NotEqual
	}
}
