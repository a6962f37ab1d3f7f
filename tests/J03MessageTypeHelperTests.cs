/*
 * Checks MessageTypeHelper's mappings between message types and three outside forms: XML root
 * element names, the XmlRoot attribute of a message class, and the stored code text. Stored codes
 * are read without regard to case and round-trip for every type that has one. Root names must
 * match exactly.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    public class J03MessageTypeHelperTests
    {
        /// <summary>
        /// GetMessageTypeByRootAttribute reads this XmlRoot name; NoRootMessage has no such
        /// attribute and makes it throw ApplicationException.
        /// </summary>
        [XmlRoot("PL815")]
        public class Pl815Message { }

        public class NoRootMessage { }

        [Fact]
        public void J3_RootElementObjectAndStoredCodeToTypeAndBack()
        {
            Assert.Equal(MessageType.IE801, MessageTypeHelper.GetMessageTypeByRootElementName("IE801"));
            Assert.Equal(MessageType.PL815, MessageTypeHelper.GetMessageTypeByRootAttribute(new Pl815Message()));
            // "dd815b" counts as known by default but not when the second argument is true.
            Assert.True(MessageTypeHelper.IsKnownRootMessageType("dd815b"));
            Assert.False(MessageTypeHelper.IsKnownRootMessageType("dd815b", true));

            Assert.Equal("CD801A-MSG.EMCS", MessageTypeHelper.MessageTypeDbName(MessageType.IE801));
            // The stored-code lookup ignores case, unlike the root-name lookup.
            Assert.Equal(MessageType.IE801, MessageTypeHelper.GetMessageType("cd801a-msg.emcs"));
        }

        [Fact]
        public void J3_EveryStoredCodeReadsBackAsItsType()
        {
            foreach (MessageType type in Enum.GetValues(typeof(MessageType)))
            {
                string code;
                try
                {
                    code = MessageTypeHelper.MessageTypeDbName(type);
                }
                catch (KeyNotFoundException)
                {
                    // Types without a stored code make MessageTypeDbName throw
                    // KeyNotFoundException; they are skipped rather than failing the loop.
                    continue;
                }
                // PL802 and PL818 share IE802's and IE818's codes.
                var expected = type == MessageType.PL802 ? MessageType.IE802 : type == MessageType.PL818 ? MessageType.IE818 : type;
                Assert.Equal(expected, MessageTypeHelper.GetMessageType(code));
            }
            Assert.Equal(MessageType.PL734, MessageTypeHelper.GetMessageType("CD734APL-MSG.EMCS"));
            Assert.Equal(MessageType.IE770, MessageTypeHelper.GetMessageType("CD770A-MSG.EMCS"));
        }

        [Fact]
        public void J3_UnknownCodesAndRootsThrow()
        {
            // An unknown code raises a plain Exception whose message quotes the code in brackets,
            // and null input throws as well.
            var e = Assert.Throws<Exception>(() => MessageTypeHelper.GetMessageType("CD999A-MSG.EMCS"));
            Assert.Equal("Nieznany typ [CD999A-MSG.EMCS]", e.Message);
            Assert.Throws<Exception>(() => MessageTypeHelper.GetMessageType(null));
            // An empty root name is reported as unknown, not as an error.
            Assert.False(MessageTypeHelper.IsKnownRootMessageType(""));
            Assert.Throws<KeyNotFoundException>(() => MessageTypeHelper.GetMessageTypeByRootElementName("ie801"));
            Assert.Throws<ApplicationException>(() => MessageTypeHelper.GetMessageTypeByRootAttribute(new NoRootMessage()));
        }
    }
}
