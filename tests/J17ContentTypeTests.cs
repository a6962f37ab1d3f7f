/*
 * Tests ContentTypeHelper in three ways: guessing a content type from leading bytes with an
 * optional fallback, looking up an extension through the MIME keys under Registry.ClassesRoot, and
 * choosing an extension for raw bytes. The shared byte samples here are reused by
 * J16CompressionTests.
 */
using System.Text;
using Microsoft.Win32;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    /// <summary>
    /// Writes MIME keys under Mono's ClassesRoot, so it shares a collection with J16.
    /// </summary>
    [Collection("MIME registry")]
    public class J17ContentTypeTests
    {
        /// <summary>
        /// Subkey path under ClassesRoot; a content type appended to it names the key whose
        /// Extension value the helper reads.
        /// </summary>
        internal const string MimeKey = @"MIME\Database\Content Type\";
        internal static readonly byte[] Pdf = Encoding.ASCII.GetBytes("%PDF-1.4\n%\xE2\xE3\n1 0 obj\n");
        internal static readonly byte[] Png = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 13 };
        internal static readonly byte[] Unknown = { 0x00, 0x01, 0x02, 0xFE };

        [Fact]
        public void J17_MimeTypeGuessedFromBytes()
        {
            Assert.Equal("application/pdf", ContentTypeHelper.MimeTypeFromBytes(Pdf));
            // The detected type wins over the fallback argument; the fallback is used only when
            // the bytes are not recognized, as the last assertion shows.
            Assert.Equal("image/png", ContentTypeHelper.MimeTypeFromBytes(Png, "text/plain"));
            // 300 plain letters with no fallback are taken as text/plain.
            Assert.Equal("text/plain", ContentTypeHelper.MimeTypeFromBytes(Encoding.UTF8.GetBytes(new string('a', 300))));
            Assert.Equal("application/octet-stream", ContentTypeHelper.MimeTypeFromBytes(Unknown));
            Assert.Equal("application/x-emcs", ContentTypeHelper.MimeTypeFromBytes(Unknown, "application/x-emcs"));
        }

        [Fact]
        public void J17_MimeTypeToExtensionThroughRegistry()
        {
            const string type = "application/x-emcs-test";
            // The key does not exist yet, so the lookup returns null rather than a default.
            Assert.Null(ContentTypeHelper.MimeTypeToExtension(type));
            using (var key = Registry.ClassesRoot.CreateSubKey(MimeKey + type))
            {
                key.SetValue("Extension", ".EMCS");
            }
            try
            {
                // The stored ".EMCS" must come back lower-cased.
                Assert.Equal(".emcs", ContentTypeHelper.MimeTypeToExtension(type));
            }
            finally
            {
                Registry.ClassesRoot.DeleteSubKeyTree(MimeKey + type);
            }
        }

        [Fact]
        public void J17_ResolveExtensionFallsBackToBinAndPdf()
        {
            Assert.Equal(".bin", ContentTypeHelper.ResolveExtension(Unknown));
            Assert.Equal(".pdf", ContentTypeHelper.ResolveExtension(Pdf));
            // A seven-byte prefix of a PDF header on its own is not enough to count as PDF.
            Assert.False(ContentTypeHelper.IsPDF(Encoding.ASCII.GetBytes("%PDF-1.")));
        }
    }
}
