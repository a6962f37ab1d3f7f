/*
 * Maps incoming message types to the process action that handles each one, and derives a system
 * module from a process action. The static dictionary is the lookup table: Contains tests whether
 * a type is listed, and GetProcessActionTypeByMessageType indexes the dictionary directly. That
 * indexer throws KeyNotFoundException for an unlisted type, so callers should check with Contains
 * first. The two module methods run the same ordered tests and differ only in the last one, which
 * uses eAD in one method and eDD in the other.
 */
using System.Collections.Generic;
using Gallatro.Emcs.Common.Common.Enums;

namespace Gallatro.Emcs.Common.Common
{
	public static class ProcessActionMessages
	{
		/// <summary>
		/// Built once, when the type is initialised, and read without being changed afterwards. A
		/// duplicate key would make Add throw during that step, and every member of the class would
		/// then fail. The keys cover the IE, PL and DD message families, and each key maps to
		/// exactly one action; PLMIPS maps to an action named with the CD prefix, unlike DDMIPS. A
		/// message type missing from this table has no action, and only Contains reports that
		/// without throwing.
		/// </summary>
		private static readonly Dictionary<MessageType, ProcessActionType> processActionaMessages = new Dictionary<MessageType, ProcessActionType>
		{
			{ MessageType.IE701, ProcessActionType.CD701_Process },
			{ MessageType.IE702, ProcessActionType.CD702_Process },
			{ MessageType.PL705, ProcessActionType.CD705_Process },
			{ MessageType.IE717, ProcessActionType.CD717_CheckDraft },
			{ MessageType.IE721, ProcessActionType.CD721_Process },
			{ MessageType.IE722, ProcessActionType.CD722_Process },
			{ MessageType.IE723, ProcessActionType.CD723_Process },
			{ MessageType.IE724, ProcessActionType.CD724_Process },
			{ MessageType.IE725, ProcessActionType.CD725_Process },
			{ MessageType.IE801, ProcessActionType.CD801_CheckEAD },
			{ MessageType.IE802, ProcessActionType.CD802_Process },
			{ MessageType.IE803, ProcessActionType.CD803_Process },
			{ MessageType.IE807, ProcessActionType.CD807_SubmitInterruption },
			{ MessageType.PL809, ProcessActionType.CD809_Process },
			{ MessageType.IE810, ProcessActionType.CD810_Process },
			{ MessageType.PL812, ProcessActionType.CD812_Process },
			{ MessageType.IE813, ProcessActionType.CD813_CheckDraft },
			{ MessageType.PL814, ProcessActionType.CD814_CheckNotification },
			{ MessageType.PL815, ProcessActionType.CD815_CheckDraft1 },
			{ MessageType.PL816, ProcessActionType.CD816_Process },
			{ MessageType.PL817, ProcessActionType.CD817_Process },
			{ MessageType.IE818, ProcessActionType.CD818_CheckDraft },
			{ MessageType.IE819, ProcessActionType.CD819_Process },
			{ MessageType.IE820, ProcessActionType.CD820_Process },
			{ MessageType.IE821, ProcessActionType.CD821_Process },
			{ MessageType.PL825, ProcessActionType.CD825_CheckDraft },
			{ MessageType.IE829, ProcessActionType.CD829_Process },
			{ MessageType.IE836, ProcessActionType.CD836_Process },
			{ MessageType.IE837, ProcessActionType.CD837_Process },
			{ MessageType.IE839, ProcessActionType.CD839_Process },
			{ MessageType.IE840, ProcessActionType.CD840_CheckDraft },
			{ MessageType.IE861, ProcessActionType.CD861_WfCD861ACheckDraft },
			{ MessageType.IE867, ProcessActionType.CD867_Process },
			{ MessageType.IE868, ProcessActionType.CD868_Process },
			{ MessageType.IE869, ProcessActionType.CD869_Process },
			{ MessageType.IE871, ProcessActionType.CD871_Process },
			{ MessageType.IE880, ProcessActionType.CD880_Process },
			{ MessageType.IE881, ProcessActionType.CD881_Process },
			{ MessageType.IE904, ProcessActionType.CD904_Process },
			{ MessageType.IE905, ProcessActionType.CD905_Process },
			{ MessageType.IE906, ProcessActionType.CD906_Process },
			{ MessageType.IE917, ProcessActionType.CD917_Process },
			{ MessageType.IE934, ProcessActionType.CD934_Process },
			{ MessageType.DD705, ProcessActionType.DD705_Process },
			{ MessageType.DD717, ProcessActionType.DD717_Process },
			{ MessageType.DD810, ProcessActionType.DD810_Process },
			{ MessageType.DD812, ProcessActionType.DD812_Process },
			{ MessageType.DD813, ProcessActionType.DD813_Process },
			{ MessageType.DD813B, ProcessActionType.DD813B_Process },
			{ MessageType.DD815, ProcessActionType.DD815_Process },
			{ MessageType.DD815B, ProcessActionType.DD815B_Process },
			{ MessageType.DD815C, ProcessActionType.DD815C_Process },
			{ MessageType.DD817, ProcessActionType.DD817_Process },
			{ MessageType.DD818, ProcessActionType.DD818_Process },
			{ MessageType.DD818B, ProcessActionType.DD818B_Process },
			{ MessageType.DD829, ProcessActionType.DD829_Process },
			{ MessageType.DD839, ProcessActionType.DD839_Process },
			{ MessageType.DD905, ProcessActionType.DD905_Process },
			{ MessageType.DDMIPS, ProcessActionType.DDMIPS_Process },
			{ MessageType.PLMIPS, ProcessActionType.CDPLMIPS_Process }
		};

