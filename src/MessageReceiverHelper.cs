/*
 * Checks incoming messages in two ways. It checks whether a message type is on a fixed list
 * allowed from ED, and whether an XML message carries a Signature element directly under its root.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Gallatro.Emcs.Common.Common
{
	public static class MessageReceiverHelper
	{

		/// <summary>
		/// IsMessageAllowedFromED does a linear Contains over this list, and the list is only read
		/// after initialization.
		/// </summary>
		private static readonly List<MessageType> AllowedFromEDMessagesTypes = new List<MessageType>
		{
			MessageType.PL705,
			MessageType.PL809,
			MessageType.IE810,
			MessageType.PL812,
			MessageType.IE813,
			MessageType.PL814,
			MessageType.PL815,
			MessageType.PL816,
			MessageType.PL817,
			MessageType.IE818,
			MessageType.PL818,
			MessageType.IE819,
			MessageType.PL825,
			MessageType.IE837,
			MessageType.IE871,
			MessageType.DD705,
			MessageType.DD810,
			MessageType.DD812,
			MessageType.DD813,
			MessageType.DD813B,
			MessageType.DD815,
			MessageType.DD815B,
			MessageType.DD815C,
			MessageType.DD817,
			MessageType.DD818,
			MessageType.DD818B
		};

		public static bool IsMessageAllowedFromED(MessageType messageType)
		{
			return AllowedFromEDMessagesTypes.Contains(messageType);
		}

		/// <summary>
		/// Метод проверяет наличие подписи посланного сообщения
		/// </summary>
		/// <param name="content">Содержимое документа</param>
		/// <returns>true на случай наличия подписи сообщения, false на случай отсутствия подписи</returns>
		public static bool IsMessageSigned(byte[] content)
		{
			var xdoc = new XmlDocument();
			// A null resolver stops Load from fetching external DTDs or entities that the content
			// references.
			xdoc.XmlResolver = null;

			using (var ms = new System.IO.MemoryStream(content))
			{
				// Throws XmlException when the content is not well-formed XML.
				xdoc.Load(ms);
			}

			//удаление всех namespace перед поиском подписи
			XmlHelper.RemoveNamespaces(xdoc);
			// This uses an unprefixed name, so it depends on namespaces having been stripped. It
			// matches only a Signature that is a direct child of the root, so a signature nested
			// deeper gives false.
			var signatureNode = xdoc.SelectSingleNode("/*/Signature");

			return (signatureNode != null);
		}
	}
}
