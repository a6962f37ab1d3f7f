using System;
using System.IO;
using System.IO.Compression;

namespace Gallatro.Emcs.Common.Common {

	/// <summary>
	/// Compresses and decompresses byte blocks in the GZip format, entirely in memory.
	/// </summary>
	public static class GZipHelper {
		/// <summary>
		/// Funkcja kompresuje podany blok danych
		/// </summary>
		/// <param name="data">Dane do skompresowania</param>
		/// <returns>Zwraca skompresowany blok danych</returns>
		public static byte[] CompressData(byte[] data) {
			using (MemoryStream inputStream = new MemoryStream(data)) {
				using (MemoryStream outputStream = new MemoryStream()) {
					using (GZipStream gzip = new GZipStream(outputStream, CompressionMode.Compress)) {
						inputStream.CopyTo(gzip);
					}
				// ToArray runs only after the GZipStream is disposed, because disposing it writes
				// the final compressed block and the footer. MemoryStream.ToArray still works on a
				// closed stream.
				return outputStream.ToArray();
				}
			}
		}


		/// <summary>
		/// Funkcja dekompresuje blok danych
		/// </summary>
		/// <param name="bytes">Dane do dekompresji</param>
		/// <returns>Zwraca zdekompresowane dane</returns>
		public static byte[] DecompressData(byte[] bytes) {
			MemoryStream inputStream = new MemoryStream(bytes);
			MemoryStream outStream = new MemoryStream();
			using (Stream inStream = new GZipStream(inputStream, CompressionMode.Decompress)) {
				byte[] zipbuffer = new byte[1024];
				int numRead;
				// Read returns 0 only at the end of the decompressed data, so the loop copies
				// 1024-byte chunks until then.
				while ((numRead = inStream.Read(zipbuffer, 0, zipbuffer.Length)) > 0) {
					outStream.Write(zipbuffer, 0, numRead);
				}
			}
			return outStream.ToArray();


		}

    }
}
