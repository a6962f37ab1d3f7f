/*
 * Checks EnvelopeMessageTypeHelper in two ways. Root element names must map to envelope types by
 * exact, case-sensitive match. IsEnvelopeMessageTypeForSystem must tell which envelope directions
 * serve the AD and the DD system.
 */
using System.Collections.Generic;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    public class J04EnvelopeMessageTypeTests
    {
        [Fact]
        public void J4_RootElementToEnvelopeTypeAndSystem()
        {
            Assert.Equal(EnvelopeMessageType.TraderToEDD, EnvelopeMessageTypeHelper.GetEnvelopeMessageTypeByRootElementName("TraderToEDD"));
            // Some envelope types use a hyphenated element name that differs from the member name,
            // while TraderToEDD's element name is its member name.
            Assert.Equal(EnvelopeMessageType.EMCSToTrader, EnvelopeMessageTypeHelper.GetEnvelopeMessageTypeByRootElementName("EMCS-TRADER"));
            Assert.Equal(EnvelopeMessageType.TraderToEMCS, EnvelopeMessageTypeHelper.GetEnvelopeMessageTypeByRootElementName("TRADER-EMCS"));
            // Lowercase input does not fall back to an ignore-case match; it throws
            // KeyNotFoundException.
            Assert.Throws<KeyNotFoundException>(() => EnvelopeMessageTypeHelper.GetEnvelopeMessageTypeByRootElementName("tradertoedd"));

            // The eAD and eDD directions are marked with their system; the EMCS ones are unmarked and serve every system.
            Assert.True(EnvelopeMessageTypeHelper.IsEnvelopeMessageTypeForSystem(EnvelopeMessageType.EADToTrader, MessageSystemType.AD));
            Assert.False(EnvelopeMessageTypeHelper.IsEnvelopeMessageTypeForSystem(EnvelopeMessageType.EADToTrader, MessageSystemType.DD));
            Assert.True(EnvelopeMessageTypeHelper.IsEnvelopeMessageTypeForSystem(EnvelopeMessageType.TraderToEDD, MessageSystemType.DD));
            Assert.False(EnvelopeMessageTypeHelper.IsEnvelopeMessageTypeForSystem(EnvelopeMessageType.TraderToEDD, MessageSystemType.AD));
            Assert.True(EnvelopeMessageTypeHelper.IsEnvelopeMessageTypeForSystem(EnvelopeMessageType.TraderToEMCS, MessageSystemType.AD));
            Assert.True(EnvelopeMessageTypeHelper.IsEnvelopeMessageTypeForSystem(EnvelopeMessageType.TraderToEMCS, MessageSystemType.DD));
        }
    }
}
