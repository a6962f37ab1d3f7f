/*
 * Four channel types, each with an EnumString text and a one-letter DbName code: S, M, W or P.
 */
namespace Gallatro.Emcs.Common.Common
{
	using System;
	using Enums;

	[Serializable]
	public enum TypKanalu
	{
		[EnumString("seap")]
		[DbName("S")]
		Seap = 0,
		[EnumString("email")]
		[DbName("M")]
		Email = 1,
		[EnumString("webservice")]
		[DbName("W")]
		Webservice = 2,
		[EnumString("epuap")]
		[DbName("P")]
		Epuap = 3
	}
}
