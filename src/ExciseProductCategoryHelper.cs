using System;
using System.Linq;

namespace Gallatro.Emcs.Common.Common
{
	public static class ExciseProductCategoryHelper
	{
		private static string[] emptyTypes = new string[]
											{
											};

		private static string[] alcoTypes = new string[]
											{
												"B", // niedenaturowane paliwa etylowe klasyfikowane pod kodem CN 2207 
												"I", // alkohol etylowy i gorzalki, likiery i inne napoje alkoholowe
												"S", // wino musujące
												"W", // inne niż musujące wino, napój fermentowany, napój mieszany zawierający alkohol
											};

		private static string[] fuelTypes = new string[]
											{
												"E", // oleje mineralne, gaz ziemny i biometan stosowany do napędu silników
											};

		private static string[] tabaccoTypes = new string[]
											{
												"T"
											};

		/// <summary>
		/// Maps a group ("A", "E" or "T") to its category codes. Any other input, including null,
		/// yields the empty array. Callers get the shared static array, so altering it changes
		/// later results.
		/// </summary>
		public static string[] GetExciseProductCategory(string type)
		{
			switch (type)
			{
				case "A":
					return alcoTypes;

				case "E":
					return fuelTypes;

				case "T":
					return tabaccoTypes;

				default:
					return emptyTypes;
			}
		}

		/// <summary>
		/// Reverse of GetExciseProductCategory. The match is case-sensitive, and unknown or null
		/// codes give String.Empty.
		/// </summary>
		public static string GetExciseProductCategoryType(string category)
		{
			if (alcoTypes.Contains(category))
				return "A";
			else if (fuelTypes.Contains(category))
				return "E";
			else if (tabaccoTypes.Contains(category))
				return "T";
			else
				return String.Empty;
		}
	}
}