		/// <summary>
		/// Method checks if MessageType is listed in ProcessActionMessages dictionary as a key.
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public static bool Contains(MessageType type) => processActionaMessages.ContainsKey(type);

		/// <summary>
		/// Metoda wyciągająca SystemModuleType w postaci enuma typu 'ExternalSystem' z ProcessActionType dla eAD
		/// </summary>
		/// <param name="processActionType">PorcessActionType używany do znalezienia SystemModuleType</param>
		/// <returns>SystemModuleType</returns>
		public static SystemModuleType GetEadSystemModuleType(ProcessActionType processActionType)
		{
			// The tests run in order and the first one that passes decides the result: the
			// Notification test, then the ExternalSystem test, then the eAD test, and None
			// otherwise. An action that passes the Notification test is therefore reported as
			// Notification even when it would also pass the eAD test.
			SystemModuleType systemModuleType = processActionType.HasAnyOfSystemModules(SystemModuleType.Notification) ? SystemModuleType.Notification
				: processActionType.HasOnlySystemModules(SystemModuleType.ExternalSystem) ? SystemModuleType.ExternalSystem
				: processActionType.HasAllSystemModules(SystemModuleType.eAD) ? SystemModuleType.eAD : SystemModuleType.None;

			return systemModuleType;
		}

		/// <summary>
		/// Metoda wyciągająca SystemModuleType w postaci enuma typu 'ExternalSystem' z ProcessActionType dla eDD
		/// </summary>
		/// <param name="processActionType">PorcessActionType używany do znalezienia SystemModuleType</param>
		/// <returns>SystemModuleType</returns>
		public static SystemModuleType GetEddSystemModuleType(ProcessActionType processActionType)
		{
			// Same order as GetEadSystemModuleType, with eDD in the last test, so the two methods
			// can differ only for actions that reach that final check.
			SystemModuleType systemModuleType = processActionType.HasAnyOfSystemModules(SystemModuleType.Notification) ? SystemModuleType.Notification
				: processActionType.HasOnlySystemModules(SystemModuleType.ExternalSystem) ? SystemModuleType.ExternalSystem
				: processActionType.HasAllSystemModules(SystemModuleType.eDD) ? SystemModuleType.eDD : SystemModuleType.None;

			return systemModuleType;
		}

		/// <summary>
		/// Method returns ProcessActionType enum by using MessageType as a key on ProcessActionMessages dictionary.
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public static ProcessActionType GetProcessActionTypeByMessageType(MessageType type) => processActionaMessages[type];
	}
}
