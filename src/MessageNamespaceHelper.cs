/*
 * Maps EMCS message types and envelope types to the XML namespace sets an XmlSerializer needs,
 * with one set per numbered schema version. The static constructor first fills the pattern tables
 * and the shared-type qualified-name tables. It then expands each registered type from its
 * starting version up to the highest key of the chosen pattern table, formatting the type's code
 * into each pattern and adding the shared namespaces for that version. The public methods only
 * read the two resulting dictionaries: they return the set for the highest version, the set for an
 * exact version, or a fallback built from the latest shared namespaces. Version numbers are plain
 * integer keys used across all tables, so a number a loop reaches must exist in every table that
 * loop indexes.
 */
using Gallatro.Emcs.Common.Common.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Gallatro.Emcs.Common.Common
{
    /// <summary>
    /// All state lives in static fields that only the type initializer writes, through the private
    /// Initialize and Set methods; the public methods read those fields and never change them.
    /// </summary>
    public static class MessageNamespaceHelper
    {
        /// <summary>
        /// Each prefix is passed as the Name of an XmlQualifiedName, which XmlSerializerNamespaces
        /// uses as the XML prefix bound to the namespace URI.
        /// </summary>
        private const string tmsPrefix = "tms";
        private const string ddheadertypesPrefix = "ddHeaderType";
        private const string ddtypesPrefix = "ddTypes";
        private const string emcstypesPrefix = "emcsTypes";
        private const string pltypesPrefix = "plTypes";
        /// <summary>
        /// Holds the five shared prefixes; GetAllVersionsByType uses them to skip shared-type
        /// entries and keep only the message's own namespace.
        /// </summary>
        private static string[] prefixes;
        /// <summary>
        /// Guards the initialization sequence inside the type initializer.
        /// </summary>
        private static object locker = new object();

        /// <summary>
        /// Version-to-pattern table for IE messages, where {0} receives the digits after "IE". For
        /// example, IE701 at version 15 becomes urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE701:V3.13.
        /// Several keys share one string (4 and 5 both give V1.76).
        /// </summary>
        private static Dictionary<int, string> ieVersionPatterns;
        /// <summary>
        /// Pattern table for non-IE codes, where {0} receives the whole type or element name. Its
        /// keys run from 1 to 15 without gaps, and the loops rely on that.
        /// </summary>
        private static Dictionary<int, string> plVersionPatterns;
        /// <summary>
        /// The eDD patterns start at key 6, so an eDD type's versionFrom must be at least 6, or the
        /// indexer throws KeyNotFoundException.
        /// </summary>
        private static Dictionary<int, string> ddVersionPatterns;
        /// <summary>
        /// Each pattern has two placeholders: {0} is the module ("EAD" or "EDD") and {1} is the
        /// type name. Only keys 11 and 12 exist.
        /// </summary>
        private static Dictionary<int, string> notifVersionPatterns; // podaj wzorce dla wersji od 11.
        /// <summary>
        /// Envelope patterns for types outside eAD, eSAD and eDD, with keys 1 to 8 only.
        /// </summary>
        private static Dictionary<int, string> oldEnvelopeVersionPatterns;
        /// <summary>
        /// Maps an envelope type to its versions, and each version to a namespace set holding a
        /// single qualified name.
        /// </summary>
        private static Dictionary<EnvelopeMessageType, Dictionary<int, XmlSerializerNamespaces>> envelopeMessageVersionNamespace;
        /// <summary>
        /// Maps a message type to its versions. Each set holds the message's own namespace plus the
        /// shared type namespaces for that version.
        /// </summary>
        private static Dictionary<MessageType, Dictionary<int, XmlSerializerNamespaces>> messageVersionNamespace;
        /// <summary>
        /// Shared-type namespaces keyed by version. They are added to message sets, and
        /// GetCurrentNamespaceByType compares against them by value to tell shared entries from the
        /// message's own one.
        /// </summary>
        private static Dictionary<int, XmlQualifiedName> tmsQualifiedNames;
        private static Dictionary<int, XmlQualifiedName> ddheaderQualifiedNames;
        private static Dictionary<int, XmlQualifiedName> ddtypesQualifiedNames;
        private static Dictionary<int, XmlQualifiedName> emcstypesQualifiedNames;
        private static Dictionary<int, XmlQualifiedName> pltypesQualifiedNames;

        /// <summary>
        /// Runs once before the first use of the class. InitializeData must come before every Set
        /// call, because those calls read the pattern and qualified-name tables and write into the
        /// two dictionaries it creates. The second InitializeData call finds everything already
        /// built and creates nothing.
        /// </summary>
        static MessageNamespaceHelper()
        {
            lock (locker)
            {
                // Null or empty means no message type has been registered yet. The AD, DD and
                // notification registrations all fill this same dictionary.
                if (messageVersionNamespace == null || messageVersionNamespace.Count == 0)
                {
                    InitializeData();
                    SetNamespacesForADMessages();
                    SetNamespacesForDDMessages();
                    SetNamespacesForNotificationMessages();
                }

                // Envelope sets are built after the message sets, from the same pattern tables.
                if (envelopeMessageVersionNamespace == null || envelopeMessageVersionNamespace.Count == 0)
                {
                    InitializeData();
                    SetNamespacesForEnvelopeMessages();
                }
            }
        }

        /// <summary>
        /// For each built version of the type, returns the single entry whose prefix is not a
        /// shared one, which is the message's own namespace. The result is filled from the highest
        /// version down. An unregistered type yields an empty dictionary. First throws
        /// InvalidOperationException if a set contained only shared prefixes.
        /// </summary>
        public static Dictionary<int, XmlQualifiedName> GetAllVersionsByType(MessageType messageType)
        {
            if (messageVersionNamespace.ContainsKey(messageType))
            {
                return messageVersionNamespace[messageType]
                    .OrderByDescending(i => i.Key)
                    .ToDictionary(i => i.Key, i => i.Value.ToArray().First(j => !prefixes.Contains(j.Name)));
            }

            return new Dictionary<int, XmlQualifiedName>();
        }

        public static XmlQualifiedName GetCurrentDDTypesNamespace()
        {
            // The highest key is 14, so this returns the ddTypes name bound to the
            // EDD/DDTYPES/2025/03/ namespace.
            return GetLastVersion(ddtypesQualifiedNames);
        }

        public static XmlQualifiedName GetCurrentEMCSTypesNamespace()
        {
            // The table holds only version 9, so that entry is always the result.
            return GetLastVersion(emcstypesQualifiedNames);
        }

        public static XmlQualifiedName GetCurrentPlTypesNamespace()
        {
            // The highest key, 15, gives the PLTYPES 2025/02/ namespace.
            return GetLastVersion(pltypesQualifiedNames);
        }

        public static XmlQualifiedName GetCurrentNamespaceByType(MessageType messageType)
        {
            // Takes the latest set and returns its first entry that equals none of the shared
            // qualified names. XmlQualifiedName compares by name and namespace, so what remains is
            // the message's own namespace. For the fallback sets, which contain only shared names,
            // the result is null.
            var ns = GetCurrentNamespacesForDeserializationByType(messageType);
            return ns.ToArray().FirstOrDefault(i => !tmsQualifiedNames.ContainsValue(i) 
                && !ddtypesQualifiedNames.ContainsValue(i) 
                && !emcstypesQualifiedNames.ContainsValue(i)
                && !pltypesQualifiedNames.ContainsValue(i)
                && !ddheaderQualifiedNames.ContainsValue(i));
        }

        public static XmlQualifiedName GetCurrentNamespaceByType(EnvelopeMessageType messageType)
        {
            var ns = GetCurrentNamespacesForDeserializationByType(messageType);
            // Envelope sets hold one entry, so this returns that entry. An unknown type gets an
            // empty set, and the result is null.
            return ns.Count > 0 ? ns.ToArray().FirstOrDefault() : null;
        }

        public static XmlSerializerNamespaces GetCurrentNamespacesForDeserializationByType(MessageType messageType)
        {
            // A registered type gets the set of its highest version; for a type built in the IE
            // branch that is 15. The stored instance is returned rather than a copy, so adding to
            // it changes every later lookup as well.
            if (messageVersionNamespace.ContainsKey(messageType))
            {
                return GetLastVersion(messageVersionNamespace[messageType]);
            }
            else if (messageType.HasAllSystemModules(SystemModuleType.eDD))
            {
                // An unregistered eDD type falls back to the latest eDD header and eDD types
                // namespaces (both version 14), with no message namespace.
                return new XmlSerializerNamespaces(new[]
                {
                    GetLastVersion(ddheaderQualifiedNames),
                    GetLastVersion(ddtypesQualifiedNames),
                });
            }

            // Any other unregistered type gets only the latest tms namespace, version 15.
            return new XmlSerializerNamespaces(new[]
                {
                    GetLastVersion(tmsQualifiedNames),
                });
        }

        public static XmlSerializerNamespaces GetCurrentNamespacesForDeserializationByType(EnvelopeMessageType messageType)
        {
            // Returns the stored single-entry set of the type's highest version.
            if (envelopeMessageVersionNamespace.ContainsKey(messageType))
            {
                return GetLastVersion(envelopeMessageVersionNamespace[messageType]);
            }

            // Returning an empty set makes the envelope overload of GetCurrentNamespaceByType
            // return null.
            return new XmlSerializerNamespaces();
        }

        public static XmlSerializerNamespaces GetNamespacesForDeserializationByTypeAndVersion(MessageType messageType, int version)
        {
            // Both the type and the exact version must be present. A version below the type's
            // versionFrom misses here, for example version 1 of IE721, which starts at 2.
            if (messageVersionNamespace.ContainsKey(messageType) && messageVersionNamespace[messageType].ContainsKey(version))
            {
                return messageVersionNamespace[messageType][version];
            }
            else if (messageType.HasAllSystemModules(SystemModuleType.eDD))
            {
                // This fallback ignores the requested version and uses the latest eDD namespaces.
                return new XmlSerializerNamespaces(new[]
                {
                    GetLastVersion(ddheaderQualifiedNames),
                    GetLastVersion(ddtypesQualifiedNames),
                });
            }

            // The fallback for every other case is the latest tms namespace alone, again
            // regardless of the version asked for.
            return new XmlSerializerNamespaces(new[]
            {
                GetLastVersion(tmsQualifiedNames),
            });
        }

        public static XmlSerializerNamespaces GetNamespacesForDeserializationByTypeAndVersion(EnvelopeMessageType messageType, int version)
        {
            // Exact lookup only. An unknown type or version falls through to an empty set.
            if (envelopeMessageVersionNamespace.ContainsKey(messageType) && envelopeMessageVersionNamespace[messageType].ContainsKey(version))
            {
                return envelopeMessageVersionNamespace[messageType][version];
            }

            // An empty set, not null, so callers can check Count.
            return new XmlSerializerNamespaces();
        }

        private static void InitializeData()
        {
            // Each table is built only while it is still null, so the type initializer's second
            // call to this method builds nothing.
            if(prefixes == null)
            {
                prefixes = new string[] { tmsPrefix, ddheadertypesPrefix, ddtypesPrefix, emcstypesPrefix, pltypesPrefix };
            }
            // InitializePatterns checks each pattern table again and fills only the missing ones.
            if(ieVersionPatterns == null || plVersionPatterns == null || ddVersionPatterns == null || notifVersionPatterns == null || oldEnvelopeVersionPatterns == null)
            {
                InitializePatterns();
            }
            if (tmsQualifiedNames == null)
            {
                InitializeTms();
            }
            if (ddheaderQualifiedNames == null)
            {
                InitializeDDHeader();
            }
            if (ddtypesQualifiedNames == null)
            {
                InitializeDDtypes();
            }
            if(emcstypesQualifiedNames == null)
            {
                InitializeEMCStypes();
            }
            if(pltypesQualifiedNames == null)
            {
                InitializePLtypes();
            }
            // Created empty here. The Set methods fill it by assigning one inner dictionary per
            // type.
            if (messageVersionNamespace == null)
            {
                messageVersionNamespace = new Dictionary<MessageType, Dictionary<int, XmlSerializerNamespaces>>();
            }
            if (envelopeMessageVersionNamespace == null)
            {
                envelopeMessageVersionNamespace = new Dictionary<EnvelopeMessageType, Dictionary<int, XmlSerializerNamespaces>>();
            }
        }

        private static void InitializePatterns()
        {
            if (ieVersionPatterns == null)
            {
                // Keys 1 to 15 must line up with tmsQualifiedNames, because the IE loop reads both
                // tables with the same index.
                ieVersionPatterns = new Dictionary<int, string>
                {
                    { 1, "http://emcs.dgtaxud.ec/v10/cd{0}/ie" },
                    { 2, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE{0}:V1.51" },
                    { 3, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE{0}:V1.71" },
                    { 4, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE{0}:V1.76" },
                    { 5, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE{0}:V1.76" },
                    { 6, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE{0}:V1.92" },
                    { 7, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE{0}:V1.92" },
                    { 8, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE{0}:V1.92" },
                    { 9, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE{0}:V2.02" },
                    { 10, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE{0}:V2.02" },
                    { 11, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE{0}:V2.02" },
                    { 12, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:IE{0}:V2.02" },
                    { 13, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE{0}:V3.01" },
                    { 14, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE{0}:V3.13" },
                    { 15, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:IE{0}:V3.13" }
                };
            }

            // {0} receives the whole name; for example, PL704 at version 9 gives the
            // EAD/PL704/2019/10/ namespace. Envelopes in the eAD/eSAD branch also use this table,
            // filling {0} with their element name.
            if (plVersionPatterns == null)
            {
                plVersionPatterns = new Dictionary<int, string>
                {
                    { 1, "urn:publicid:-:PL:GOV:MF:EMCS:PHASE2:{0}:V1.00" },
                    { 2, "urn:publicid:-:PL:GOV:MF:EMCS:PHASE3:{0}:V1.00" },
                    { 3, "urn:publicid:-:PL:GOV:MF:EMCS:PHASE3:{0}:V1.10" },
                    { 4, "urn:publicid:-:PL:GOV:MF:EMCS:PHASE3:{0}:V1.20" },
                    { 5, "http://www.mf.gov.pl/schematy/EMCSPL2/{0}/2016/03/" },
                    { 6, "http://www.mf.gov.pl/schematy/EMCSPL2/{0}/2017/12/" },
                    { 7, "http://www.mf.gov.pl/schematy/EMCSPL2/{0}/2017/12/" },
                    { 8, "http://www.mf.gov.pl/schematy/EMCSPL2/{0}/2017/12/" },
                    { 9, "http://www.mf.gov.pl/schematy/EAD/{0}/2019/10/" },
                    { 10, "http://www.mf.gov.pl/schematy/EAD/{0}/2019/10/" },
                    { 11, "http://www.mf.gov.pl/schematy/EAD/{0}/2019/10/" },
                    { 12, "http://www.mf.gov.pl/schematy/EAD/{0}/2019/10/" },
                    { 13, "http://www.mf.gov.pl/schematy/EAD/{0}/2022/07/" },
                    { 14, "http://www.mf.gov.pl/schematy/EAD/{0}/2023/10/" },
                    { 15, "http://www.mf.gov.pl/schematy/EAD/{0}/2025/02/" }
                };
            }

            // Keys run from 6 to 14. Each eDD loop starts at its versionFrom and ends at 14.
            if (ddVersionPatterns == null)
            {
                ddVersionPatterns = new Dictionary<int, string>
                {
                    { 6, "http://www.mf.gov.pl/schematy/EDD/{0}/2017/12/" },
                    { 7, "http://www.mf.gov.pl/schematy/EDD/{0}/2018/05/" },
                    { 8, "http://www.mf.gov.pl/schematy/EDD/{0}/2018/10/" },
                    { 9, "http://www.mf.gov.pl/schematy/EDD/{0}/2019/10/" },
                    { 10, "http://www.mf.gov.pl/schematy/EDD/{0}/2020/03/" },
                    { 11, "http://www.mf.gov.pl/schematy/EDD/{0}/2020/05/" },
                    { 12, "http://www.mf.gov.pl/schematy/EDD/{0}/2021/11/" },
                    { 13, "http://www.mf.gov.pl/schematy/EDD/{0}/2022/07/" },
                    { 14, "http://www.mf.gov.pl/schematy/EDD/{0}/2025/03/" }
                };
            }

            if (notifVersionPatterns == null)
            {
                // Only versions 11 and 12 use the module-plus-type layout. Later notification
                // versions switch to the PL or eDD tables.
                notifVersionPatterns = new Dictionary<int, string>
                {
                    {11, "http://www.mf.gov.pl/schematy/{0}/{1}/2021/03/" },
                    {12, "http://www.mf.gov.pl/schematy/{0}/{1}/2021/03/" }
                };
            }

            if (oldEnvelopeVersionPatterns == null)
            {
                // Used for envelope types outside eAD, eSAD and eDD. An envelope there that starts
                // at 1 gets eight versions.
                oldEnvelopeVersionPatterns = new Dictionary<int, string>
                {
                    { 1, "urn:publicid:-:PL:GOV:MF:EMCS:PHASE2:{0}:REQUEST:V1.00" },
                    { 2, "urn:publicid:-:PL:GOV:MF:EMCS:PHASE3:{0}:REQUEST:V1.00" },
                    { 3, "urn:publicid:-:PL:GOV:MF:EMCS:PHASE3:{0}:REQUEST:V1.10" },
                    { 4, "urn:publicid:-:PL:GOV:MF:EMCS:PHASE3:{0}:REQUEST:V1.20" },
                    { 5, "http://www.mf.gov.pl/schematy/EMCSPL2/{0}/2016/03/" },
                    { 6, "http://www.mf.gov.pl/schematy/EMCSPL2/{0}/2017/12/" },
                    { 7, "http://www.mf.gov.pl/schematy/EMCSPL2/{0}/2017/12/" },
                    { 8, "http://www.mf.gov.pl/schematy/EMCSPL2/{0}/2018/10/" }
                };
            }
        }

        private static void InitializeDDHeader()
        {
            // Only versions 13 and 14 exist. This matches the i >= 13 test in the eDD branch and
            // the eDD notification loop, which starts at 13.
            ddheaderQualifiedNames = new Dictionary<int, XmlQualifiedName>
                {
                    { 13, new XmlQualifiedName(ddheadertypesPrefix, "http://www.mf.gov.pl/schematy/EDD/DDHEADERTYPE/2022/07/") },
                    { 14, new XmlQualifiedName(ddheadertypesPrefix, "http://www.mf.gov.pl/schematy/EDD/DDHEADERTYPE/2025/03/") }
                };
        }

        private static void InitializeDDtypes()
        {
            // Must cover every eDD version from 6 to 14, because each eDD loop iteration reads
            // ddtypesQualifiedNames[i] without a check.
            ddtypesQualifiedNames = new Dictionary<int, XmlQualifiedName>
            {
                { 6, new XmlQualifiedName(ddtypesPrefix, "http://www.mf.gov.pl/schematy/EDD/TYPY/2017/12/") },
                { 7, new XmlQualifiedName(ddtypesPrefix, "http://www.mf.gov.pl/schematy/EDD/TYPY/2018/05/") },
                { 8, new XmlQualifiedName(ddtypesPrefix, "http://www.mf.gov.pl/schematy/EDD/TYPY/2018/10/") },
                { 9, new XmlQualifiedName(ddtypesPrefix, "http://www.mf.gov.pl/schematy/EDD/DDTYPES/2019/10/") },
                { 10, new XmlQualifiedName(ddtypesPrefix, "http://www.mf.gov.pl/schematy/EDD/DDTYPES/2020/03/") },
                { 11, new XmlQualifiedName(ddtypesPrefix, "http://www.mf.gov.pl/schematy/EDD/DDTYPES/2020/05/") },
                { 12, new XmlQualifiedName(ddtypesPrefix, "http://www.mf.gov.pl/schematy/EDD/DDTYPES/2021/11/") },
                { 13, new XmlQualifiedName(ddtypesPrefix, "http://www.mf.gov.pl/schematy/EDD/DDTYPES/2022/07/") },
                { 14, new XmlQualifiedName(ddtypesPrefix, "http://www.mf.gov.pl/schematy/EDD/DDTYPES/2025/03/") }
            };
        }

        private static void InitializeEMCStypes()
        {
            // Holds a single entry for version 9. It is read only through
            // GetCurrentEMCSTypesNamespace and the shared-name filter.
            emcstypesQualifiedNames = new Dictionary<int, XmlQualifiedName>
            {
                { 9, new XmlQualifiedName(emcstypesPrefix, "http://www.mf.gov.pl/schematy/EMCSPL3/EMCSTYPES/2019/10/") }
            };
        }

        private static void InitializePLtypes()
        {
            // Covers versions 9 to 15. PL sets below version 9 leave out the plTypes entry,
            // because the loops test ContainsKey first.
            pltypesQualifiedNames = new Dictionary<int, XmlQualifiedName>
            {
                {9, new XmlQualifiedName(pltypesPrefix, "http://www.mf.gov.pl/schematy/EAD/PLTYPES/2019/10/") },
                {10, new XmlQualifiedName(pltypesPrefix, "http://www.mf.gov.pl/schematy/EAD/PLTYPES/2019/10/") },
                {11, new XmlQualifiedName(pltypesPrefix, "http://www.mf.gov.pl/schematy/EAD/PLTYPES/2019/10/") },
                {12, new XmlQualifiedName(pltypesPrefix, "http://www.mf.gov.pl/schematy/EAD/PLTYPES/2019/10/") },
                {13, new XmlQualifiedName(pltypesPrefix, "http://www.mf.gov.pl/schematy/EAD/PLTYPES/2022/07/") },
                {14, new XmlQualifiedName(pltypesPrefix, "http://www.mf.gov.pl/schematy/EAD/PLTYPES/2023/10/") },
                {15, new XmlQualifiedName(pltypesPrefix, "http://www.mf.gov.pl/schematy/EAD/PLTYPES/2025/02/") }
            };
        }

        private static void InitializeTms()
        {
            // Must hold every key from 1 to 15. The IE and PL loops, and the notification loops
            // for 11 and 12, read tmsQualifiedNames[i] without a check.
            tmsQualifiedNames = new Dictionary<int, XmlQualifiedName>
                {
                    { 1, new XmlQualifiedName(tmsPrefix, "http://emcs.dgtaxud.ec/v10/tms") },
                    { 2, new XmlQualifiedName(tmsPrefix, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:TMS:V1.51") },
                    { 3, new XmlQualifiedName(tmsPrefix, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:TMS:V1.71") },
                    { 4, new XmlQualifiedName(tmsPrefix, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:TMS:V1.76") },
                    { 5, new XmlQualifiedName(tmsPrefix, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:TMS:V1.76") },
                    { 6, new XmlQualifiedName(tmsPrefix, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:TMS:V1.92") },
                    { 7, new XmlQualifiedName(tmsPrefix, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:TMS:V1.92") },
                    { 8, new XmlQualifiedName(tmsPrefix, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:TMS:V1.92") },
                    { 9, new XmlQualifiedName(tmsPrefix, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:TMS:V2.02") },
                    { 10, new XmlQualifiedName(tmsPrefix, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:TMS:V2.02") },
                    { 11, new XmlQualifiedName(tmsPrefix, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:TMS:V2.02") },
                    { 12, new XmlQualifiedName(tmsPrefix, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE3:TMS:V2.02") },
                    { 13, new XmlQualifiedName(tmsPrefix, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TMS:V3.01") },
                    { 14, new XmlQualifiedName(tmsPrefix, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TMS:V3.13") },
                    { 15, new XmlQualifiedName(tmsPrefix, "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TMS:V3.13") },
                };
        }

        private static void SetNamespacesForADMessages()
        {
            // The second argument is the first version built for the type, and every version from
            // there to the top of the chosen pattern table gets a set. The third argument becomes
            // the XML prefix of the message's own namespace. A start of 1 against a table topping
            // at 15 yields fifteen sets.
            SetNamespacesForMessageType(MessageType.IE701, 1, "ie701");
            SetNamespacesForMessageType(MessageType.IE702, 1, "ie702");
            SetNamespacesForMessageType(MessageType.PL704, 1, "pl704");
            SetNamespacesForMessageType(MessageType.PL705, 1, "pl705");
            SetNamespacesForMessageType(MessageType.PL716, 1, "pl716");
            SetNamespacesForMessageType(MessageType.IE717, 1, "ie717");
            SetNamespacesForMessageType(MessageType.IE721, 2, "ie721");
            SetNamespacesForMessageType(MessageType.IE722, 3, "ie722");
            SetNamespacesForMessageType(MessageType.IE723, 3, "ie723");
            SetNamespacesForMessageType(MessageType.IE724, 3, "ie724");
            SetNamespacesForMessageType(MessageType.IE725, 3, "ie725");
            SetNamespacesForMessageType(MessageType.PL733, 1, "pl733");
            SetNamespacesForMessageType(MessageType.PL734, 3, "pl734");
            SetNamespacesForMessageType(MessageType.IE734, 1, "ie734");
            SetNamespacesForMessageType(MessageType.IE770, 4, "ie770");
            SetNamespacesForMessageType(MessageType.IE801, 1, "ie801");
            SetNamespacesForMessageType(MessageType.IE802, 1, "ie802");
            // PL802 and PL816 begin at 13, so a lookup for any earlier version of these types
            // misses and falls back.
            SetNamespacesForMessageType(MessageType.PL802, 13, "pl802");
            SetNamespacesForMessageType(MessageType.IE803, 1, "ie803");
            SetNamespacesForMessageType(MessageType.IE807, 2, "ie807");
            SetNamespacesForMessageType(MessageType.PL809, 2, "pl809");
            SetNamespacesForMessageType(MessageType.IE810, 1, "ie810");
            SetNamespacesForMessageType(MessageType.PL812, 2, "pl812");
            SetNamespacesForMessageType(MessageType.IE813, 1, "ie813");
            SetNamespacesForMessageType(MessageType.PL814, 1, "pl814");
            SetNamespacesForMessageType(MessageType.PL815, 1, "pl815");
            SetNamespacesForMessageType(MessageType.PL816, 13, "pl816");
            SetNamespacesForMessageType(MessageType.PL817, 1, "pl817");
            SetNamespacesForMessageType(MessageType.IE818, 1, "ie818");
            SetNamespacesForMessageType(MessageType.PL818, 4, "pl818");
            SetNamespacesForMessageType(MessageType.IE819, 2, "ie819");
            SetNamespacesForMessageType(MessageType.IE820, 2, "ie820");
            SetNamespacesForMessageType(MessageType.IE821, 1, "ie821");
            SetNamespacesForMessageType(MessageType.PL825, 2, "pl825");
            SetNamespacesForMessageType(MessageType.IE829, 1, "ie829");
            // IE836 starts at 14, which gives only versions 14 and 15 if it is built from the IE
            // table.
            SetNamespacesForMessageType(MessageType.IE836, 14, "ie836");
            SetNamespacesForMessageType(MessageType.IE837, 1, "ie837");
            SetNamespacesForMessageType(MessageType.IE839, 1, "ie839");
            SetNamespacesForMessageType(MessageType.IE840, 2, "ie840");
            SetNamespacesForMessageType(MessageType.IE861, 2, "ie861");
            SetNamespacesForMessageType(MessageType.IE867, 2, "ie867");
            SetNamespacesForMessageType(MessageType.IE868, 2, "ie868");
            SetNamespacesForMessageType(MessageType.IE869, 2, "ie869");
            SetNamespacesForMessageType(MessageType.IE871, 2, "ie871");
            SetNamespacesForMessageType(MessageType.IE880, 9, "ie880");
            SetNamespacesForMessageType(MessageType.IE881, 9, "ie881");
            SetNamespacesForMessageType(MessageType.IE904, 1, "ie904");
            SetNamespacesForMessageType(MessageType.IE905, 1, "ie905");
            SetNamespacesForMessageType(MessageType.IE906, 1, "ie906");
            SetNamespacesForMessageType(MessageType.IE917, 1, "ie917");
            SetNamespacesForMessageType(MessageType.IE934, 1, "ie934");
            SetNamespacesForMessageType(MessageType.PZ, 5, "pz");
        }

        private static void SetNamespacesForDDMessages()
        {
            // Registration order does not matter, because each call writes its own key.
            SetNamespacesForMessageType(MessageType.DD704, 6, "dd704");
            SetNamespacesForMessageType(MessageType.DD705, 9, "dd705");
            SetNamespacesForMessageType(MessageType.DD716, 6, "dd716");
            SetNamespacesForMessageType(MessageType.DD717, 6, "dd717");
            SetNamespacesForMessageType(MessageType.DD733, 9, "dd733");
            SetNamespacesForMessageType(MessageType.DD801, 6, "dd801");
            SetNamespacesForMessageType(MessageType.DD801B, 7, "dd801b");
            SetNamespacesForMessageType(MessageType.DD801C, 12, "dd801c");
            SetNamespacesForMessageType(MessageType.DD802, 6, "dd802");
            SetNamespacesForMessageType(MessageType.DD803, 6, "dd803");
            SetNamespacesForMessageType(MessageType.DD810, 6, "dd810");
            SetNamespacesForMessageType(MessageType.DD812, 10, "dd812");
            SetNamespacesForMessageType(MessageType.DD813, 6, "dd813");
            SetNamespacesForMessageType(MessageType.DD813B, 11, "dd813b");
            SetNamespacesForMessageType(MessageType.DD815, 6, "dd815");
            SetNamespacesForMessageType(MessageType.DD815B, 7, "dd815b");
            SetNamespacesForMessageType(MessageType.DD815C, 12, "dd815c");
            SetNamespacesForMessageType(MessageType.DD817, 6, "dd817");
            SetNamespacesForMessageType(MessageType.DD818, 6, "dd818");
            SetNamespacesForMessageType(MessageType.DD818B, 7, "dd818b");
            SetNamespacesForMessageType(MessageType.DD829, 11, "dd829");
            SetNamespacesForMessageType(MessageType.DD839, 11, "dd839");
            SetNamespacesForMessageType(MessageType.DD905, 6, "dd905");
            SetNamespacesForMessageType(MessageType.DDPZ, 10, "ddpz");
        }

        private static void SetNamespacesForNotificationMessages()
        {
            // Both types start at 11, the first key of notifVersionPatterns; a lower start would
            // throw in the notification branch.
            SetNamespacesForMessageType(MessageType.DDMIPS, 11, "ddmips");
            SetNamespacesForMessageType(MessageType.PLMIPS, 11, "plmips");
        }

        private static void SetNamespacesForEnvelopeMessages()
        {
            // Paired direction types share a prefix but get separate entries.
            SetNamespacesForEnvelopeMessageType(EnvelopeMessageType.EADToTrader, 9, "adEnv");
            SetNamespacesForEnvelopeMessageType(EnvelopeMessageType.TraderToEAD, 9, "adEnv");
            // These start at 1, which only the PL and old envelope tables cover; the eDD table
            // starts at 6.
            SetNamespacesForEnvelopeMessageType(EnvelopeMessageType.EMCSToTrader, 1, "emcsEnv");
            SetNamespacesForEnvelopeMessageType(EnvelopeMessageType.TraderToEMCS, 1, "emcsEnv");
            SetNamespacesForEnvelopeMessageType(EnvelopeMessageType.EDDToTrader, 9, "ddEnv");
            SetNamespacesForEnvelopeMessageType(EnvelopeMessageType.TraderToEDD, 9, "ddEnv");
        }

        private static T GetLastVersion<T>(this Dictionary<int, T> dictionary) where T : new()
        {
            // Orders by key, highest first, and takes that pair's value. On an empty dictionary
            // FirstOrDefault yields a default pair, so the result is default(T), which is null for
            // these reference types.
            var lastVersion = dictionary.OrderByDescending(n => n.Key).FirstOrDefault();
            return lastVersion.Value;
        }

        private static void SetNamespacesForEnvelopeMessageType(EnvelopeMessageType envelopeMessageType, int versionFrom, string prefix)
        {
            // Holds one set per version, each containing only the envelope's own namespace, built
            // from GetElementName.
            Dictionary<int, XmlSerializerNamespaces> ns = new Dictionary<int, XmlSerializerNamespaces>();

            // eAD and eSAD envelopes use the PL table; starting from 9 they get versions 9 to 15.
            if (envelopeMessageType.HasAnyOfSystemModules(SystemModuleType.eAD | SystemModuleType.eSAD))
            {
                for (int i = versionFrom; i <= plVersionPatterns.Keys.Max(); i++)
                {
                    List<XmlQualifiedName> xmlQualifiedNames = new List<XmlQualifiedName>
                    {
                        new XmlQualifiedName(prefix, string.Format(plVersionPatterns[i], envelopeMessageType.GetElementName()))
                    };
                    ns[i] = new XmlSerializerNamespaces(xmlQualifiedNames.ToArray());
                }
            }
            else if (envelopeMessageType.HasAllSystemModules(SystemModuleType.eDD))
            {
                // eDD envelopes run up to 14, so a start of 9 gives six sets.
                for (int i = versionFrom; i <= ddVersionPatterns.Keys.Max(); i++)
                {
                    List<XmlQualifiedName> xmlQualifiedNames = new List<XmlQualifiedName>
                    {
                        new XmlQualifiedName(prefix, string.Format(ddVersionPatterns[i], envelopeMessageType.GetElementName()))
                    };
                    ns[i] = new XmlSerializerNamespaces(xmlQualifiedNames.ToArray());
                }
            }
            else
            {
                // All other envelopes use the old table, which tops out at 8. A versionFrom above
                // 8 would leave the inner dictionary empty.
                for (int i = versionFrom; i <= oldEnvelopeVersionPatterns.Keys.Max(); i++)
                {
                    List<XmlQualifiedName> xmlQualifiedNames = new List<XmlQualifiedName>
                    {
                        new XmlQualifiedName(prefix, string.Format(oldEnvelopeVersionPatterns[i], envelopeMessageType.GetElementName()))
                    };
                    ns[i] = new XmlSerializerNamespaces(xmlQualifiedNames.ToArray());
                }
            }

            // The assignment replaces any earlier entry for the same type.
            envelopeMessageVersionNamespace[envelopeMessageType] = ns;
        }

        /// <summary>
        /// Builds one namespace set for each version from versionFrom to the highest key of the
        /// chosen pattern table. A type whose module set is None, such as the dictionary messages,
        /// takes the eAD/eSAD branch, where its name picks the EU or the PL patterns.
        /// </summary>
        private static void SetNamespacesForMessageType(MessageType messageType, int versionFrom, string prefix)
        {
            // Filled by one branch at most. A type that matches none is stored with an empty inner
            // dictionary, and GetCurrentNamespacesForDeserializationByType then returns null for
            // it, because GetLastVersion of an empty dictionary is null.
            Dictionary<int, XmlSerializerNamespaces> ns = new Dictionary<int, XmlSerializerNamespaces>();

            // The first matching branch wins, so a type that passes this test never reaches the
            // eDD or notification branches below.
            if (messageType.HasAnyOfSystemModules(SystemModuleType.eAD | SystemModuleType.eSAD, SystemModuleType.Notification) || messageType.HasOnlySystemModules(SystemModuleType.None))
            {
                string typeStr = messageType.ToString();
                // Names starting with "IE" use the EU patterns; all other names use the PL
                // patterns.
                if (typeStr.StartsWith("IE"))
                {
                    for (int i = versionFrom; i <= ieVersionPatterns.Keys.Max(); i++)
                    {
                        // Each IE set pairs the message namespace with the tms namespace of the
                        // same version. For example, version 2 of IE721 uses V1.51 for both.
                        ns[i] = new XmlSerializerNamespaces(new[] 
                        {
                            new XmlQualifiedName(prefix, string.Format(ieVersionPatterns[i], typeStr.Substring(2))),
                            tmsQualifiedNames[i],
                        });
                    }
                }
                else
                {
                    // PL-style sets hold the message namespace and tms, plus plTypes from version
                    // 9 on.
                    for (int i = versionFrom; i <= plVersionPatterns.Keys.Max(); i++)
                    {
                        List<XmlQualifiedName> xmlQualifiedNames = new List<XmlQualifiedName>
                        {
                            new XmlQualifiedName(prefix, string.Format(plVersionPatterns[i], typeStr)),
                            tmsQualifiedNames[i],
                        };

                        // Versions below 9 have no plTypes entry, so the check keeps the loop from
                        // throwing there.
                        if (pltypesQualifiedNames.ContainsKey(i))
                        {
                            xmlQualifiedNames.Add(pltypesQualifiedNames[i]);
                        }

                        ns[i] = new XmlSerializerNamespaces(xmlQualifiedNames.ToArray());
                    }
                }
            }
            else if (messageType.HasAllSystemModules(SystemModuleType.eDD, SystemModuleType.Notification))
            {
                // eDD sets combine the eDD message namespace with the eDD types of the same
                // version. For example, DD704 at version 6 uses the EDD/DD704/2017/12/ namespace
                // with EDD/TYPY/2017/12/.
                for (int i = versionFrom; i <= ddVersionPatterns.Keys.Max(); i++)
                {
                    List<XmlQualifiedName> xmlQualifiedNames = new List<XmlQualifiedName>
                    {
                        new XmlQualifiedName(prefix, string.Format(ddVersionPatterns[i], messageType.ToString())),
                        ddtypesQualifiedNames[i]
                    };

                    // From version 13 on, the eDD header namespace replaces tms, so sets 6 to 12
                    // carry tms and sets 13 and 14 carry ddHeaderType.
                    if(i >= 13)
                    {
                        xmlQualifiedNames.Add(ddheaderQualifiedNames[i]);
                    }
                    else
                    {
                        xmlQualifiedNames.Add(tmsQualifiedNames[i]);
                    }

                    ns[i] = new XmlSerializerNamespaces(xmlQualifiedNames.ToArray());
                }
            }
            else if (messageType.HasAnyOfSystemModules(SystemModuleType.Notification))
            {
                string typeStr = messageType.ToString();
                // The module found here becomes the {0} part of the notification pattern.
                if (messageType.HasAnyOfSystemModules(SystemModuleType.eAD))
                {
                    var module = "EAD";
                    // The notification table holds only keys 11 and 12, so versionFrom must be 11
                    // or 12 here. For example, a type X at 11 gets the EAD/X/2021/03/ namespace
                    // with tms version 11.
                    for (int i = versionFrom; i <= notifVersionPatterns.Keys.Max(); i++)
                    {
                        List<XmlQualifiedName> xmlQualifiedNames = new List<XmlQualifiedName>
                        {
                            new XmlQualifiedName(prefix, string.Format(notifVersionPatterns[i], module, typeStr)),
                            tmsQualifiedNames[i],
                        };
                        ns[i] = new XmlSerializerNamespaces(xmlQualifiedNames.ToArray());
                    }
                    // Continues at 13 whatever versionFrom was, switching to the PL table and
                    // adding plTypes, up to version 15.
                    for(int i = notifVersionPatterns.Keys.Max() + 1; i <= plVersionPatterns.Keys.Max(); i++)
                    {
                        List<XmlQualifiedName> xmlQualifiedNames = new List<XmlQualifiedName>
                        {
                            new XmlQualifiedName(prefix, string.Format(plVersionPatterns[i], typeStr)),
                            tmsQualifiedNames[i],
                        };

                        if (pltypesQualifiedNames.ContainsKey(i))
                        {
                            xmlQualifiedNames.Add(pltypesQualifiedNames[i]);
                        }

                        ns[i] = new XmlSerializerNamespaces(xmlQualifiedNames.ToArray());
                    }
                }
                else if (messageType.HasAnyOfSystemModules(SystemModuleType.eDD))
                {
                    var module = "EDD";
                    // Same layout with "EDD"; versions 11 and 12 still pair the message namespace
                    // with tms.
                    for (int i = versionFrom; i <= notifVersionPatterns.Keys.Max(); i++)
                    {
                        List<XmlQualifiedName> xmlQualifiedNames = new List<XmlQualifiedName>
                        {
                            new XmlQualifiedName(prefix, string.Format(notifVersionPatterns[i], module, typeStr)),
                            tmsQualifiedNames[i],
                        };
                        ns[i] = new XmlSerializerNamespaces(xmlQualifiedNames.ToArray());
                    }
                    // Versions 13 and 14 use the eDD table, and tms gives way to the eDD header
                    // and eDD types namespaces.
                    for (int i = notifVersionPatterns.Keys.Max() + 1; i <= ddVersionPatterns.Keys.Max(); i++)
                    {
                        List<XmlQualifiedName> xmlQualifiedNames = new List<XmlQualifiedName>
                        {
                            new XmlQualifiedName(prefix, string.Format(ddVersionPatterns[i], typeStr)),
                            ddheaderQualifiedNames[i],
                            ddtypesQualifiedNames[i],
                        };
                        ns[i] = new XmlSerializerNamespaces(xmlQualifiedNames.ToArray());
                    }
                }
            }

            // Stored even when empty, replacing any earlier sets for the type.
            messageVersionNamespace[messageType] = ns;
        }
    }
}
