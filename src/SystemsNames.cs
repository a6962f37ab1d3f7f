/*
 * Sixteen system identifiers, numbered 0 to 15, each tagged with an EnumString text.
 */
namespace Gallatro.Emcs.Common.Common
{
	using Enums;

	public enum SystemsNames
	{
		/// <summary>
		/// The tag "SEEDPL" differs from the member name SEED, so any lookup by text must use the
		/// tag.
		/// </summary>
		[EnumString("SEEDPL")]
		SEED = 0,
		[EnumString("OSOZ")]
		OSOZ = 1,
		[EnumString("ZISAR")]
		ZISAR = 2,
		[EnumString("AES")]
		AES = 3,
		[EnumString("CCNG")]
		CCNG = 4,
		[EnumString("HELPDESK")]
		HELPDESK = 5,
		[EnumString("OSOZ2")]
		OSOZ2 = 6,
		[EnumString("SEAP")]
		SEAP = 7,
		[EnumString("HERMES2")]
		HERMES2 = 8,
		[EnumString("PKI")]
		PKI = 9,
		[EnumString("PDR")]
		PDR = 10,
		[EnumString("AIS")]
		AIS = 11,
		/// <summary>
		/// The CSRD member also has a different tag, "CSRD2".
		/// </summary>
		[EnumString("CSRD2")]
		CSRD = 12,
		[EnumString("CRKID")]
		CRKID = 13,
		[EnumString("BCP")]
		BCP = 14,
		[EnumString("ZEFIR")]
		ZEFIR = 15
	}
}
