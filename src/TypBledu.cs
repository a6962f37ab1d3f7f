namespace Gallatro.Emcs.Common.Common
{
	using System;
	using Enums;

	/// <summary>
	/// Value holds a separate error code that need not equal the enum number;
	/// PoleNiePowinnoBycWypelnione is 1 but its Value is "15".
	/// </summary>
	[Serializable]
	public enum TypBledu
	{
		[EnumString("Wykryto powtórzony komunikat.")]
		[Value("0")]
		PowtorzonyKomunikat = 0,
		/// <summary>
		/// A node should not be filled
		/// </summary>
		[EnumString("Pole nie powinno być wypełnione.")]
		[Value("15")]
		PoleNiePowinnoBycWypelnione = 1
	}
}
