/*
 * Detects the MIME type of a byte array through the Windows urlmon FindMimeFromData call and turns
 * it into a file extension through the registry MIME database. MimeTypeFromBytes cuts the input to
 * at most 256 bytes, asks urlmon, and returns the detected type, or else the proposed type, or
 * else an empty string. ResolveExtension passes that type to MimeTypeToExtension and defaults to
 * ".bin". Only when no extension was found does it check the header for a PDF signature. Both
 * lookups rely on Windows components, the native urlmon library and HKEY_CLASSES_ROOT.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
namespace Gallatro.Emcs.Common.Common
{
    public static class ContentTypeHelper
    {
        // http://msdn.microsoft.com/en-us/library/ms775157%28v=vs.85%29.aspx
        [DllImport(@"urlmon.dll", CharSet = CharSet.Unicode, ExactSpelling = true,
        SetLastError = false)]
        private static extern int FindMimeFromData(
           IntPtr pBC,
           [MarshalAs(UnmanagedType.LPWStr)]string pwzUrl,
           [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.I1, SizeParamIndex = 3)] byte[] pBuffer,
           int cbSize,
           [MarshalAs(UnmanagedType.LPWStr)] string pwzMimeProposed,
           int dwMimeFlags,
           out IntPtr ppwzMimeOut,
           int dwReserved
        );

        /// <summary>
        /// Determines the content type of a collection of bytes
        /// </summary>
        /// <param name="dataBytes">Data bytes to inspect</param>
        /// <returns>Content type if found else empty string</returns>
        public static string MimeTypeFromBytes(byte[] dataBytes)
        {
            // Passing null as the proposal means an undetected type yields an empty string.
            return MimeTypeFromBytes(dataBytes, null);
        }

        /// <summary>
        /// Determines the content type of a collection of bytes
        /// </summary>
        /// <param name="dataBytes">Data bytes to inspect</param>
        /// <param name="mimeProposed">Proposed content type</param>
        /// <returns>Content type if found else empty string</returns>
        public static string MimeTypeFromBytes(byte[] dataBytes, string mimeProposed)
        {
            if (dataBytes == null)
            {
                throw new ArgumentNullException("dataBytes");
            }

            // Only the first 256 bytes are examined: a 10,000-byte array yields a 256-byte copy,
            // while a 100-byte array is passed as it is.
            int bytesLenForDetection = Math.Min(256, dataBytes.Length);

            byte[] bytesForDetection = dataBytes;

            if (dataBytes.Length != bytesLenForDetection)
            {
                // The MemoryStream writes into this fixed-size buffer, so the write below copies
                // exactly the leading bytesLenForDetection bytes into it.
                bytesForDetection = new byte[bytesLenForDetection];
                MemoryStream ms = new MemoryStream(bytesForDetection);
                ms.Write(dataBytes, 0, bytesLenForDetection);
                ms.Close();
            }

            string contentType = string.Empty;

            // The proposed type becomes the result when urlmon fails or returns no pointer.
            if (!string.IsNullOrEmpty(mimeProposed))
            {
                contentType = mimeProposed;
            }

            IntPtr suggestPtr;

            // The proposal is also handed to urlmon as a hint; a zero HRESULT together with a
            // non-null pointer means a type was found.
            int success = FindMimeFromData(IntPtr.Zero, null, bytesForDetection, bytesForDetection.Length, mimeProposed, 0, out suggestPtr, 0);

            if (success == 0 && suggestPtr != IntPtr.Zero)
            {
                contentType = Marshal.PtrToStringUni(suggestPtr);
                Debug.WriteLine(string.Format("MimeType: {0}", contentType));
                // The native string is copied into a managed string before its memory is released,
                // so contentType stays valid after the free.
                Marshal.FreeCoTaskMem(suggestPtr);
            }

            return contentType;
        }

        /// <summary>
        /// Determines the content type of a collection of bytes
        /// </summary>
        /// <param name="bytes">Data bytes to inspect</param>
        /// <returns>akceptowalny content-type pliku</returns>
        public static string ResolveExtension(byte[] bytes)
        {
            string ext = null;

            string mimeType = MimeTypeFromBytes(bytes);

            if (mimeType != null)
            {
                ext = MimeTypeToExtension(mimeType);
            }

            // Both an undetected type and a type with no registered extension end up as ".bin".
            ext = string.IsNullOrEmpty(ext) ? ".bin" : ext;

            // The PDF signature check is only a fallback, so an extension found through the
            // registry takes precedence.
            if (ext == ".bin")
            {
                if (IsPDF(bytes))
                {
                    ext = ".pdf";
                }
            }

            return ext;
        }

        /// <summary>
        /// True when the first eight bytes, read as ASCII, begin with "%PDF-1."; null or arrays
        /// shorter than eight bytes give false.
        /// </summary>
        public static bool IsPDF(byte[] bytes)
        {
            if (bytes == null || bytes.Length < 8)
            {
                return false;
            }

            byte[] header = new byte[8];
            Array.Copy(bytes, header, 8);
            try
            {
                return System.Text.Encoding.ASCII.GetString(header).StartsWith("%PDF-1.");
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static string MimeTypeToExtension(string mimeType)
        {
            if (mimeType == null)
            {
                throw new ArgumentNullException("mimeType");
            }

            // Opens HKEY_CLASSES_ROOT\MIME\Database\Content Type\<type>, with the type inserted
            // verbatim into the key path.
            RegistryKey regKey = Registry.ClassesRoot.OpenSubKey(string.Format(@"MIME\Database\Content Type\{0}", mimeType));

            if (regKey != null)
            {
                object val = regKey.GetValue("Extension");

                regKey.Close();

                // A key without an Extension value yields null; otherwise the value is
                // lower-cased, so ".PDF" becomes ".pdf".
                return val == null ? null : val.ToString().ToLower();
            }

            return null;
        }
    }
}
