/*
 * Collects XML helpers for stored messages. They cover XPath selection that binds the root
 * element's namespace declarations to prefixes, with the unprefixed default namespace mapped to a
 * caller-given prefix. They also cover extracting base64 element content as bytes, regex-based
 * stripping of namespace prefixes and detecting a message's schema version from the namespaces it
 * contains. The rest mask an element's text by name and print indented XML. Byte arrays are always
 * read and written as UTF-8.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using Gallatro.Emcs.Common.Common.Enums;

namespace Gallatro.Emcs.Common.Common
{
    public static class XmlHelper
    {
        /// <summary>
        /// Na podstawie przekazanego xpath'a zwraca binaria Base64. Sprawdza rowniez czy na elemencie wystepuje namespace default
        /// </summary>
        public static IList<byte[]> GetBinaryData(string xml, string xPath)
        {
            var xmlDoc = new XmlDocument();
            // With no resolver, LoadXml does not fetch external DTDs or entities referenced by the
            // document.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(xml);

            // No default namespace is passed, so no namespace manager is built and the XPath runs
            // without bound prefixes.
            return GetBinaryData(xmlDoc, xPath);
        }

        /// <summary>
        /// Gets binary data from base64 using xpath expression
        /// </summary>
        public static IList<byte[]> GetBinaryData(XmlNode node, string xPath)
        {
            return GetBinaryData(node, xPath, null);
        }

        /// <summary>
        /// Gets binary data from base64 using xpath expression with explicity defined default namespace
        /// </summary>
        public static IList<byte[]> GetBinaryData(XmlNode node, string xPath, string defaultNS)
        {
            // Nodes come back in document order. Each node's InnerText is base64-decoded, and text
            // that is not valid base64 throws FormatException.
            var bin = SelectNodesNS(node, xPath, defaultNS);
            if (bin != null)
            {
                IList<byte[]> zalaczniki = new List<byte[]>();
                foreach (XmlNode n in bin)
                {
                    var zalacznik = Convert.FromBase64String(n.InnerText);
                    zalaczniki.Add(zalacznik);
                }

                return zalaczniki;
            }

            return null;
        }

        /// <summary>
        /// Selects single node
        /// originally: selectSingleNodeNS
        /// </summary>
        public static XmlNode SelectSingleNodeNS(this XmlNode node, string xPath, string defaultNS)
        {
            var nsmgr = GetNamespaceManager(node, defaultNS);
            return nsmgr != null ? node.SelectSingleNode(xPath, nsmgr) : node.SelectSingleNode(xPath);
        }

        /// <summary>
        /// Selects nodes
        /// originally: selectNodesNS
        /// </summary>
        public static XmlNodeList SelectNodesNS(this XmlNode node, string xPath, string defaultNS)
        {
            var nsmgr = GetNamespaceManager(node, defaultNS);
            return nsmgr != null ? node.SelectNodes(xPath, nsmgr) : node.SelectNodes(xPath);
        }

        /// <summary>
        /// Gets XmlNamespaceManager
        /// originally: getNamespaceManager
        /// </summary>
        public static XmlNamespaceManager GetNamespaceManager(this XmlNode node, string defaultNS)
        {
            // Accepts either a node inside a document or the document itself, whose OwnerDocument
            // is null.
            var xmlDocument = node.OwnerDocument ?? node as XmlDocument;

            // Returning null makes the select helpers fall back to plain XPath. This happens with
            // no document, with no defaultNS, or when the root declares no namespaces.
            if (xmlDocument == null || defaultNS == null)
            {
                return null;
            }

            var nsmgr = new XmlNamespaceManager(xmlDocument.NameTable);

            bool addedAnyNS = false;
            bool foundDefaultOverride = false;

            if (xmlDocument.DocumentElement != null)
            {
                IDictionary<string, bool> addedNS = new Dictionary<string, bool>();
                // Only the root element's declarations are read; namespaces declared on
                // descendants are not registered. Example: a root with xmlns="urn:a" and
                // xmlns:t="urn:t", given defaultNS "d", registers d for urn:a and t for urn:t, so
                // "/d:Root/t:Item" can be selected.
                foreach (XmlAttribute attr in xmlDocument.DocumentElement.Attributes)
                {
                    if (attr.Name.StartsWith("xmlns"))
                    {
                        string[] parts = attr.Name.Split(':');

                        if (parts.Length == 2)
                        {
                            nsmgr.AddNamespace(parts[1], attr.Value);
                            addedNS[parts[1]] = true;
                        }
                        else if (parts.Length == 1)
                        {
                            nsmgr.AddNamespace(defaultNS, attr.Value);
                            foundDefaultOverride = true;
                        }
                        else
                        {
                            throw new ArgumentException(string.Format("Attribute: {0} causes exception", attr.Name));
                        }

                        addedAnyNS = true;
                    }
                }
                // If the root has a default namespace and also declares defaultNS as a prefix,
                // both would claim the same prefix, so this throws instead of picking one.
                if (foundDefaultOverride && addedNS.ContainsKey(defaultNS))
                {
                    throw new ArgumentException(string.Format("Default ns: {0} used in xmlns: {1}", defaultNS, string.Join(", ", addedNS.Keys.ToArray())));
                }
            }
            return addedAnyNS ? nsmgr : null;
        }

        public static void RemoveNamespaces(XmlDocument doc)
        {
            // The first pattern turns "<ns1:Body" into "<Body", and the second does the same for
            // closing tags. The third removes xmlns="..." default declarations, while prefixed
            // xmlns:ns declarations remain as attributes. Assigning InnerXml re-parses the result.
            string xmlWithoutNamespaces = Regex.Replace(doc.InnerXml, @"(<[^/^>^ ]+:)", "<");
            xmlWithoutNamespaces = Regex.Replace(xmlWithoutNamespaces, @"</[^>]+:", "</");
            xmlWithoutNamespaces = Regex.Replace(xmlWithoutNamespaces, @"xmlns=\"".+?\""", "");
            doc.InnerXml = xmlWithoutNamespaces;
        }

        public static bool TryGetContentVersion(byte[] content, out int version)
        {
            string xml = Encoding.UTF8.GetString(content);
            var doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            var rootNode = doc.DocumentElement;
            // The root's local name picks the message type, whose known namespaces are then
            // searched for.
            var messageType = MessageTypeHelper.GetMessageTypeByRootElementName(rootNode.LocalName);
            var namespaces = MessageNamespaceHelper.GetAllVersionsByType(messageType);

            version = -1;

            foreach (var v in namespaces)
            {
                // This is a plain substring test on the raw text. The first version, in the
                // collection's order, whose namespace appears anywhere wins, and version stays -1
                // if none matches.
                if (xml.Contains(v.Value.Namespace))
                {
                    version = v.Key;
                    return true;
                }
            }
            return false;
        }

        public static byte[] HideTagContent(byte[] xmlBytes, string tagName)
        {
            return ReplaceTagContent(xmlBytes, tagName, "****");
        }

        /// <summary>
        /// content is inserted verbatim, without XML escaping, between the opening and closing
        /// tags.
        /// </summary>
        public static byte[] ReplaceTagContent(byte[] xmlBytes, string tagName, string content)
        {
            string xml = Encoding.UTF8.GetString(xmlBytes);

            // Word boundaries keep "Pin" from matching "PinCode". Every occurrence of the name in
            // the text is a match. They are replaced from the last to the first, so that the
            // indexes of those still to come are not moved by a replacement.
            var regexTagName = new Regex(string.Format(@"\b{0}\b", Regex.Escape(tagName)));

            var newXml = xml;

            var matchedTags = regexTagName.Matches(xml);
            foreach (Match match in matchedTags.Cast<Match>().Reverse())
            {
                newXml = ReplaceElementValue(newXml, match, content);
            }

            return Encoding.UTF8.GetBytes(newXml);
        }

        private static string ReplaceElementValue(string msg, Match match, string newValue)
        {

            int startOfTag = match.Index;
            // Searches backwards from the match for the '<' that opens the tag containing the
            // name.
            int end = msg.LastIndexOf('<', startOfTag, startOfTag + 1);
            // A closing tag has no value of its own to replace.
            if (msg[end + 1] == '/')
                return msg;
            string nameSpace = string.Empty;
            // For "<ns:Pin>", the '<' is at 0 and the name at 4, so length is 2 and the prefix is
            // "ns". For "<Pin>", length is -1 and there is no prefix.
            int length = startOfTag - end - 2;
            if (length > 0)
            {
                nameSpace = msg.Substring(end + 1, startOfTag - end - 2);
            }

            int start = msg.IndexOf('>', end) + 1;


            string ending = "</";
            if (length > 0)
            {
                ending = ending + nameSpace + ":";
            }
            ending += match.Value;
            // The closing tag is searched for with the same prefix, so "<ns:Pin>1234</ns:Pin>"
            // becomes "<ns:Pin>****</ns:Pin>". If no such closing tag follows, the text is
            // returned unchanged.
            int finish = msg.IndexOf(ending, start);

            if (finish == -1)
                return msg;

            var replaced = msg.Substring(0, start) + newValue + msg.Substring(finish, msg.Length - finish);
            return replaced;
        }

        public static string PrintXml(byte[] zawartosc)
        {
            string prettyXmlString = null;

            string xmlString = Encoding.UTF8.GetString(zawartosc);

            using (MemoryStream memStream = new MemoryStream())
            {
                // The first false omits a byte order mark, so the returned string does not start
                // with U+FEFF.
                var encodeing = new UTF8Encoding(false, false);
                using (XmlTextWriter xmlTextWriter = new XmlTextWriter(memStream, encodeing))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // DTDs are ignored rather than processed. The document is then re-serialized
                    // with indentation, and WriteContentTo writes the declaration and every
                    // top-level node.
                    var settings = new XmlReaderSettings {ValidationType = ValidationType.None, DtdProcessing = DtdProcessing.Ignore};
                    using (var reader = XmlReader.Create(new StringReader(xmlString), settings))
                    {
                        xmlDoc.Load(reader);
                    }

                    xmlTextWriter.Formatting = Formatting.Indented;
                    xmlDoc.WriteContentTo(xmlTextWriter);
                }

                prettyXmlString = Encoding.UTF8.GetString(memStream.ToArray());
            }

            return prettyXmlString;
        }
    }
}
