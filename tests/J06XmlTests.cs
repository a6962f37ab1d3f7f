/*
 * Checks the XmlHelper and XmlDocument extensions in several ways. They bind a chosen prefix to
 * the document's default namespace for XPath and read Base64 text from matched nodes. They also
 * strip namespaces, mask element content in raw bytes, and indent XML. MessageReceiverHelper's
 * checks for a root-level signature and for the message types allowed from ED are tested as well.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    public class J06XmlTests
    {
        /// <summary>
        /// The root has a default namespace plus a t prefix, and its two attachments decode to the
        /// bytes 1,2,3 and 4,5.
        /// </summary>
        private const string Message =
            "<PL815 xmlns=\"urn:pl815\" xmlns:t=\"urn:types\"><Body><t:Attachment>AQID</t:Attachment><t:Attachment>BAU=</t:Attachment></Body></PL815>";

        private static XmlDocument Load(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc;
        }

        [Fact]
        public void J6_XPathWithDefaultNamespacePrefixAndBase64Attachments()
        {
            var doc = Load(Message);

            // Prefix "d" is bound to the default namespace so that unprefixed elements can be
            // selected. The document's own t prefix still resolves in the same query below.
            Assert.Equal("Body", doc.SelectSingleNodeNS("/d:PL815/d:Body", "d").LocalName);
            var attachments = XmlHelper.GetBinaryData(doc, "//t:Attachment", "d");
            Assert.Equal(new[] { new byte[] { 1, 2, 3 }, new byte[] { 4, 5 } }, attachments);
            Assert.Equal(new[] { new byte[] { 1, 2, 3 } }, XmlHelper.GetBinaryData("<a><b>AQID</b></a>", "/a/b"));
            // A query with no match yields an empty list, not null.
            Assert.Empty(XmlHelper.GetBinaryData("<a><b>AQID</b></a>", "/a/c"));
            // A document without a default namespace gets null instead of a manager.
            Assert.Null(Load("<a/>").GetNamespaceManager("d"));
            // Asking for a prefix the document already declares throws ArgumentException.
            Assert.Throws<ArgumentException>(() => Load("<a xmlns=\"urn:a\" xmlns:d=\"urn:d\"/>").GetNamespaceManager("d"));
        }

        [Fact]
        public void J6_RemoveNamespacesHideTagContentAndPrint()
        {
            var doc = Load("<p:Msg xmlns=\"urn:x\" xmlns:p=\"urn:p\"><p:Pin>1234</p:Pin><Pin>99</Pin><PinCode>5</PinCode></p:Msg>");
            // The default namespace and element prefixes go, but the xmlns:p declaration stays on
            // the root.
            XmlHelper.RemoveNamespaces(doc);
            Assert.Equal("<Msg xmlns:p=\"urn:p\"><Pin>1234</Pin><Pin>99</Pin><PinCode>5</PinCode></Msg>", doc.InnerXml);

            // Elements are matched by local name Pin with or without prefix, PinCode is left
            // alone, and both contents become **** whatever their length.
            var hidden = XmlHelper.HideTagContent(Encoding.UTF8.GetBytes("<p:Msg xmlns:p=\"urn:p\"><p:Pin>1234</p:Pin><Pin>99</Pin><PinCode>5</PinCode></p:Msg>"), "Pin");
            Assert.Equal("<p:Msg xmlns:p=\"urn:p\"><p:Pin>****</p:Pin><Pin>****</Pin><PinCode>5</PinCode></p:Msg>", Encoding.UTF8.GetString(hidden));

            var printed = XmlHelper.PrintXml(Encoding.UTF8.GetBytes("<a><b>1</b></a>"));
            // Child elements are indented by two spaces, and lines end with Environment.NewLine.
            Assert.Equal(new[] { "<a>", "  <b>1</b>", "</a>" }, printed.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
        }

        [Fact]
        public void J6_SignedMessageAndMessagesAllowedFromEd()
        {
            const string signature = "<ds:Signature xmlns:ds=\"http://www.w3.org/2000/09/xmldsig#\"/>";
            // The signature counts only as a direct child of the root; nested inside Body it is
            // ignored.
            Assert.True(MessageReceiverHelper.IsMessageSigned(Encoding.UTF8.GetBytes("<e:PL815 xmlns:e=\"urn:e\"><e:Body/>" + signature + "</e:PL815>")));
            Assert.False(MessageReceiverHelper.IsMessageSigned(Encoding.UTF8.GetBytes("<PL815><Body>" + signature + "</Body></PL815>")));
            // Malformed XML propagates XmlException rather than returning false.
            Assert.Throws<XmlException>(() => MessageReceiverHelper.IsMessageSigned(Encoding.UTF8.GetBytes("<PL815>")));

            Assert.True(MessageReceiverHelper.IsMessageAllowedFromED(MessageType.PL815));
            Assert.False(MessageReceiverHelper.IsMessageAllowedFromED(MessageType.IE801));
        }
    }
}
