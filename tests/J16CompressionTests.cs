/*
 * Checks two archive helpers by round trip. GZipHelper must shrink a repetitive input and
 * decompress it back unchanged. ZipHelper.ZipAttachments must build a ZIP that SharpZipLib's
 * ZipFile can read back, naming each entry from a prefix, the attachment's position and an
 * extension found from its bytes and the registry.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    /// <summary>
    /// xUnit runs the classes of one collection one after another, so this class and
    /// J17ContentTypeTests never write MIME keys under ClassesRoot at the same time.
    /// </summary>
    [Collection("MIME registry")]
    public class J16CompressionTests
    {
        [Fact]
        public void J16_GzipRoundTrip()
        {
            // 500 copies of a 16-character ASCII phrase give 8000 bytes of repeated text, which
            // gzip must bring below 8000.
            var data = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("Komunikat IE815 ", 500)));

            var compressed = GZipHelper.CompressData(data);

            Assert.True(compressed.Length < data.Length);
            Assert.Equal(data, GZipHelper.DecompressData(compressed));
        }

        [Fact]
        public void J16_ZipAttachmentsReadBack()
        {
            var text = Encoding.UTF8.GetBytes("zawartość załącznika");
            // Maps text/plain to .txt for the zip helper; the finally block removes the key even
            // when zipping throws.
            string key = J17ContentTypeTests.MimeKey + "text/plain";
            using (var k = Registry.ClassesRoot.CreateSubKey(key))
            {
                k.SetValue("Extension", ".txt");
            }
            byte[] zip;
            try
            {
                // Positions count from 1 and the empty second attachment gets no entry, so the
                // expected names skip ATT_2; the unrecognized bytes end as .bin.
                zip = ZipHelper.ZipAttachments(new List<byte[]> { J17ContentTypeTests.Pdf, new byte[0], text, J17ContentTypeTests.Unknown }, "ATT");
            }
            finally
            {
                Registry.ClassesRoot.DeleteSubKeyTree(key);
            }

            var entries = new Dictionary<string, byte[]>();
            using (var zipFile = new ZipFile(new MemoryStream(zip)))
            {
                foreach (ZipEntry entry in zipFile)
                {
                    using (var s = zipFile.GetInputStream(entry))
                    using (var m = new MemoryStream())
                    {
                        s.CopyTo(m);
                        entries[entry.Name] = m.ToArray();
                    }
                }
            }

            // Names are sorted so the test does not depend on entry order inside the archive.
            Assert.Equal(new[] { "ATT_1.pdf", "ATT_3.txt", "ATT_4.bin" }, entries.Keys.OrderBy(n => n));
            Assert.Equal(J17ContentTypeTests.Pdf, entries["ATT_1.pdf"]);
            Assert.Equal(text, entries["ATT_3.txt"]);
            // An empty list is refused with ArgumentException.
            Assert.Throws<System.ArgumentException>(() => ZipHelper.ZipAttachments(new List<byte[]>()));
        }
    }
}
