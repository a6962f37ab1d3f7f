/*
 * Packs a list of byte arrays into one ZIP archive in memory at the highest compression level.
 * Each entry is named from its list position plus an extension resolved from the content.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;
using Gallatro.Emcs.Common.Common;

namespace Gallatro.Emcs.Common.Common
{
    public static class ZipHelper
    {
        public static byte[] ZipAttachments(IList<byte[]> attachments, string contentFileNamePrefix)
        {
            // With prefix "doc" the entries are named doc_1, doc_2 and so on; a null or empty
            // prefix leaves just the number.
            string prefix = string.IsNullOrEmpty(contentFileNamePrefix) ? "" : contentFileNamePrefix + "_";
            return ZipAttachments(attachments, (i) => $"{prefix}{i + 1}");
        }

        public static byte[] ZipAttachments(IList<byte[]> attachments)
        {
            return ZipAttachments(attachments, (i) => $"{i + 1}");
        }

        public static byte[] ZipAttachments(IList<byte[]> attachments, Func<int, string> EntryName)
        {
            if (attachments == null)
            {
                throw new ArgumentNullException("attachments");
            }
            // A null or empty list throws, but a list holding only null or empty arrays still
            // returns an archive with no entries.
            if (attachments.Count == 0)
            {
                throw new ArgumentException("attachments count = 0");
            }
            MemoryStream stream = new MemoryStream();
            ZipOutputStream zipStream = new ZipOutputStream(stream);
            zipStream.SetLevel(9);
            int index = 0;
            foreach (byte[] buffer in attachments)
            {
                if ((buffer != null) && (buffer.Length != 0))
                {
                    string name = EntryName(index);
                    string extension = ContentTypeHelper.ResolveExtension(buffer);
                    ZipEntry entry = new ZipEntry(name + extension);
                    zipStream.PutNextEntry(entry);
                    zipStream.Write(buffer, 0, buffer.Length);
                    index++;
                }
                else
                {
                    // The index also advances for skipped arrays, so names keep list positions:
                    // [a, null, c] yields entries 1 and 3.
                    index++;
                }
            }
            zipStream.Finish();
            // Close also closes the MemoryStream, but ToArray still works on a closed
            // MemoryStream.
            zipStream.Close();
            byte[] result = stream.ToArray();
            return result;
        }
    }
}
