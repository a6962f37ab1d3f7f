/*
 * Checks ProcessActionMessages, which maps a message type to the process action started for it,
 * and maps an action to its system module on the eAD side and on the eDD side. It also checks the
 * MessageType extensions that test module membership.
 */
using System.Collections.Generic;
using Gallatro.Emcs.Common.Common.Enums;
using Xunit;

namespace Gallatro.Emcs.Common.Common.Tests
{
    public class J02ProcessActionTests
    {
        [Fact]
        public void J2_MessageTypeToProcessAction()
        {
            Assert.True(ProcessActionMessages.Contains(MessageType.IE801));
            Assert.Equal(ProcessActionType.CD801_CheckEAD, ProcessActionMessages.GetProcessActionTypeByMessageType(MessageType.IE801));
            Assert.Equal(ProcessActionType.DDMIPS_Process, ProcessActionMessages.GetProcessActionTypeByMessageType(MessageType.DDMIPS));
            Assert.False(ProcessActionMessages.Contains(MessageType.IE734));
            // Contains is false for a type that has no action, and asking for the action anyway
            // throws KeyNotFoundException, so callers should check Contains first.
            Assert.Throws<KeyNotFoundException>(() => ProcessActionMessages.GetProcessActionTypeByMessageType(MessageType.IE734));
        }

        /// <summary>
        /// Each row gives the expected eAD and eDD module. Some actions have the same module on
        /// both sides, Bcp_Send has different ones, and the CD701 and DD705 actions belong to one
        /// side only, with None on the other.
        /// </summary>
        [Theory]
        [InlineData(ProcessActionType.CDPLMIPS_Process, SystemModuleType.Notification, SystemModuleType.Notification)]
        [InlineData(ProcessActionType.CDZefir_NotifyAboutPayment_Process, SystemModuleType.ExternalSystem, SystemModuleType.ExternalSystem)]
        [InlineData(ProcessActionType.Bcp_Send, SystemModuleType.eAD, SystemModuleType.eDD)]
        [InlineData(ProcessActionType.CD701_Process, SystemModuleType.eAD, SystemModuleType.None)]
        [InlineData(ProcessActionType.DD705_Process, SystemModuleType.None, SystemModuleType.eDD)]
        public void J2_SystemModuleOfAction(ProcessActionType action, SystemModuleType ead, SystemModuleType edd)
        {
            Assert.Equal(ead, ProcessActionMessages.GetEadSystemModuleType(action));
            Assert.Equal(edd, ProcessActionMessages.GetEddSystemModuleType(action));
        }

        [Fact]
        public void J2_ModuleChecksHonourRestrictedFlags()
        {
            // Any single match is enough here, so IE802 passes through eAD alone.
            Assert.True(MessageType.IE802.HasAnyOfSystemModules(SystemModuleType.eAD, SystemModuleType.Hidden));
            // PL802 does carry eAD, as the next assertion shows, yet listing Hidden beside eAD
            // makes the check false. A listed Hidden therefore does not act as just one more
            // alternative.
            Assert.False(MessageType.PL802.HasAnyOfSystemModules(SystemModuleType.eAD, SystemModuleType.Hidden));
            Assert.True(MessageType.PL802.HasAllSystemModules(SystemModuleType.eAD | SystemModuleType.eSAD));
            Assert.False(MessageType.PL802.HasAllSystemModules(SystemModuleType.eAD, SystemModuleType.Hidden));
            // A single combined argument works too: false means IE734 has neither eAD nor eDD.
            Assert.False(MessageType.IE734.HasAnyOfSystemModules(SystemModuleType.eAD | SystemModuleType.eDD));
        }
    }
}
