/*
 * Checks MessageNamespaceHelper, which keeps for each message and envelope type a table of XML
 * namespaces keyed by version number, and XmlHelper.TryGetContentVersion, which maps a document's
 * root namespace back to that number. The current namespace is the one of the newest version.
 * Deserialization sets add shared namespaces under fixed prefixes, and their makeup changes
 * between versions. A type or version without its own entry may get only the newest shared
 * namespaces, or none at all.
 */
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    public class J05MessageNamespaceTests
    {
        /// <summary>
        /// Flattens a namespace set into sorted "prefix=uri" strings so that the assertions do not
        /// depend on the order in which the helper added the namespaces.
        /// </summary>
        private static string[] Namespaces(XmlSerializerNamespaces ns)
        {
            return ns.ToArray().Select(q => q.Name + "=" + q.Namespace).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void J5_CurrentNamespacesOfIePlDdAndNotification()
        {
            // The current namespace of a message is its root namespace in the newest registered
            // version.
            Assert.Equal("urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE801:V3.13", MessageNamespaceHelper.GetCurrentNamespaceByType(MessageType.IE801).Namespace);
            Assert.Equal("http://www.mf.gov.pl/schematy/EAD/PL815/2025/02/", MessageNamespaceHelper.GetCurrentNamespaceByType(MessageType.PL815).Namespace);
            Assert.Equal("http://www.mf.gov.pl/schematy/EDD/DD815/2025/03/", MessageNamespaceHelper.GetCurrentNamespaceByType(MessageType.DD815).Namespace);
            Assert.Equal("http://www.mf.gov.pl/schematy/EAD/PLMIPS/2025/02/", MessageNamespaceHelper.GetCurrentNamespaceByType(MessageType.PLMIPS).Namespace);
            Assert.Equal("http://www.mf.gov.pl/schematy/EDD/DDMIPS/2025/03/", MessageNamespaceHelper.GetCurrentNamespaceByType(MessageType.DDMIPS).Namespace);
            Assert.Equal("http://www.mf.gov.pl/schematy/EAD/EADToTrader/2025/02/", MessageNamespaceHelper.GetCurrentNamespaceByType(EnvelopeMessageType.EADToTrader).Namespace);
            Assert.Equal("http://www.mf.gov.pl/schematy/EDD/TraderToEDD/2025/03/", MessageNamespaceHelper.GetCurrentNamespaceByType(EnvelopeMessageType.TraderToEDD).Namespace);
            // GetCurrentPlTypesNamespace returns the current shared PL types namespace on its own.
            Assert.Equal("http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/", MessageNamespaceHelper.GetCurrentPlTypesNamespace().Namespace);
        }

        [Fact]
        public void J5_NamespacesPerVersion()
        {
            // For IE801 version 2 the set holds the message namespace under prefix ie801 and a tms
            // namespace of the same phase and version.
            Assert.Equal(new[] { "ie801=urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE801:V1.51", "tms=urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:TMS:V1.51" },
                Namespaces(MessageNamespaceHelper.GetNamespacesForDeserializationByTypeAndVersion(MessageType.IE801, 2)));
            // PL and DD messages add their own types namespace (plTypes or ddTypes) next to the
            // message namespace and tms.
            Assert.Equal(new[] { "pl815=http://www.mf.gov.pl/schematy/EAD/PL815/2019/10/", "plTypes=http://www.mf.gov.pl/schematy/EAD/PLTYPES/2019/10/", "tms=urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:TMS:V2.02" },
                Namespaces(MessageNamespaceHelper.GetNamespacesForDeserializationByTypeAndVersion(MessageType.PL815, 9)));
            Assert.Equal(new[] { "dd815=http://www.mf.gov.pl/schematy/EDD/DD815/2021/11/", "ddTypes=http://www.mf.gov.pl/schematy/EDD/DDTYPES/2021/11/", "tms=urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:TMS:V2.02" },
                Namespaces(MessageNamespaceHelper.GetNamespacesForDeserializationByTypeAndVersion(MessageType.DD815, 12)));
            // DD815 changes between version 12 and version 13: tms is dropped and a ddHeaderType
            // namespace is added.
            Assert.Equal(new[] { "dd815=http://www.mf.gov.pl/schematy/EDD/DD815/2022/07/", "ddHeaderType=http://www.mf.gov.pl/schematy/EDD/DDHEADERTYPE/2022/07/", "ddTypes=http://www.mf.gov.pl/schematy/EDD/DDTYPES/2022/07/" },
                Namespaces(MessageNamespaceHelper.GetNamespacesForDeserializationByTypeAndVersion(MessageType.DD815, 13)));
            Assert.Equal(new[] { "plmips=http://www.mf.gov.pl/schematy/EAD/PLMIPS/2021/03/", "tms=urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:TMS:V2.02" },
                Namespaces(MessageNamespaceHelper.GetNamespacesForDeserializationByTypeAndVersion(MessageType.PLMIPS, 11)));
            Assert.Equal(new[] { "ddmips=http://www.mf.gov.pl/schematy/EDD/DDMIPS/2021/03/", "tms=urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:TMS:V2.02" },
                Namespaces(MessageNamespaceHelper.GetNamespacesForDeserializationByTypeAndVersion(MessageType.DDMIPS, 12)));
            // EMCSToTrader has a single prefixed namespace in version 1 but yields an empty set
            // for version 9, so an unregistered version does not always fall back.
            Assert.Equal(new[] { "emcsEnv=urn:publicid:-:PL:GOV:MF:EMCS:PHASE2:EMCS-TRADER:REQUEST:V1.00" },
                Namespaces(MessageNamespaceHelper.GetNamespacesForDeserializationByTypeAndVersion(EnvelopeMessageType.EMCSToTrader, 1)));
            Assert.Empty(Namespaces(MessageNamespaceHelper.GetNamespacesForDeserializationByTypeAndVersion(EnvelopeMessageType.EMCSToTrader, 9)));
        }

        [Fact]
        public void J5_UnregisteredTypesAndVersionsFallBackToLatestShared()
        {
            // ECS_IE501 has no namespace of its own, so its current set holds only the newest tms.
            Assert.Equal(new[] { "tms=urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TMS:V3.13" },
                Namespaces(MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.ECS_IE501)));
            // IE734 version 1 uses an older URI form for both the message namespace and tms.
            Assert.Equal(new[] { "ie734=http://emcs.dgtaxud.ec/v10/cd734/ie", "tms=http://emcs.dgtaxud.ec/v10/tms" },
                Namespaces(MessageNamespaceHelper.GetNamespacesForDeserializationByTypeAndVersion(MessageType.IE734, 1)));
            // IE836 has no version 3 (its versions are 15 and 14), so only the newest tms is
            // returned.
            Assert.Equal(new[] { "tms=urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TMS:V3.13" },
                Namespaces(MessageNamespaceHelper.GetNamespacesForDeserializationByTypeAndVersion(MessageType.IE836, 3)));
            // DDAES gets no message namespace, only the current ddHeaderType and ddTypes
            // namespaces.
            Assert.Equal(new[] { "ddHeaderType=http://www.mf.gov.pl/schematy/EDD/DDHEADERTYPE/2025/03/", "ddTypes=http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/" },
                Namespaces(MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.DDAES)));
        }

        [Fact]
        public void J5_AllVersionsNewestFirstAndVersionOfDocument()
        {
            // GetAllVersionsByType returns its keys newest first; IE836 has exactly two versions.
            Assert.Equal(new[] { 15, 14 }, MessageNamespaceHelper.GetAllVersionsByType(MessageType.IE836).Keys);
            // Range(4, 12) is 4 through 15, so IE770 is registered for every version from 15 down
            // to 4.
            Assert.Equal(Enumerable.Range(4, 12).Reverse(), MessageNamespaceHelper.GetAllVersionsByType(MessageType.IE770).Keys);
            Assert.Equal("urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE770:V3.13", MessageNamespaceHelper.GetCurrentNamespaceByType(MessageType.IE770).Namespace);
            // Range(3, 13) is 3 through 15 for PL734, and older entries such as version 4 keep
            // their own phase-3 URN.
            Assert.Equal(Enumerable.Range(3, 13).Reverse(), MessageNamespaceHelper.GetAllVersionsByType(MessageType.PL734).Keys);
            Assert.Equal("urn:publicid:-:PL:GOV:MF:EMCS:PHASE3:PL734:V1.20", MessageNamespaceHelper.GetAllVersionsByType(MessageType.PL734)[4].Namespace);
            // DD815's entry for version 14 holds the same namespace that GetCurrentNamespaceByType
            // returned above.
            Assert.Equal("http://www.mf.gov.pl/schematy/EDD/DD815/2025/03/", MessageNamespaceHelper.GetAllVersionsByType(MessageType.DD815)[14].Namespace);

            int version;
            // TryGetContentVersion reads the root element's namespace and looks up the version
            // number registered for it: the IE801 V3.01 namespace gives 13.
            Assert.True(XmlHelper.TryGetContentVersion(Encoding.UTF8.GetBytes("<IE801 xmlns=\"urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE801:V3.01\"/>"), out version));
            Assert.Equal(13, version);
            // An older DD815 schema namespace gives version 7.
            Assert.True(XmlHelper.TryGetContentVersion(Encoding.UTF8.GetBytes("<DD815 xmlns=\"http://www.mf.gov.pl/schematy/EDD/DD815/2018/05/\"/>"), out version));
            Assert.Equal(7, version);
            // A namespace registered for no version makes it return false and set version to -1.
            Assert.False(XmlHelper.TryGetContentVersion(Encoding.UTF8.GetBytes("<IE801 xmlns=\"urn:other\"/>"), out version));
            Assert.Equal(-1, version);
        }
    }
}
