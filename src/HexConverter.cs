/*
 * Converts bytes to upper-case hex without separators, and converts such hex back to bytes.
 */
using System;
using System.Linq;

namespace Gallatro.Emcs.Common.Common
{
	public static class HexConverter
	{
		public static string ByteArrayToHex(byte[] data)
		{
			String output = BitConverter.ToString(data).Replace("-", String.Empty);

			return output;
		}

		public static byte[] HexToByteArray(string hex)
		{
			// Reads two characters at each even index, so "0aFF" gives {0x0A, 0xFF}. With an odd
			// length, the last Substring throws.
			return Enumerable.Range(0, hex.Length)
				.Where(x => x % 2 == 0)
				.Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
				.ToArray();
		}
	}
}
