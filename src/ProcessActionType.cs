/*
 * Lists every process action as one serializable enum. Each of its 110 members, numbered 0 to 109
 * without gaps, carries attribute data from the Enums namespace: a dotted path string
 * (EnumString), a Description, a Value string, SystemModule tags joined with bitwise or, and on
 * thirteen members IsWaitingType(true). The enum has no logic, so its meaning lies entirely in
 * these attribute values. Members are grouped in order: CD-named actions whose paths run through
 * ProcessAction.Ead.Process, DD-named actions under ProcessAction.Edd.Process, three
 * external-system actions, four send actions whose path holds a {0} slot, and ProcessExit last.
 */
using System;
using System.ComponentModel;

namespace Gallatro.Emcs.Common.Common
{
    /// <summary>
    /// Every constant has an explicit int value, so the line order never decides a number and
    /// reordering lines keeps each value. Renumbering or reusing a number changes which member a
    /// stored or serialized integer maps to, because runtime serialization of an enum writes its
    /// numeric value. Values run 0 to 109 with no gaps, so a new member appended as 110 keeps the
    /// count equal to the highest value plus one. Until such a member exists,
    /// Enum.IsDefined(typeof(ProcessActionType), 110) returns false.
    /// </summary>
    [Serializable]
    public enum ProcessActionType
    {
        /// <summary>
        /// Value 0 is the enum's default, so default(ProcessActionType) and any field that is never
        /// assigned both read as CD701_Process. These attributes name their types through the full
        /// Gallatro.Emcs.Common.Common.Enums path, so Description here means the Enums attribute,
        /// not System.ComponentModel's DescriptionAttribute. Like most members, this one pairs a
        /// path ending in the message name with the Value "Execute".
        /// </summary>
        [Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE701")]
        [Gallatro.Emcs.Common.Common.Enums.Description("IE701 Process")]
        [Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [Gallatro.Emcs.Common.Common.Enums.SystemModule(Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD701_Process = 0,
        /// <summary>
        /// Attributes written with and without the global:: prefix name the same types. The prefix
        /// only guards against a nearer namespace that would shadow Gallatro.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE702")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE702 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD702_Process = 1,
        /// <summary>
        /// The member name starts with CD, but its path and Description say PL705. Code that looks
        /// members up by these strings must use the PL form. It is the first member tagged with
        /// both eAD and eSAD, joined with the bitwise or operator into one SystemModuleType value.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionPL705")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("PL705 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD705_Process = 2,
        /// <summary>
        /// CD717 is split into four members, 3 to 6, one per step. For each, the path is
        /// ProcessActionIE717 plus the member's Value. For example, Value "CheckDraft" gives a path
        /// ending in ProcessActionIE717CheckDraft.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE717CheckDraft")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE717 CheckDraft")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("CheckDraft")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD717_CheckDraft = 3,
        /// <summary>
        /// The Value "Validate" is shared with other message groups (CD801, CD813, CD815, CD818,
        /// CD840, CD861). Value alone therefore does not identify a member; the path string does.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE717Validate")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE717 Validate")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Validate")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD717_Validate = 4,
        /// <summary>
        /// One of only thirteen members with IsWaitingType(true), and the only waiting member whose
        /// Value is not "Execute". Members that lack this attribute carry no waiting flag at all,
        /// rather than an explicit false.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE717WaitForIE801")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE717 WaitForIE801")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("WaitForIE801")]
        [global::Gallatro.Emcs.Common.Common.Enums.IsWaitingType(true)]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD717_WaitForIE801 = 5,
        /// <summary>
        /// Last step of the CD717 group. Its Value and path suffix NotifyMSAOfDestination match
        /// exactly, following the same path-equals-prefix-plus-Value pattern as members 3 to 5.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE717NotifyMSAOfDestination")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE717 NotifyMSAOfDestination")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("NotifyMSAOfDestination")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD717_NotifyMSAOfDestination = 6,
        /// <summary>
        /// Members 7 to 11 (CD721 to CD725) form a run of single-step actions. Each is tagged eAD
        /// alone, with no eSAD, so a filter on eSAD leaves all five of them out.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE721")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE721 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD721_Process = 7,
        /// <summary>
        /// Same shape as CD721_Process: an IE722 path, Value "Execute", and module eAD only.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE722")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE722 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD722_Process = 8,
        /// <summary>
        /// Same shape as its neighbours; the path ends in ProcessActionIE723 and the Description is
        /// "IE723 Process".
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE723")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE723 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD723_Process = 9,
        /// <summary>
        /// Single eAD action with value 10. Its path and Description follow the IE-number pattern
        /// of members 7 to 11.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE724")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE724 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD724_Process = 10,
        /// <summary>
        /// Last of the eAD-only single-step run. Value 11 precedes the CD801 group, which starts at
        /// 12.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE725")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE725 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD725_Process = 11,
        /// <summary>
        /// CD801 is split into three steps, 12 to 14, each tagged eAD and eSAD. Its path suffix
        /// CheckEAD repeats the Value "CheckEAD".
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE801CheckEAD")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE801 CheckEAD")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("CheckEAD")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD801_CheckEAD = 12,
        /// <summary>
        /// The middle CD801 step. It pairs path suffix IE801Validate with Value "Validate", the
        /// same Value as CD717_Validate and other groups.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE801Validate")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE801 Validate")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Validate")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD801_Validate = 13,
        /// <summary>
        /// Final CD801 step, value 14. Value "NotifyRecipient" also appears on
        /// CD813_NotifyRecipient, while the two paths differ.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE801NotifyRecipient")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE801 NotifyRecipient")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("NotifyRecipient")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD801_NotifyRecipient = 14,
        /// <summary>
        /// Written without the global:: prefix but naming the same attribute types. Tagged eAD and
        /// eSAD, unlike the eAD-only CD721 to CD725 run.
        /// </summary>
        [Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE802")]
        [Gallatro.Emcs.Common.Common.Enums.Description("IE802 Process")]
        [Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [Gallatro.Emcs.Common.Common.Enums.SystemModule(Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD802_Process = 15,
        /// <summary>
        /// Single-step action for IE803, tagged for both eAD and eSAD like CD802_Process before it.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE803")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE803 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD803_Process = 16,
        /// <summary>
        /// CD807 has two steps, 17 and 18. Their Values "SubmitInterruption" and
        /// "ConfirmInterruption" are also the suffixes of their paths.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE807SubmitInterruption")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE807 SubmitInterruption")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("SubmitInterruption")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD807_SubmitInterruption = 17,
        /// <summary>
        /// Second CD807 step. It shares the eAD | eSAD tagging with its sibling, so both appear
        /// together under either module filter.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE807ConfirmInterruption")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE807 ConfirmInterruption")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("ConfirmInterruption")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD807_ConfirmInterruption = 18,
        /// <summary>
        /// The path ends in IE809 but the Description says "PL809 Process". A lookup by Description
        /// text must use the PL form, and one by path the IE form.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE809")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("PL809 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD809_Process = 19,
        /// <summary>
        /// Its Description repeats the path suffix, "IE810 ProcessActionIE810", instead of the
        /// "IE810 Process" form most single-step members use. Code that parses Descriptions should
        /// not expect a uniform shape.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE810")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE810 ProcessActionIE810")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD810_Process = 20,
        /// <summary>
        /// As with CD809, the path holds IE812 while the Description holds "PL812 Process". The
        /// module is eAD only.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE812")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("PL812 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD812_Process = 21,
        /// <summary>
        /// CD813 has four steps, 22 to 25, all tagged eAD and eSAD. Their Values CheckDraft,
        /// Validate, NotifyRecipient and RiskAnalysisResult each repeat the path suffix.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE813CheckDraft")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE813 CheckDraft")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("CheckDraft")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD813_CheckDraft = 22,
        /// <summary>
        /// Second CD813 step. Value "Validate" is shared across groups, so only the path
        /// ProcessActionIE813Validate tells it apart.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE813Validate")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE813 Validate")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Validate")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD813_Validate = 23,
        /// <summary>
        /// Third CD813 step. Same Value as CD801_NotifyRecipient but a different path, so the pair
        /// of path and Value stays unique.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE813NotifyRecipient")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE813 NotifyRecipient")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("NotifyRecipient")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD813_NotifyRecipient = 24,
        /// <summary>
        /// Last CD813 step. Value "RiskAnalysisResult" also appears on CD815_RiskAnalysisResult and
        /// DD815_RiskAnalysisResult.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE813RiskAnalysisResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE813 RiskAnalysisResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("RiskAnalysisResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD813_RiskAnalysisResult = 25,
        /// <summary>
        /// CD814 has two steps, 26 and 27, both eAD only and with PL814 paths. Under an eSAD filter
        /// the whole group drops out.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionPL814CheckNotification")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("PL814 CheckNotification")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("CheckNotification")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD814_CheckNotification = 26,
        /// <summary>
        /// Second CD814 step. Its Value "SendControlResult" matches its path suffix.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionPL814SendControlResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("PL814 SendControlResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("SendControlResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD814_SendControlResult = 27,
        /// <summary>
        /// CD815 runs from 28 to 33 with six steps. The three numbered CheckDraft members carry
        /// distinct Values, CheckDraft1 to CheckDraft3, so a Value lookup within this group is
        /// unambiguous.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionPL815CheckDraft1")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("PL815 CheckDraft1")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("CheckDraft1")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD815_CheckDraft1 = 28,
        /// <summary>
        /// Second numbered check step. Value "CheckDraft2" occurs nowhere else in the enum.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionPL815CheckDraft2")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("PL815 CheckDraft2")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("CheckDraft2")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD815_CheckDraft2 = 29,
        /// <summary>
        /// Third numbered check step, value 30. It is tagged with the same eAD | eSAD pair as the
        /// rest of CD815.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionPL815CheckDraft3")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("PL815 CheckDraft3")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("CheckDraft3")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD815_CheckDraft3 = 30,
        /// <summary>
        /// Declared before CD815_Validate, so numeric order inside this group puts
        /// RiskAnalysisResult (31) ahead of Validate (32). This differs from CD813, where Validate
        /// comes first.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionPL815RiskAnalysisResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("PL815 RiskAnalysisResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("RiskAnalysisResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD815_RiskAnalysisResult = 31,
        /// <summary>
        /// Value 32. The numeric ordering noted above holds only if this number stays greater than
        /// CD815_RiskAnalysisResult's.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionPL815Validate")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("PL815 Validate")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Validate")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD815_Validate = 32,
        /// <summary>
        /// Last CD815 step, value 33. Its Value "SendIE801ToConsignee" is also its path suffix.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionPL815SendIE801ToConsignee")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("PL815 SendIE801ToConsignee")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("SendIE801ToConsignee")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD815_SendIE801ToConsignee = 33,
        /// <summary>
        /// The first member tagged eSAD alone, without eAD, so it matches an eSAD filter but not an
        /// eAD one. It is written without the global:: prefix.
        /// </summary>
        [Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionPL816")]
        [Gallatro.Emcs.Common.Common.Enums.Description("PL816 Process")]
        [Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [Gallatro.Emcs.Common.Common.Enums.SystemModule(Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD816_Process = 34,
        /// <summary>
        /// Single-step IE817 action with the usual eAD | eSAD tagging.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE817")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE817 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD817_Process = 35,
        /// <summary>
        /// CD818 spans 36 to 41 with six steps. This first step carries both module tags, but the
        /// next two split eAD and eSAD between them.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE818CheckDraft")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE818 CheckDraft")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("CheckDraft")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD818_CheckDraft = 36,
        /// <summary>
        /// eAD only. Its eSAD counterpart is the separate member CD818_ValidateESad below, so each
        /// module picks up exactly one of the two validate steps.
        /// </summary>
        [Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE818Validate")]
        [Gallatro.Emcs.Common.Common.Enums.Description("IE818 Validate")]
        [Gallatro.Emcs.Common.Common.Enums.Value("Validate")]
        [Gallatro.Emcs.Common.Common.Enums.SystemModule(Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD818_Validate = 37,
        /// <summary>
        /// eSAD only, paired with CD818_Validate above. Value "ValidateESad" differs from the
        /// shared "Validate", so the two stay distinct by Value as well as by path.
        /// </summary>
        [Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE818ValidateESad")]
        [Gallatro.Emcs.Common.Common.Enums.Description("IE818 Validate eSad")]
        [Gallatro.Emcs.Common.Common.Enums.Value("ValidateESad")]
        [Gallatro.Emcs.Common.Common.Enums.SystemModule(Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD818_ValidateESad = 38,
        /// <summary>
        /// CD818 step tagged for both modules again. Value and path suffix are both Send704.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE818Send704")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE818 Send704")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Send704")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD818_Send704 = 39,
        /// <summary>
        /// CD818 step 40. Value "UserGuaranteeRelease" matches its path suffix, and both modules
        /// are tagged.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE818UserGuaranteeRelease")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE818 UserGuaranteeRelease")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("UserGuaranteeRelease")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD818_UserGuaranteeRelease = 40,
        /// <summary>
        /// Last CD818 step, value 41, tagged eAD and eSAD.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE818SendRORConfirmations")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE818 SendRORConfirmations")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("SendRORConfirmations")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD818_SendRORConfirmations = 41,
        /// <summary>
        /// Single-step IE819 action tagged for both modules.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE819")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE819 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD819_Process = 42,
        /// <summary>
        /// The extra space before the closing parenthesis in the SystemModule argument does not
        /// change the value: the tag is eAD alone.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE820")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE820 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD )]
        CD820_Process = 43,
        /// <summary>
        /// Single-step IE821 action, eAD only, value 44.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE821")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE821 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD821_Process = 44,
        /// <summary>
        /// CD825 has three eAD-only steps, 45 to 47, whose path suffixes repeat their Values
        /// CheckDraft, SplitMovement and DownstreamMovements.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionPL825CheckDraft")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("PL825 CheckDraft")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("CheckDraft")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD825_CheckDraft = 45,
        /// <summary>
        /// Middle CD825 step. "SplitMovement" appears as a Value only here.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionPL825SplitMovement")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("PL825 SplitMovement")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("SplitMovement")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD825_SplitMovement = 46,
        /// <summary>
        /// Last CD825 step. The trailing whitespace after the comma has no effect on the value 47.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionPL825DownstreamMovements")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("PL825 DownstreamMovements")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("DownstreamMovements")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD825_DownstreamMovements = 47,        
        /// <summary>
        /// Like CD810, its Description repeats the path suffix ("IE829 ProcessActionIE829"). The
        /// module is eAD only.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE829")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE829 ProcessActionIE829")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD829_Process = 48,
        /// <summary>
        /// Single-step IE836 action, eAD only.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE836")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE836 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD836_Process = 49,
        /// <summary>
        /// Single-step IE837 action tagged eAD and eSAD, unlike its eAD-only neighbours 49 and 51.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE837")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE837 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD837_Process = 50,
        /// <summary>
        /// Single-step IE839 action, eAD only, value 51.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE839")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE839 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD839_Process = 51,
        /// <summary>
        /// CD840 has two steps, 52 and 53, tagged for both modules. Their Values CheckDraft and
        /// Validate are reused by several other groups.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE840CheckDraft")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE840 CheckDraft")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("CheckDraft")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD840_CheckDraft = 52,
        /// <summary>
        /// Second CD840 step. Path ProcessActionIE840Validate separates it from the other Validate
        /// members.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE840Validate")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE840 Validate")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Validate")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD840_Validate = 53,
        /// <summary>
        /// Breaks the path-equals-prefix-plus-Value pattern. The path ends in
        /// IE861WfCD861ACheckDraft, but the Value is plain "CheckDraft", the same as
        /// CD717_CheckDraft and others.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE861WfCD861ACheckDraft")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE861 WfCD861ACheckDraft")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("CheckDraft")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD861_WfCD861ACheckDraft = 54,
        /// <summary>
        /// Same break as the line above. The path suffix WfCD861AValidate carries the plain Value
        /// "Validate". Both CD861 steps are eAD only.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE861WfCD861AValidate")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE861 WfCD861AValidate")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Validate")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD861_WfCD861AValidate = 55,
        /// <summary>
        /// Members 56 to 58 (CD867 to CD869) are single-step eAD-only actions with IE-numbered
        /// paths.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE867")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE867 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD867_Process = 56,
        /// <summary>
        /// Same shape as CD867_Process, with an IE868 path.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE868")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE868 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD868_Process = 57,
        /// <summary>
        /// Last of the eAD-only run 56 to 58.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE869")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE869 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD869_Process = 58,
        /// <summary>
        /// CD871, CD880 and CD881 (59 to 61) are tagged for both eAD and eSAD.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE871")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE871 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD871_Process = 59,
        /// <summary>
        /// Single-step IE880 action, eAD | eSAD.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE880")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE880 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD880_Process = 60,
        /// <summary>
        /// Single-step IE881 action, eAD | eSAD, value 61.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE881")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE881 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD881_Process = 61,
        /// <summary>
        /// CD904 and CD905 (62, 63) are eAD only, while CD906 and CD917 next carry both tags.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE904")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE904 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD904_Process = 62,
        /// <summary>
        /// Single-step IE905 action, eAD only.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE905")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE905 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD905_Process = 63,
        /// <summary>
        /// Single-step IE906 action tagged for both modules.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE906")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE906 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD906_Process = 64,
        /// <summary>
        /// Single-step IE917 action tagged for both modules, value 65.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE917")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE917 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CD917_Process = 65,
        /// <summary>
        /// Last of the IE-numbered CD single steps, eAD only. From 67 the CD members have
        /// word-based names instead of message numbers.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionIE934")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("IE934 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CD934_Process = 66,
        /// <summary>
        /// The Description here is just the member name, "CDOsozRelease", rather than a message
        /// number plus step. The path ends in ProcessActionOsozRelease.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionOsozRelease")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("CDOsozRelease")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CDOsozRelease = 67,
        /// <summary>
        /// Waiting member tagged for both eAD and eSAD. Value "Execute" means waiting members
        /// cannot be told apart from others by Value; only IsWaitingType marks them.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionRiskAnalysis")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("CDRiskAnalysis")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.IsWaitingType(true)]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CDRiskAnalysis = 68,
        /// <summary>
        /// Word-named CD action with no waiting flag, eAD only, value 69.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionSaveErrors")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("CDSaveErrors")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CDSaveErrors = 69,
        /// <summary>
        /// Members 70 to 73 all carry IsWaitingType(true). This one, like 71 and 72, is eAD only.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionWaitForDownloadResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("CDWaitForDownloadResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.IsWaitingType(true)]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CDWaitForDownloadResult = 70,
        /// <summary>
        /// Waiting member, eAD only, value 71.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionWaitForNewMovement")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("CDWaitForNewMovement")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.IsWaitingType(true)]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CDWaitForNewMovement = 71,
        /// <summary>
        /// Waiting member, eAD only, value 72.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionWaitForResponseStatus")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("CDWaitForResponseStatus")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.IsWaitingType(true)]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CDWaitForResponseStatus = 72,
        /// <summary>
        /// The one CD wait member of 70 to 73 also tagged eSAD, so an eSAD filter over waiting
        /// members returns it but not 70 to 72.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionWaitForUserTask")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("CDWaitForUserTask")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.IsWaitingType(true)]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        CDWaitForUserTask = 73,

        /// <summary>
        /// Joins eAD and Notification, the first use of the Notification tag. Its path still runs
        /// through the Ead segment.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionPLMIPS")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("PLMIPS Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.Notification)]
        CDPLMIPS_Process = 74,
        /// <summary>
        /// Waiting member with three module tags: eAD, ExternalSystem and Notification.
        /// DDNotif_SendToED below is its eDD counterpart with the same shape.
        /// </summary>
        [Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionPLNotifSendToED")]
        [Gallatro.Emcs.Common.Common.Enums.Description("PLNotification SendToED")]
        [Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [Gallatro.Emcs.Common.Common.Enums.IsWaitingType(true)]
        [Gallatro.Emcs.Common.Common.Enums.SystemModule(Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.ExternalSystem | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.Notification)]
        CDPLNotif_SendToED = 75,
        /// <summary>
        /// Word-named eAD action with no waiting flag. Its Description equals its path suffix,
        /// "TimEmcsEadStatus".
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionTimEmcsEadStatus")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("TimEmcsEadStatus")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CDTimEmcsEadStatus = 76,
        /// <summary>
        /// Last CD member, value 77, written without global::. From 78 the paths change from
        /// ProcessAction.Ead to ProcessAction.Edd.
        /// </summary>
        [Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionTimEmcsEadSendReminder")]
        [Gallatro.Emcs.Common.Common.Enums.Description("TimEmcsEadSendReminder")]
        [Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [Gallatro.Emcs.Common.Common.Enums.SystemModule(Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD)]
        CDTimEmcsEadSendReminder = 77,
        /// <summary>
        /// First member under ProcessAction.Edd.Process and the first tagged eDD. DD members 78 to
        /// 101 all carry eDD, with Notification or ExternalSystem added on some.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD705")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD705 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD705_Process = 78,
        /// <summary>
        /// Single-step DD717 action, eDD only.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD717")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD717 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD717_Process = 79,
        /// <summary>
        /// Like CD810, its Description repeats the path suffix, "DD810 ProcessActionDD810".
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD810")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD810 ProcessActionDD810")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD810_Process = 80,
        /// <summary>
        /// Same Description form as DD810_Process, with the suffix ProcessActionDD812.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD812")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD812 ProcessActionDD812")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD812_Process = 81,
        /// <summary>
        /// Same Description form again. DD813 and DD813B below are separate members with distinct
        /// paths.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD813")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD813 ProcessActionDD813")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD813_Process = 82,
        /// <summary>
        /// Suffix B gives a separate path, ProcessActionDD813B, and value 83.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD813B")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD813B Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD813B_Process = 83,
        /// <summary>
        /// Members 84 to 88 share the identical path ProcessActionDD815 and differ only in Value
        /// and Description. A lookup by path alone finds five candidates, but the pair of path and
        /// Value is unique here and across the whole enum.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD815")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD815 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD815_Process = 84,
        /// <summary>
        /// Second of the five DD815 members on the shared path, told apart by Value
        /// "ControlDecisionResult".
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD815")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD815 ControlDecisionResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("ControlDecisionResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD815_ControlDecisionResult = 85,
        /// <summary>
        /// Shares the DD815 path. Its Value "RiskAnalysisResult" also appears on CD813 and CD815
        /// members, so only path and Value together single it out.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD815")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD815 RiskAnalysisResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("RiskAnalysisResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD815_RiskAnalysisResult = 86,
        /// <summary>
        /// Shares the DD815 path and is identified by Value "ImportValidationResult", which appears
        /// nowhere else.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD815")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD815 ImportValidationResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("ImportValidationResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD815_ImportValidationResult = 87,
        /// <summary>
        /// Last of the five on the shared DD815 path. The member name, Description and Value all
        /// use the spelling "Gurantee", and lookups by string must match it exactly.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD815")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD815 GuranteeExplanationForTransportResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("GuranteeExplanationForTransportResult")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD815_GuranteeExplanationForTransportResult = 88,
        /// <summary>
        /// DD815B has its own path, ProcessActionDD815B, unlike the five members above.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD815B")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD815B Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD815B_Process = 89,
        /// <summary>
        /// DD815C likewise has its own path and is eDD only.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD815C")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD815C Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD815C_Process = 90,
        /// <summary>
        /// Single-step DD817 action, eDD only, value 91.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD817")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD817 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD817_Process = 91,
        /// <summary>
        /// The first DD member with IsWaitingType(true). Its Value is still "Execute".
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD818")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD818 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.IsWaitingType(true)]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD818_Process = 92,
        /// <summary>
        /// Waiting member on its own DD818B path, value 93.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD818B")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD818B Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.IsWaitingType(true)]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD818B_Process = 93,
        /// <summary>
        /// Single-step DD829 action, eDD only, with no waiting flag.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD829")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD829 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD829_Process = 94,
        /// <summary>
        /// Single-step DD839 action, eDD only.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD839")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD839 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD839_Process = 95,
        /// <summary>
        /// Single-step DD905 action, eDD only, value 96.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDD905")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DD905 Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DD905_Process = 96,
        /// <summary>
        /// Members 97 to 99 are all waiting members tagged eDD only.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDDRiskAnalysis")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DDRiskAnalysis")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.IsWaitingType(true)]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DDRiskAnalysis = 97,
        /// <summary>
        /// Waiting member, eDD only. It has the same shape as CDWaitForUserTask under the Edd path,
        /// but without an eSAD tag.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDDWaitForUserTask")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DDWaitForUserTask")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.IsWaitingType(true)]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DDWaitForUserTask = 98,
        /// <summary>
        /// Waiting member, eDD only, value 99.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDDReportOfReceiptRemind")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DDReportOfReceiptRemind")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.IsWaitingType(true)]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD)]
        DDReportOfReceiptRemind = 99,
        /// <summary>
        /// Joins eDD and Notification, matching CDPLMIPS_Process on the Edd side.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDDMIPS")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("DDMIPS Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD | global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.Notification)]
        DDMIPS_Process = 100,
        /// <summary>
        /// Waiting member tagged eDD, ExternalSystem and Notification, written without global::.
        /// </summary>
        [Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Edd.Process.ProcessActionDDNotifSendToED")]
        [Gallatro.Emcs.Common.Common.Enums.Description("DDNotification SendToED")]
        [Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [Gallatro.Emcs.Common.Common.Enums.IsWaitingType(true)]
        [Gallatro.Emcs.Common.Common.Enums.SystemModule(Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.ExternalSystem | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.Notification)]
        DDNotif_SendToED = 101,
        /// <summary>
        /// Tagged ExternalSystem alone, with no eAD, eDD or eSAD, although the path goes through
        /// the Ead segment. Module filters on eAD therefore leave it out.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionCsrd2ReceiveReferenceDataReqMsg")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("CDCSRD2_ReceiveReferenceDataReqMsg_Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.ExternalSystem)]
        CDCSRD2_ReceiveReferenceDataReqMsg_Process = 102,
        /// <summary>
        /// ExternalSystem only, value 103, with a path under the Ead segment.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionCsrd2SendReferenceDataReqMsg")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("CDCSRD2_SendReferenceDataReqMsg_Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.ExternalSystem)]
        CDCSRD2_SendReferenceDataReqMsg_Process = 103,
        /// <summary>
        /// ExternalSystem only, value 104. Its Description repeats the member name.
        /// </summary>
        [global::Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.Ead.Process.ProcessActionZefirNotifyAboutPayment")]
        [global::Gallatro.Emcs.Common.Common.Enums.Description("CDZefir_NotifyAboutPayment_Process")]
        [global::Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [global::Gallatro.Emcs.Common.Common.Enums.SystemModule(global::Gallatro.Emcs.Common.Common.Enums.SystemModuleType.ExternalSystem)]
        CDZefir_NotifyAboutPayment_Process = 104,
        /// <summary>
        /// The path holds a {0} composite-format slot where other members have a fixed Ead or Edd
        /// segment, so this string is not a complete path as written. Members 105 to 108 carry eAD,
        /// eDD, ExternalSystem and eSAD, but not Notification.
        /// </summary>
        [Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.{0}.Send.SendActionBcp")]
        [Gallatro.Emcs.Common.Common.Enums.Description("Bcp_Send")]
        [Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [Gallatro.Emcs.Common.Common.Enums.SystemModule(Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.ExternalSystem | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        Bcp_Send = 105,
        /// <summary>
        /// Same shape as Bcp_Send: a {0} slot in the path, a Send segment, and the same four module
        /// tags.
        /// </summary>
        [Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.{0}.Send.SendActionCrkid")]
        [Gallatro.Emcs.Common.Common.Enums.Description("Crkid_Send")]
        [Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [Gallatro.Emcs.Common.Common.Enums.SystemModule(Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.ExternalSystem | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        Crkid_Send = 106,
        /// <summary>
        /// Same {0} path shape and four module tags as the two send members above, value 107.
        /// </summary>
        [Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.{0}.Send.SendActionPki")]
        [Gallatro.Emcs.Common.Common.Enums.Description("Pki_Send")]
        [Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [Gallatro.Emcs.Common.Common.Enums.SystemModule(Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.ExternalSystem | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        Pki_Send = 107,
        /// <summary>
        /// Last of the four send members, with the same {0} path shape and module tags.
        /// </summary>
        [Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.{0}.Send.SendActionSeap")]
        [Gallatro.Emcs.Common.Common.Enums.Description("Seap_Send")]
        [Gallatro.Emcs.Common.Common.Enums.Value("Execute")]
        [Gallatro.Emcs.Common.Common.Enums.SystemModule(Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.ExternalSystem | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        Seap_Send = 108,
        /// <summary>
        /// The only member whose Value is "Exit" and the only one tagged with all five module
        /// values used in this enum. Its path sits directly under ProcessAction with no Ead, Edd or
        /// Send segment. At 109 it is the highest value, so any new member must take 110 or above.
        /// </summary>
        [Gallatro.Emcs.Common.Common.Enums.EnumString("Gallatro.Emcs.Common.PluginProcess.ProcessAction.ProcessExit")]
        [Gallatro.Emcs.Common.Common.Enums.Description("Exit of the process (skips NextStep Action)")]
        [Gallatro.Emcs.Common.Common.Enums.Value("Exit")]
        [Gallatro.Emcs.Common.Common.Enums.SystemModule(Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eAD | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eDD | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.ExternalSystem | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.Notification | Gallatro.Emcs.Common.Common.Enums.SystemModuleType.eSAD)]
        ProcessExit = 109,
    }
}
