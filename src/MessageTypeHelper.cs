/*
 * Translates message types between three forms: the MessageType enum, the string stored in the
 * database, and the XML root element name of a serialized message. Three static dictionaries are
 * filled once, when the class is first used, and every later call only reads them. Database-name
 * lookups upper-case the input and validate it first, and an unknown name is logged and thrown as
 * an exception. Root-name lookups either test membership, optionally case-insensitively, or index
 * straight in. Once a caller has a type from a root name, it can pass that type to
 * MessageTypeDbName to get the stored form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using log4net;

namespace Gallatro.Emcs.Common.Common
{
    public class MessageTypeHelper
    {
        /// <summary>
        /// Used only to record an unknown database type just before GetMessageType throws.
        /// </summary>
        private static ILog log = LogManager.GetLogger(typeof(MessageTypeHelper));
        /// <summary>
        /// Maps a root element name to its enum value. Every key is upper-case, which lets the
        /// case-insensitive check in IsKnownRootMessageType compare against an upper-cased input.
        /// </summary>
        private static Dictionary<string, MessageType> messageTypesByRootAttribute = RegisterMessageTypesByRootAttribute();
        /// <summary>
        /// Maps an enum value to its database name. It is not one-to-one: PL802 and PL818 share
        /// their names with IE802 and IE818.
        /// </summary>
        private static Dictionary<MessageType, string> messageTypes = RegisterMessageTypes();
        /// <summary>
        /// Maps a database name to its enum value. The keys are upper-case because every caller
        /// upper-cases its input before the lookup.
        /// </summary>
        private static Dictionary<string, MessageType> messageDbTypes = RegisterMessageDbTypes();

        /// <summary>
        /// Uses the dictionary indexer directly, so an enum value with no entry throws
        /// KeyNotFoundException. For example, MessageType.IE801 gives "CD801A-MSG.EMCS".
        /// </summary>
        public static string MessageTypeDbName(MessageType messageType)
        {
            return messageTypes[messageType];
        }

        public static bool IsKnownMesssageType(string dbMessageType)
        {
            // A null name is reported as unknown here rather than throwing, which also lets
            // GetMessageType turn a null name into its own logged exception.
            if (dbMessageType == null)
            {
                return false;
            }

            // Upper-casing makes the check case-insensitive, so "cd801a-msg.emcs" is known as
            // well.
            return messageDbTypes.ContainsKey(dbMessageType.ToUpper());
        }

        /// <summary>
        /// With caseSensetive true the name must match exactly; otherwise it is upper-cased first.
        /// For example, "ie801" is known only when the flag is false. Null or empty input gives
        /// false.
        /// </summary>
        public static bool IsKnownRootMessageType(string messageType, bool caseSensetive = false)
        {
            if (string.IsNullOrEmpty(messageType))
                return false;
            if(caseSensetive)
                return messageTypesByRootAttribute.ContainsKey(messageType);
            return messageTypesByRootAttribute.ContainsKey(messageType.ToUpper());
        }

        public static MessageType GetMessageType(string dbMessageType)
        {
            // Validating first means an unknown or null name fails with this logged exception
            // instead of a KeyNotFoundException from the dictionary.
            if (!IsKnownMesssageType(dbMessageType))
            {
                Exception e = new Exception("Nieznany typ [" + dbMessageType + "]");
                // The same exception instance is passed as both the log message and the exception,
                // and then that instance is thrown.
                log.Error(e, e);
                throw e;
            }

            // The name has already been checked in its upper-cased form, so this lookup cannot
            // miss. A stored "CD802A-MSG.EMCS" always comes back as IE802 and never as PL802.
            return messageDbTypes[dbMessageType.ToUpper()];
        }

        /// <summary>
        /// Reads the XmlRootAttribute from the object's runtime type and resolves its ElementName
        /// with a case-sensitive lookup; unlike IsKnownRootMessageType, the name is not
        /// upper-cased. A null message throws when GetType is called.
        /// </summary>
        public static MessageType GetMessageTypeByRootAttribute(object message)
        {
            var customAttributes = Attribute.GetCustomAttributes(message.GetType());
            var attr = from a in customAttributes where a is System.Xml.Serialization.XmlRootAttribute select a;
            var attribute = attr.FirstOrDefault() as System.Xml.Serialization.XmlRootAttribute;
            // A missing attribute and an unregistered name each throw ApplicationException, so
            // this method never returns a default value.
            if (attribute == null)
                throw new ApplicationException("Given object doesn't have a XmlRootAttribute attribute.");
            if (!messageTypesByRootAttribute.ContainsKey(attribute.ElementName))
                throw new ApplicationException("Message type is not registerd.");

            return messageTypesByRootAttribute[attribute.ElementName];
        }

        /// <summary>
        /// Does no validation or case folding, so an unknown name throws KeyNotFoundException.
        /// Callers can check IsKnownRootMessageType(name, true) first.
        /// </summary>
        public static MessageType GetMessageTypeByRootElementName(string localName)
        {
            return messageTypesByRootAttribute[localName];
        }

        /// <summary>
        /// Dictionary.Add throws on a repeated key, so a duplicate name in any of these three
        /// builders makes the type initializer fail, and every later use of the class then throws
        /// TypeInitializationException.
        /// </summary>
        static Dictionary<string, MessageType> RegisterMessageTypesByRootAttribute()
        {
            Dictionary<string, MessageType> result = new Dictionary<string, MessageType>();
            // The ECS root names carry a trailing B that their database names lack. For example,
            // root IE501B gives ECS_IE501, which is stored as "IE501".
            result.Add("IE501B", MessageType.ECS_IE501);
            result.Add("IE518B", MessageType.ECS_IE518);
            result.Add("IE551B", MessageType.ECS_IE551);

            // Each IE root name maps to the enum member of the same name. Entry order is
            // irrelevant to the lookups, which is why IE734 can sit at the end.
            result.Add("IE701", MessageType.IE701);
            result.Add("IE702", MessageType.IE702);
            result.Add("IE717", MessageType.IE717);
            result.Add("IE721", MessageType.IE721);
            result.Add("IE722", MessageType.IE722);
            result.Add("IE723", MessageType.IE723);
            result.Add("IE724", MessageType.IE724);
            result.Add("IE725", MessageType.IE725);
            result.Add("IE770", MessageType.IE770);
            result.Add("IE801", MessageType.IE801);
            result.Add("IE802", MessageType.IE802);
            result.Add("IE803", MessageType.IE803);
            result.Add("IE807", MessageType.IE807);
            result.Add("IE810", MessageType.IE810);
            result.Add("IE813", MessageType.IE813);
            result.Add("IE818", MessageType.IE818);
            result.Add("IE819", MessageType.IE819);
            result.Add("IE820", MessageType.IE820);
            result.Add("IE821", MessageType.IE821);
            result.Add("IE829", MessageType.IE829);
            result.Add("IE836", MessageType.IE836);
            result.Add("IE837", MessageType.IE837);
            result.Add("IE839", MessageType.IE839);
            result.Add("IE840", MessageType.IE840);
            result.Add("IE861", MessageType.IE861);
            result.Add("IE867", MessageType.IE867);
            result.Add("IE868", MessageType.IE868);
            result.Add("IE869", MessageType.IE869);
            result.Add("IE871", MessageType.IE871);
            result.Add("IE880", MessageType.IE880);
            result.Add("IE881", MessageType.IE881);
            result.Add("IE904", MessageType.IE904);
            result.Add("IE905", MessageType.IE905);
            result.Add("IE906", MessageType.IE906);
            result.Add("IE917", MessageType.IE917);
            result.Add("IE934", MessageType.IE934);
            result.Add("IE734", MessageType.IE734);

            // PL root names map to the PL enum members. PL802 and PL818 are reachable from here,
            // although the database-name map cannot give them back.
            result.Add("PL704", MessageType.PL704);
            result.Add("PL705", MessageType.PL705);
            result.Add("PL716", MessageType.PL716);
            result.Add("PL733", MessageType.PL733);
            result.Add("PL802", MessageType.PL802);
            result.Add("PL809", MessageType.PL809);
            result.Add("PL812", MessageType.PL812);
            result.Add("PL814", MessageType.PL814);
            result.Add("PL815", MessageType.PL815);
            result.Add("PL816", MessageType.PL816);
            result.Add("PL817", MessageType.PL817);
            result.Add("PL818", MessageType.PL818);
            result.Add("PL825", MessageType.PL825);
            result.Add("PL734", MessageType.PL734);

            // The PZ, PLMIPS and DD-prefixed root names map to enum members with identical names.
            result.Add("PZ", MessageType.PZ);
            result.Add("PLMIPS", MessageType.PLMIPS);
            result.Add("DD704", MessageType.DD704);
            result.Add("DD705", MessageType.DD705);
            result.Add("DD716", MessageType.DD716);
            result.Add("DD717", MessageType.DD717);
            result.Add("DD733", MessageType.DD733);
            result.Add("DD801", MessageType.DD801);
            result.Add("DD801B", MessageType.DD801B);
            result.Add("DD801C", MessageType.DD801C);
            result.Add("DD802", MessageType.DD802);
            result.Add("DD803", MessageType.DD803);
            result.Add("DD810", MessageType.DD810);
            result.Add("DD812", MessageType.DD812);
            result.Add("DD813", MessageType.DD813);
            result.Add("DD813B", MessageType.DD813B);
            result.Add("DD815", MessageType.DD815);
            result.Add("DD815B", MessageType.DD815B);
            result.Add("DD815C", MessageType.DD815C);
            result.Add("DD817", MessageType.DD817);
            result.Add("DD818", MessageType.DD818);
            result.Add("DD818B", MessageType.DD818B);
            result.Add("DD829", MessageType.DD829);
            result.Add("DD839", MessageType.DD839);
            result.Add("DD905", MessageType.DD905);
            result.Add("DDPZ", MessageType.DDPZ);
            result.Add("DDMIPS", MessageType.DDMIPS);

            return result;
        }

        /// <summary>
        /// Every enum value that RegisterMessageTypesByRootAttribute registers has an entry here,
        /// so MessageTypeDbName succeeds for any type that the root-name lookups return.
        /// </summary>
        static Dictionary<MessageType, string> RegisterMessageTypes()
        {
            Dictionary<MessageType, string> result = new Dictionary<MessageType, string>();

            // The ECS types are stored under bare names with no suffix, unlike the CD…-MSG.EMCS
            // pattern used for the IE types.
            result.Add(MessageType.ECS_IE501, "IE501");
            result.Add(MessageType.ECS_IE518, "IE518");
            result.Add(MessageType.ECS_IE551, "IE551");

            // IE types are stored as CD, the number, A-MSG.EMCS. For example, IE701 gives
            // "CD701A-MSG.EMCS".
            result.Add(MessageType.IE701, "CD701A-MSG.EMCS");
            result.Add(MessageType.IE702, "CD702A-MSG.EMCS");
            result.Add(MessageType.IE717, "CD717A-MSG.EMCS");
            result.Add(MessageType.IE721, "CD721A-MSG.EMCS");
            result.Add(MessageType.IE722, "CD722A-MSG.EMCS");
            result.Add(MessageType.IE723, "CD723A-MSG.EMCS");
            result.Add(MessageType.IE724, "CD724A-MSG.EMCS");
            result.Add(MessageType.IE725, "CD725A-MSG.EMCS");
            result.Add(MessageType.IE734, "CD734A-MSG.EMCS");
            result.Add(MessageType.IE770, "CD770A-MSG.EMCS");
            result.Add(MessageType.IE801, "CD801A-MSG.EMCS");
            result.Add(MessageType.IE802, "CD802A-MSG.EMCS");
            result.Add(MessageType.IE803, "CD803A-MSG.EMCS");
            result.Add(MessageType.IE807, "CD807A-MSG.EMCS");
            result.Add(MessageType.IE810, "CD810A-MSG.EMCS");
            result.Add(MessageType.IE813, "CD813A-MSG.EMCS");
            result.Add(MessageType.IE818, "CD818A-MSG.EMCS");
            result.Add(MessageType.IE819, "CD819A-MSG.EMCS");
            result.Add(MessageType.IE820, "CD820A-MSG.EMCS");
            result.Add(MessageType.IE821, "CD821A-MSG.EMCS");
            result.Add(MessageType.IE829, "CD829A-MSG.EMCS");
            result.Add(MessageType.IE836, "CD836A-MSG.EMCS");
            result.Add(MessageType.IE837, "CD837A-MSG.EMCS");
            result.Add(MessageType.IE839, "CD839A-MSG.EMCS");
            result.Add(MessageType.IE840, "CD840A-MSG.EMCS");
            result.Add(MessageType.IE861, "CD861A-MSG.EMCS");
            result.Add(MessageType.IE867, "CD867A-MSG.EMCS");
            result.Add(MessageType.IE868, "CD868A-MSG.EMCS");
            result.Add(MessageType.IE869, "CD869A-MSG.EMCS");
            result.Add(MessageType.IE871, "CD871A-MSG.EMCS");
            result.Add(MessageType.IE880, "CD880A-MSG.EMCS");
            result.Add(MessageType.IE881, "CD881A-MSG.EMCS");
            result.Add(MessageType.IE904, "CD904A-MSG.EMCS");
            result.Add(MessageType.IE905, "CD905A-MSG.EMCS");
            result.Add(MessageType.IE906, "CD906A-MSG.EMCS");
            result.Add(MessageType.IE917, "CD917A-MSG.EMCS");
            result.Add(MessageType.IE934, "CD934A-MSG.EMCS");

            // Most PL types add PL after the A, as in "CD704APL-MSG.EMCS".
            result.Add(MessageType.PL704, "CD704APL-MSG.EMCS");
            result.Add(MessageType.PL705, "CD705APL-MSG.EMCS");
            result.Add(MessageType.PL716, "CD716APL-MSG.EMCS");
            result.Add(MessageType.PL733, "CD733APL-MSG.EMCS");
            result.Add(MessageType.PL734, "CD734APL-MSG.EMCS");
            // PL802 is stored under the same name as IE802. Because of that, the reverse map
            // cannot hold it, and a stored PL802 reads back as IE802.
            result.Add(MessageType.PL802, "CD802A-MSG.EMCS");
            result.Add(MessageType.PL809, "CD809APL-MSG.EMCS");
            result.Add(MessageType.PL812, "CD812APL-MSG.EMCS");
            result.Add(MessageType.PL814, "CD814APL-MSG.EMCS");
            result.Add(MessageType.PL815, "CD815APL-MSG.EMCS");
            result.Add(MessageType.PL816, "CD816APL-MSG.EMCS");
            result.Add(MessageType.PL825, "CD825APL-MSG.EMCS");
            result.Add(MessageType.PL817, "CD817APL-MSG.EMCS");
            // PL818 is stored under the same name as IE818, so it also reads back as IE818.
            result.Add(MessageType.PL818, "CD818A-MSG.EMCS");

            // PZ keeps the .EMCS suffix, while PLMIPS and the DD types end at -MSG.
            result.Add(MessageType.PZ, "PZ-MSG.EMCS");
            result.Add(MessageType.PLMIPS, "PLMIPS-MSG");
            result.Add(MessageType.DD704, "DD704-MSG");
            result.Add(MessageType.DD705, "DD705-MSG");
            result.Add(MessageType.DD716, "DD716-MSG");
            result.Add(MessageType.DD717, "DD717-MSG");
            result.Add(MessageType.DD733, "DD733-MSG");
            result.Add(MessageType.DD801, "DD801-MSG");
            result.Add(MessageType.DD801B, "DD801B-MSG");
            result.Add(MessageType.DD801C, "DD801C-MSG");
            result.Add(MessageType.DD802, "DD802-MSG");
            result.Add(MessageType.DD803, "DD803-MSG");
            result.Add(MessageType.DD810, "DD810-MSG");
            result.Add(MessageType.DD812, "DD812-MSG");
            result.Add(MessageType.DD813, "DD813-MSG");
            result.Add(MessageType.DD813B, "DD813B-MSG");
            result.Add(MessageType.DD815, "DD815-MSG");
            result.Add(MessageType.DD815B, "DD815B-MSG");
            result.Add(MessageType.DD815C, "DD815C-MSG");
            result.Add(MessageType.DD817, "DD817-MSG");
            result.Add(MessageType.DD818, "DD818-MSG");
            result.Add(MessageType.DD818B, "DD818B-MSG");
            result.Add(MessageType.DD829, "DD829-MSG");
            result.Add(MessageType.DD839, "DD839-MSG");
            result.Add(MessageType.DD905, "DD905-MSG");
            result.Add(MessageType.DDPZ, "DDPZ-MSG");
            result.Add(MessageType.DDMIPS, "DDMIPS-MSG");

            return result;
        }

        /// <summary>
        /// This is the inverse of RegisterMessageTypes, except that PL802 and PL818 are left out.
        /// Their names are already keys for IE802 and IE818, and adding them here would throw on
        /// the duplicate keys. Any new key must be upper-case, or the upper-cased lookups will
        /// never match it.
        /// </summary>
        static Dictionary<string, MessageType> RegisterMessageDbTypes()
        {
            Dictionary<string, MessageType> result = new Dictionary<string, MessageType>();

            // These three are the database names of the ECS types, without the B suffix that their
            // root names carry.
            result.Add("IE501", MessageType.ECS_IE501);
            result.Add("IE518", MessageType.ECS_IE518);
            result.Add("IE551", MessageType.ECS_IE551);

            result.Add("CD701A-MSG.EMCS", MessageType.IE701);
            result.Add("CD702A-MSG.EMCS", MessageType.IE702);
            result.Add("CD717A-MSG.EMCS", MessageType.IE717);
            result.Add("CD721A-MSG.EMCS", MessageType.IE721);
            result.Add("CD722A-MSG.EMCS", MessageType.IE722);
            result.Add("CD723A-MSG.EMCS", MessageType.IE723);
            result.Add("CD724A-MSG.EMCS", MessageType.IE724);
            result.Add("CD725A-MSG.EMCS", MessageType.IE725);
            result.Add("CD734A-MSG.EMCS", MessageType.IE734);
            result.Add("CD770A-MSG.EMCS", MessageType.IE770);
            result.Add("CD801A-MSG.EMCS", MessageType.IE801);
            result.Add("CD802A-MSG.EMCS", MessageType.IE802);
            result.Add("CD803A-MSG.EMCS", MessageType.IE803);
            result.Add("CD807A-MSG.EMCS", MessageType.IE807);
            result.Add("CD810A-MSG.EMCS", MessageType.IE810);
            result.Add("CD813A-MSG.EMCS", MessageType.IE813);
            result.Add("CD818A-MSG.EMCS", MessageType.IE818);
            result.Add("CD819A-MSG.EMCS", MessageType.IE819);
            result.Add("CD820A-MSG.EMCS", MessageType.IE820);
            result.Add("CD821A-MSG.EMCS", MessageType.IE821);
            result.Add("CD829A-MSG.EMCS", MessageType.IE829);
            result.Add("CD836A-MSG.EMCS", MessageType.IE836);
            result.Add("CD837A-MSG.EMCS", MessageType.IE837);
            result.Add("CD839A-MSG.EMCS", MessageType.IE839);
            result.Add("CD840A-MSG.EMCS", MessageType.IE840);
            result.Add("CD861A-MSG.EMCS", MessageType.IE861);
            result.Add("CD867A-MSG.EMCS", MessageType.IE867);
            result.Add("CD868A-MSG.EMCS", MessageType.IE868);
            result.Add("CD869A-MSG.EMCS", MessageType.IE869);
            result.Add("CD871A-MSG.EMCS", MessageType.IE871);
            result.Add("CD880A-MSG.EMCS", MessageType.IE880);
            result.Add("CD881A-MSG.EMCS", MessageType.IE881);
            result.Add("CD904A-MSG.EMCS", MessageType.IE904);
            result.Add("CD905A-MSG.EMCS", MessageType.IE905);
            result.Add("CD906A-MSG.EMCS", MessageType.IE906);
            result.Add("CD917A-MSG.EMCS", MessageType.IE917);
            result.Add("CD934A-MSG.EMCS", MessageType.IE934);

            // There are no keys for PL802 or PL818 in this group, as explained above.
            result.Add("CD704APL-MSG.EMCS", MessageType.PL704);
            result.Add("CD705APL-MSG.EMCS", MessageType.PL705);
            result.Add("CD716APL-MSG.EMCS", MessageType.PL716);
            result.Add("CD733APL-MSG.EMCS", MessageType.PL733);
            result.Add("CD734APL-MSG.EMCS", MessageType.PL734);
            result.Add("CD809APL-MSG.EMCS", MessageType.PL809);
            result.Add("CD812APL-MSG.EMCS", MessageType.PL812);
            result.Add("CD814APL-MSG.EMCS", MessageType.PL814);
            result.Add("CD815APL-MSG.EMCS", MessageType.PL815);
            result.Add("CD816APL-MSG.EMCS", MessageType.PL816);
            result.Add("CD817APL-MSG.EMCS", MessageType.PL817);
            result.Add("CD825APL-MSG.EMCS", MessageType.PL825);

            // These keys must stay byte-for-byte equal to the values in RegisterMessageTypes, or
            // reading a stored type back will fail.
            result.Add("PZ-MSG.EMCS", MessageType.PZ);
            result.Add("PLMIPS-MSG", MessageType.PLMIPS);
            result.Add("DD704-MSG", MessageType.DD704);
            result.Add("DD705-MSG", MessageType.DD705);
            result.Add("DD716-MSG", MessageType.DD716);
            result.Add("DD717-MSG", MessageType.DD717);
            result.Add("DD733-MSG", MessageType.DD733);
            result.Add("DD801-MSG", MessageType.DD801);
            result.Add("DD801B-MSG", MessageType.DD801B);
            result.Add("DD801C-MSG", MessageType.DD801C);
            result.Add("DD802-MSG", MessageType.DD802);
            result.Add("DD803-MSG", MessageType.DD803);
            result.Add("DD810-MSG", MessageType.DD810);
            result.Add("DD812-MSG", MessageType.DD812);
            result.Add("DD813-MSG", MessageType.DD813);
            result.Add("DD813B-MSG", MessageType.DD813B);
            result.Add("DD815-MSG", MessageType.DD815);
            result.Add("DD815B-MSG", MessageType.DD815B);
            result.Add("DD815C-MSG", MessageType.DD815C);
            result.Add("DD817-MSG", MessageType.DD817);
            result.Add("DD818-MSG", MessageType.DD818);
            result.Add("DD818B-MSG", MessageType.DD818B);
            result.Add("DD829-MSG", MessageType.DD829);
            result.Add("DD839-MSG", MessageType.DD839);
            result.Add("DD905-MSG", MessageType.DD905);
            result.Add("DDPZ-MSG", MessageType.DDPZ);
            result.Add("DDMIPS-MSG", MessageType.DDMIPS);

            return result;
        }
    }
}
