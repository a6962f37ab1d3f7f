/*
 * Maps XML root element names to envelope message types through a table built once when the class
 * initializes, and checks an envelope type's system through its MessageSystemAttribute.
 */
using log4net;
using Gallatro.Emcs.Common.Common.Enums;
using System;
using System.Collections.Generic;

namespace Gallatro.Emcs.Common.Common {

	public class EnvelopeMessageTypeHelper {
		private static ILog log = LogManager.GetLogger(typeof(EnvelopeMessageTypeHelper)); 

		/// <summary>
		/// Built once by the static initializer; later calls only read it.
		/// </summary>
		private static Dictionary<String, EnvelopeMessageType> envelopeMessageTypesByRootAttribute = RegisterEnvelopeMessageTypesByRootAttribute();
		
		public static EnvelopeMessageType GetEnvelopeMessageTypeByRootElementName(String localName) {
			// Exact, case-sensitive match; an unknown name throws KeyNotFoundException.
			return envelopeMessageTypesByRootAttribute[localName];
		}
		
		public static bool IsEnvelopeMessageTypeForSystem(EnvelopeMessageType messageType, MessageSystemType messageSystemTypeToCheck) {
			MessageSystemAttribute attribute = messageType.GetAttribute<MessageSystemAttribute>();
			// A type without the attribute matches every system, so an untagged type returns true
			// for both AD and DD.
			if ((attribute != null && attribute.EnumValue == messageSystemTypeToCheck) || attribute == null) {
				return true;
			} else {
				return false;
			}
		}

		private static Dictionary<String, EnvelopeMessageType> RegisterEnvelopeMessageTypesByRootAttribute() {
			// Add throws on a repeated key, so each root name may appear only once.
			Dictionary<String, EnvelopeMessageType> typesByRoot = new Dictionary<string, EnvelopeMessageType>();
			typesByRoot.Add("EADToTrader", EnvelopeMessageType.EADToTrader);
			typesByRoot.Add("TraderToEAD", EnvelopeMessageType.TraderToEAD);
			typesByRoot.Add("EMCS-TRADER", EnvelopeMessageType.EMCSToTrader);
			typesByRoot.Add("TRADER-EMCS", EnvelopeMessageType.TraderToEMCS);
			typesByRoot.Add("EDDToTrader", EnvelopeMessageType.EDDToTrader);
			typesByRoot.Add("TraderToEDD", EnvelopeMessageType.TraderToEDD);
			return typesByRoot;
		}
	}
}
