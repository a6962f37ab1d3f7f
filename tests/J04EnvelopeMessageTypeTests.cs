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
            Assert.Equal(EnvelopeMessageType.EMCSToTrader, EnvelopeMessageTypeHelper.GetEnvelopeMessageTypeByRootElementName("EMCSToTrader"));
            Assert.Throws<KeyNotFoundException>(() => EnvelopeMessageTypeHelper.GetEnvelopeMessageTypeByRootElementName("tradertoedd"));

            // No envelope type carries MessageSystemAttribute, so each serves every system.
            Assert.True(EnvelopeMessageTypeHelper.IsEnvelopeMessageTypeForSystem(EnvelopeMessageType.EADToTrader, MessageSystemType.DD));
            Assert.True(EnvelopeMessageTypeHelper.IsEnvelopeMessageTypeForSystem(EnvelopeMessageType.TraderToEDD, MessageSystemType.ALL));
        }
    }
}
