/*
 * Marks a target with one MessageSystemType, which EnumValue holds after the constructor sets it.
 */
using System;

namespace Gallatro.Emcs.Common.Common.Enums {
	public class MessageSystemAttribute : Attribute, IEnumAttribute<MessageSystemType> {
		public MessageSystemType EnumValue { get; private set; }

		public MessageSystemAttribute(MessageSystemType messageSystemType) {
			EnumValue = messageSystemType;
		}
	}
}
