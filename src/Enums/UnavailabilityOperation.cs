/*
 * Three operations, where XmlEnum makes XML serialization write and read C, D or U instead of the
 * member names.
 */
namespace Gallatro.Emcs.Common.Common.Enums
{
	using System;
	using System.Xml.Serialization;

	[Serializable]
	public enum UnavailabilityOperation
	{
		[XmlEnum("C")]
		[EnumString("Utworzono")]
		Create,

		[XmlEnum("D")]
		[EnumString("Usunięto")]
		Delete,

		[XmlEnum("U")]
		[EnumString("Zaktualizowano")]
		Update
	}
}
