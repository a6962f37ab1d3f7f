/*
 * Declares MessageType, a uint-backed enum of 85 members numbered 0 to 84 with no gaps. Each
 * member carries four attributes: a SystemModule set naming the module or modules it belongs to,
 * Description and EnumString display texts, and a DbName key. Members fall into groups. There are
 * three ECS entries, then EMCS messages prefixed IE or PL, a registration confirmation, and
 * external-system and notification entries. An e-DD group closes the list; its members carry eDD,
 * plus ExternalSystem or Notification on its last three. The enum holds no logic, so any behaviour
 * comes from whatever reads these attributes.
 */
using System.Xml.Serialization;
using Gallatro.Emcs.Common.Common.Enums;
namespace Gallatro.Emcs.Common.Common
{
    #region Enums

    #region in enum
    /// <summary>
    /// The underlying type is uint and the numbers are explicit, so reordering declarations changes
    /// no value, but renumbering changes any number that has been stored or compared.
    /// default(MessageType) is 0, which is ECS_IE501, so an unset field reads as that member.
    /// Casting an out-of-range uint such as 85 gives a value that matches no member and carries
    /// none of the four attributes, so Enum.IsDefined is the check that rejects it.
    /// </summary>
    public enum MessageType : uint
    {

        /// <summary>
        /// The three ECS members are tagged None instead of a module. Their DbName drops the ECS_
        /// prefix: ECS_IE501 maps to "IE501". As value 0, this member is also what an uninitialised
        /// MessageType holds.
        /// </summary>
        [SystemModule(SystemModuleType.None)]
        [Description("Komunikat ECS IE501")]
        [EnumString("Komunikat ECS IE501")]
        [DbName("IE501")]
        ECS_IE501 = 0,
        [SystemModule(SystemModuleType.None)]
        [Description("Komunikat ECS IE518")]
        [EnumString("Komunikat ECS IE518")]
        [DbName("IE518")]
        ECS_IE518 = 1,
        [SystemModule(SystemModuleType.None)]
        [Description("Komunikat ECS IE551")]
        [EnumString("Komunikat ECS IE551")]
        [DbName("IE551")]
        ECS_IE551 = 2,
        /// <summary>
        /// The first member tagged eAD alone. Its DbName follows the usual IE pattern: "CD", the
        /// three-digit number, "A", then "-MSG.EMCS". Traced for IE701, that gives
        /// "CD701A-MSG.EMCS".
        /// </summary>
        [SystemModule(SystemModuleType.eAD)]
        [Description("Prośba o wyszukanie dokumentów e-AD")]
        [EnumString("Prośba o wyszukanie dokumentów e-AD")]
        [DbName("CD701A-MSG.EMCS")]
        IE701 = 3,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Odpowiedź negatywna na prośbę o wyszukanie dokumentów e-AD")]
        [EnumString("Odpowiedź negatywna na prośbę o wyszukanie dokumentów e-AD")]
        [DbName("CD702A-MSG.EMCS")]
        IE702 = 4,

        /// <summary>
        /// The module set is built with a bitwise OR of eAD and eSAD. An equality test against eAD
        /// alone misses this member, while (value &amp; eAD) == eAD finds it. PL members usually
        /// insert "PL" after the "A" in DbName, so PL704 maps to "CD704APL-MSG.EMCS".
        /// </summary>
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Informacja o błędach walidacji komunikatu przesłanego przez podmiot")]
        [EnumString("Informacja o błędach walidacji komunikatu przesłanego przez podmiot")]
        [DbName("CD704APL-MSG.EMCS")]
        PL704 = 5,
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Prośba o publiczne dane referencyjne")]
        [EnumString("Prośba o publiczne dane referencyjne")]
        [DbName("CD705APL-MSG.EMCS")]
        PL705 = 6,
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Powiadomienie o kontroli")]
        [EnumString("Powiadomienie o kontroli")]
        [DbName("CD716APL-MSG.EMCS")]
        PL716 = 7,
        /// <summary>
        /// IE717 sits next to PL716 but follows the IE DbName form, with no "PL" suffix. Its name
        /// prefix matches its DbName rather than its neighbour's.
        /// </summary>
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Raport z kontroli")]
        [EnumString("Raport z kontroli")]
        [DbName("CD717A-MSG.EMCS")]
        IE717 = 8,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Prośba o pomoc administracyjną")]
        [EnumString("Prośba o pomoc administracyjną")]
        [DbName("CD721A-MSG.EMCS")]
        IE721 = 9,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Wniosek MV")]
        [EnumString("Wniosek MV")]
        [DbName("CD722A-MSG.EMCS")]
        IE722 = 10,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Informacja o przedłużeniu terminu na odpowiedź MV")]
        [EnumString("Informacja o przedłużeniu terminu na odpowiedź MV")]
        [DbName("CD723A-MSG.EMCS")]
        IE723 = 11,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Komunikat przypomnienia o upłynięciu terminu na odpowiedź MV")]
        [EnumString("Komunikat przypomnienia o upłynięciu terminu na odpowiedź MV")]
        [DbName("CD724A-MSG.EMCS")]
        IE724 = 12,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Odpowiedź MV")]
        [EnumString("Odpowiedź MV")]
        [DbName("CD725A-MSG.EMCS")]
        IE725 = 13,
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Publiczne dane referencyjne")]
        [EnumString("Publiczne dane referencyjne")]
        [DbName("CD733APL-MSG.EMCS")]
        PL733 = 14,
        /// <summary>
        /// PL734 and IE734 share the number 734 and are told apart only by the "PL" in DbName:
        /// "CD734APL-MSG.EMCS" versus "CD734A-MSG.EMCS". Both carry None, as does IE770 below,
        /// rather than a module.
        /// </summary>
        [SystemModule(SystemModuleType.None)]
        [Description("Wartości polskich słowników")]
        [EnumString("Wartości polskich słowników")]
        [DbName("CD734APL-MSG.EMCS")]
        PL734 = 15,
        [SystemModule(SystemModuleType.None)]
        [Description("Wartości ogólnoeuropejskie słowników")]
        [EnumString("Wartości ogólnoeuropejskie słowników")]
        [DbName("CD734A-MSG.EMCS")]
        IE734 = 16,
        [SystemModule(SystemModuleType.None)]
        [Description("Niedostępności")]
        [EnumString("Niedostępności")]
        [DbName("CD770A-MSG.EMCS")]
        IE770 = 17,

        /// <summary>
        /// The Description text reads "e-SAD" while EnumString reads "e-AD". Code that shows one
        /// attribute and code that shows the other therefore print different labels for the same
        /// member. IE803 and PL815 differ in the same way.
        /// </summary>
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("e-SAD")]
        [EnumString("e-AD")]
        [DbName("CD801A-MSG.EMCS")]
        IE801 = 18,
        /// <summary>
        /// IE802 and the next member share the DbName "CD802A-MSG.EMCS" and the same texts. Mapping
        /// that DbName back to a member therefore matches two candidates. A search that walks
        /// members in value order and stops at the first match returns IE802, value 19.
        /// </summary>
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Przypomnienie dla przemieszczeń akcyzowych")]
        [EnumString("Przypomnienie dla przemieszczeń akcyzowych")]
        [DbName("CD802A-MSG.EMCS")]
        IE802 = 19,
        /// <summary>
        /// PL802 differs from IE802 only in its number, 20, and the added Hidden flag. Hidden is
        /// the one attribute value that separates the pair, and code filtering on that bit can drop
        /// PL802 from a list while IE802 stays.
        /// </summary>
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD | SystemModuleType.Hidden)]
        [Description("Przypomnienie dla przemieszczeń akcyzowych")]
        [EnumString("Przypomnienie dla przemieszczeń akcyzowych")]
        [DbName("CD802A-MSG.EMCS")]
        PL802 = 20,
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Powiadomienie pierwotnego odbiorcy e-SAD o zmianie miejsca przeznaczenia")]
        [EnumString("Powiadomienie pierwotnego odbiorcy e-AD o zmianie miejsca przeznaczenia")]
        [DbName("CD803A-MSG.EMCS")]
        IE803 = 21,
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Powiadomienie o przerwaniu przemieszczenia")]
        [EnumString("Powiadomienie o przerwaniu przemieszczenia")]
        [DbName("CD807A-MSG.EMCS")]
        IE807 = 22,

        /// <summary>
        /// PL809, IE810 and PL812 are tagged eAD only, so a filter for the eSAD bit leaves them
        /// out.
        /// </summary>
        [SystemModule(SystemModuleType.eAD)]
        [Description("Anulowanie powiadomienia o wysyłce wyrobów")]
        [EnumString("Anulowanie powiadomienia o wysyłce wyrobów")]
        [DbName("CD809APL-MSG.EMCS")]
        PL809 = 23,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Anulowanie e-AD")]
        [EnumString("Anulowanie e-AD")]
        [DbName("CD810A-MSG.EMCS")]
        IE810 = 24,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Powiadomienie o przeładunku wyrobów")]
        [EnumString("Powiadomienie o przeładunku wyrobów")]
        [DbName("CD812APL-MSG.EMCS")]
        PL812 = 25,
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Zmiana miejsca przeznaczenia")]
        [EnumString("Zmiana miejsca przeznaczenia")]
        [DbName("CD813A-MSG.EMCS")]
        IE813 = 26,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Powiadomienie o wysyłce wyrobów")]
        [EnumString("Powiadomienie o wysyłce wyrobów")]
        [DbName("CD814APL-MSG.EMCS")]
        PL814 = 27,
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Projekt e-SAD")]
        [EnumString("Projekt e-AD")]
        [DbName("CD815APL-MSG.EMCS")]
        PL815 = 28,
        /// <summary>
        /// PL816 is the only member tagged eSAD alone, so it is the only EMCS member that a test
        /// for the eAD bit excludes while an eSAD test includes it.
        /// </summary>
        [SystemModule(SystemModuleType.eSAD)]
        [Description("Informacje do zabezpieczenia na transport e-SAD")]
        [EnumString("Informacje do zabezpieczenia na transport e-SAD")]
        [DbName("CD816APL-MSG.EMCS")]
        PL816 = 29,
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Powiadomienie o przybyciu wyrobów")]
        [EnumString("Powiadomienie o przybyciu wyrobów")]
        [DbName("CD817APL-MSG.EMCS")]
        PL817 = 30,
        /// <summary>
        /// Description reads "Raport odbioru" while EnumString adds "/eksportu", so the two display
        /// texts differ. The same DbName, "CD818A-MSG.EMCS", is shared with PL818 below.
        /// </summary>
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Raport odbioru")]
        [EnumString("Raport odbioru/eksportu")]
        [DbName("CD818A-MSG.EMCS")]
        IE818 = 31,

        /// <summary>
        /// PL818 repeats the IE802/PL802 arrangement. It has the same DbName and texts as IE818, is
        /// numbered one higher at 32, and adds Hidden. A first-match lookup by DbName in value
        /// order yields IE818, value 31, not this member.
        /// </summary>
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD | SystemModuleType.Hidden)]
        [Description("Raport odbioru")]
        [EnumString("Raport odbioru/eksportu")]
        [DbName("CD818A-MSG.EMCS")]
        PL818 = 32,

        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Ostrzeżenie lub odrzucenie przemieszczenia")]
        [EnumString("Ostrzeżenie lub odrzucenie przemieszczenia")]
        [DbName("CD819A-MSG.EMCS")]
        IE819 = 33,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Historia przemieszczenia")]
        [EnumString("Historia przemieszczenia")]
        [DbName("CD820A-MSG.EMCS")]
        IE820 = 34,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Odpowiedź na prośbę o wyszukanie dokumentów e-AD")]
        [EnumString("Odpowiedź na prośbę o wyszukanie dokumentów e-AD")]
        [DbName("CD821A-MSG.EMCS")]
        IE821 = 35,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Projekt podziału przemieszczenia")]
        [EnumString("Projekt podziału przemieszczenia")]
        [DbName("CD825APL-MSG.EMCS")]
        PL825 = 36,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Powiadomienie o akceptacji procedury zawieszenia poboru akcyzy przy wywozie")]
        [EnumString("Powiadomienie o akceptacji procedury zawieszenia poboru akcyzy przy wywozie")]
        [DbName("CD829A-MSG.EMCS")]
        IE829 = 37,
        /// <summary>
        /// The blank line between the DbName attribute and IE836 does not detach the attributes;
        /// all four still apply to this member.
        /// </summary>
        [SystemModule(SystemModuleType.eAD)]
        [Description("Powiadomienie o unieważnieniu zgłoszenia wywozowego do MSA wysyłającego/nadawcy")]
        [EnumString("Powiadomienie o unieważnieniu zgłoszenia wywozowego do MSA wysyłającego/nadawcy")]
        [DbName("CD836A-MSG.EMCS")]

        IE836 = 38,
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Wyjaśnienia dotyczące zwłoki w dostawie")]
        [EnumString("Wyjaśnienia dotyczące zwłoki w dostawie")]
        [DbName("CD837A-MSG.EMCS")]
        IE837 = 39,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Powiadomienie o odrzuceniu procedury zawieszenia poboru akcyzy przy wywozie lub przywozie")]
        [EnumString("Powiadomienie o odrzuceniu procedury zawieszenia poboru akcyzy przy wywozie lub przywozie")]
        [DbName("CD839A-MSG.EMCS")]
        IE839 = 40,

        /// <summary>
        /// IE840 through IE881 alternate between eAD-only and eAD|eSAD sets. Each member's own
        /// SystemModule attribute decides its filtering, not its place in the list.
        /// </summary>
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Raport ze zdarzenia")]
        [EnumString("Raport ze zdarzenia")]
        [DbName("CD840A-MSG.EMCS")]
        IE840 = 41,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Informacja o żądaniu zapłaty podatku")]
        [EnumString("Informacja o żądaniu zapłaty podatku")]
        [DbName("CD861A-MSG.EMCS")]
        IE861 = 42,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Odpowiedź na prośbę o pomoc administracyjną")]
        [EnumString("Odpowiedź na prośbę o pomoc administracyjną")]
        [DbName("CD867A-MSG.EMCS")]
        IE867 = 43,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Informacja o opóźnieniu przygotowania odpowiedzi na pomoc administracyjną")]
        [EnumString("Informacja o opóźnieniu przygotowania odpowiedzi na pomoc administracyjną")]
        [DbName("CD868A-MSG.EMCS")]
        IE868 = 44,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Komunikat przypomnienia dla prośby o pomoc administracyjną")]
        [EnumString("Komunikat przypomnienia dla prośby o pomoc administracyjną")]
        [DbName("CD869A-MSG.EMCS")]
        IE869 = 45,

        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Wyjaśnienie przyczyny niedoborów lub nadwyżek")]
        [EnumString("Wyjaśnienie przyczyny niedoborów lub nadwyżek")]
        [DbName("CD871A-MSG.EMCS")]
        IE871 = 46,
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Wniosek o manualne zamknięcie")]
        [EnumString("Wniosek o manualne zamknięcie")]
        [DbName("CD880A-MSG.EMCS")]
        IE880 = 47,
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Odpowiedź na manualne zamknięcie")]
        [EnumString("Odpowiedź na manualne zamknięcie")]
        [DbName("CD881A-MSG.EMCS")]
        IE881 = 48,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Zapytanie o status wysyłki")]
        [EnumString("Zapytanie o status wysyłki")]
        [DbName("CD904A-MSG.EMCS")]
        IE904 = 49,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Informacja o statusie przesyłki")]
        [EnumString("Informacja o statusie przesyłki")]
        [DbName("CD905A-MSG.EMCS")]
        IE905 = 50,
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Informacja o błędach funkcjonalnych")]
        [EnumString("Informacja o błędach funkcjonalnych")]
        [DbName("CD906A-MSG.EMCS")]
        IE906 = 51,
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Informacja o błędach syntaktycznych w dokumencie XML")]
        [EnumString("Informacja o błędach syntaktycznych w dokumencie XML")]
        [DbName("CD917A-MSG.EMCS")]
        IE917 = 52,
        [SystemModule(SystemModuleType.eAD)]
        [Description("Historia e-AD")]
        [EnumString("Historia e-AD")]
        [DbName("CD934A-MSG.EMCS")]
        IE934 = 53,

        /// <summary>
        /// PZ breaks the "CD…A" DbName pattern: its key is just "PZ-MSG.EMCS". It is tagged for
        /// both eAD and eSAD.
        /// </summary>
        [SystemModule(SystemModuleType.eAD | SystemModuleType.eSAD)]
        [Description("Potwierdzenie zarejestrowania komunikatu")]
        [EnumString("Potwierdzenie zarejestrowania komunikatu")]
        [DbName("PZ-MSG.EMCS")]
        PZ = 54,

        /// <summary>
        /// IEECS1 and IEEMCS1 add the ExternalSystem flag to eAD. Their DbName equals the member
        /// name exactly and carries no "-MSG" part, unlike the CD-prefixed keys above.
        /// </summary>
        [SystemModule(SystemModuleType.eAD | SystemModuleType.ExternalSystem)]
        [Description("Komunikat do ECS")]
        [EnumString("Komunikat do ECS")]
        [DbName("IEECS1")]
        IEECS1 = 55,
        [SystemModule(SystemModuleType.eAD | SystemModuleType.ExternalSystem)]
        [Description("Komunikat z ECS")]
        [EnumString("Komunikat z ECS")]
        [DbName("IEEMCS1")]
        IEEMCS1 = 56,

        /// <summary>
        /// PLMIPS pairs eAD with the Notification flag. Its DbName ends in "-NOTIF" rather than
        /// "-MSG", the only such suffix in the EMCS group besides DDMIPS at the end.
        /// </summary>
        [SystemModule(SystemModuleType.eAD | SystemModuleType.Notification)]
        [Description("Powiadomienie systemowe z modułu informacyjnego dla e-AD")]
        [EnumString("Powiadomienie systemowe z modułu informacyjnego dla e-AD")]
        [DbName("PLMIPS-NOTIF")]
        PLMIPS = 57,


        // e-DD

        [SystemModule(SystemModuleType.eDD)]
        [Description("Informacja o błędach walidacji komunikatu e-DD przesłanego przez podmiot")]
        [EnumString("Informacja o błędach walidacji komunikatu e-DD przesłanego przez podmiot")]
        [DbName("DD704-MSG")]
        DD704 = 58,
        /// <summary>
        /// e-DD members use a shorter DbName form: "DD", the number, then "-MSG", with no ".EMCS"
        /// suffix. DD705 maps to "DD705-MSG". Several Description texts repeat those of PL members,
        /// such as PL705's, so text alone does not identify a member. The eDD flag or the DbName
        /// does.
        /// </summary>
        [SystemModule(SystemModuleType.eDD)]
        [Description("Prośba o publiczne dane referencyjne")]
        [EnumString("Prośba o publiczne dane referencyjne")]
        [DbName("DD705-MSG")]
        DD705 = 59,
        [SystemModule(SystemModuleType.eDD)]
        [Description("Powiadomienie o kontroli")]
        [EnumString("Powiadomienie o kontroli")]
        [DbName("DD716-MSG")]
        DD716 = 60,
        [SystemModule(SystemModuleType.eDD)]
        [Description("Raport z kontroli")]
        [EnumString("Raport z kontroli")]
        [DbName("DD717-MSG")]
        DD717 = 61,
        [SystemModule(SystemModuleType.eDD)]
        [Description("Publiczne dane referencyjne")]
        [EnumString("Publiczne dane referencyjne")]
        [DbName("DD733-MSG")]
        DD733 = 62,
        [SystemModule(SystemModuleType.eDD)]
        [Description("e-DD")]
        [EnumString("e-DD")]
        [DbName("DD801-MSG")]
        DD801 = 63,
        /// <summary>
        /// Lettered variants keep their letter in the DbName. DD801B maps to "DD801B-MSG" and
        /// DD801C to "DD801C-MSG", so each variant has its own key despite sharing the 801 number
        /// with DD801.
        /// </summary>
        [SystemModule(SystemModuleType.eDD)]
        [Description("e-DD (zbiorczy)")]
        [EnumString("e-DD (zbiorczy)")]
        [DbName("DD801B-MSG")]
        DD801B = 64,
        [SystemModule(SystemModuleType.eDD)]
        [Description("e-DD (wyroby węglowe)")]
        [EnumString("e-DD (wyroby węglowe)")]
        [DbName("DD801C-MSG")]
        DD801C = 65,
        [SystemModule(SystemModuleType.eDD)]
        [Description("Przypomnienie dla przemieszczeń akcyzowych")]
        [EnumString("Przypomnienie dla przemieszczeń akcyzowych")]
        [DbName("DD802-MSG")]
        DD802 = 66,
        [SystemModule(SystemModuleType.eDD)]
        [Description("Powiadomienie pierwotnego odbiorcy e-DD o zmianie miejsca przeznaczenia")]
        [EnumString("Powiadomienie pierwotnego odbiorcy e-DD o zmianie miejsca przeznaczenia")]
        [DbName("DD803-MSG")]
        DD803 = 67,
        [SystemModule(SystemModuleType.eDD)]
        [Description("Anulowanie e-DD")]
        [EnumString("Anulowanie e-DD")]
        [DbName("DD810-MSG")]
        DD810 = 68,
        [SystemModule(SystemModuleType.eDD)]
        [Description("Powiadomienie o przeładunku wyrobów e-DD")]
        [EnumString("Powiadomienie o przeładunku wyrobów e-DD")]
        [DbName("DD812-MSG")]
        DD812 = 69,
        [SystemModule(SystemModuleType.eDD)]
        [Description("Zmiana miejsca przeznaczenia e-DD")]
        [EnumString("Zmiana miejsca przeznaczenia e-DD")]
        [DbName("DD813-MSG")]
        DD813 = 70,
        [SystemModule(SystemModuleType.eDD)]
        [Description("Zmiana miejsca przeznaczenia e-DD (zbiorczy)")]
        [EnumString("Zmiana miejsca przeznaczenia e-DD (zbiorczy)")]
        [DbName("DD813B-MSG")]
        DD813B = 71,
        /// <summary>
        /// DD815, DD815B and DD815C mirror the DD801 family. They share the base number, take
        /// distinct DbNames by suffix letter, and differ in the bracketed qualifier of their texts.
        /// </summary>
        [SystemModule(SystemModuleType.eDD)]
        [Description("Projekt e-DD")]
        [EnumString("Projekt e-DD")]
        [DbName("DD815-MSG")]
        DD815 = 72,
        [SystemModule(SystemModuleType.eDD)]
        [Description("Projekt e-DD (zbiorczy)")]
        [EnumString("Projekt e-DD (zbiorczy)")]
        [DbName("DD815B-MSG")]
        DD815B = 73,
        [SystemModule(SystemModuleType.eDD)]
        [Description("Projekt e-DD (wyroby węglowe)")]
        [EnumString("Projekt e-DD (wyroby węglowe)")]
        [DbName("DD815C-MSG")]
        DD815C = 74,
        [SystemModule(SystemModuleType.eDD)]
        [Description("Powiadomienie o przybyciu wyrobów")]
        [EnumString("Powiadomienie o przybyciu wyrobów")]
        [DbName("DD817-MSG")]
        DD817 = 75,
        [SystemModule(SystemModuleType.eDD)]
        [Description("Raport odbioru/eksportu e-DD")]
        [EnumString("Raport odbioru/eksportu e-DD")]
        [DbName("DD818-MSG")]
        DD818 = 76,
        [SystemModule(SystemModuleType.eDD)]
        [Description("Raport odbioru/eksportu e-DD (zbiorczy)")]
        [EnumString("Raport odbioru/eksportu e-DD (zbiorczy)")]
        [DbName("DD818B-MSG")]
        DD818B = 77,
        [SystemModule(SystemModuleType.eDD)]
        [Description("Powiadomienie o zwolnieniu przemieszczenia do eksportu")]
        [EnumString("Powiadomienie o zwolnieniu przemieszczenia do eksportu")]
        [DbName("DD829-MSG")]
        DD829 = 78,
        [SystemModule(SystemModuleType.eDD)]
        [Description("Powiadomienie o odrzuceniu przemieszczenia do eksportu")]
        [EnumString("Powiadomienie o odrzuceniu przemieszczenia do eksportu")]
        [DbName("DD839-MSG")]
        DD839 = 79,
        [SystemModule(SystemModuleType.eDD)]
        [Description("Powiadomienie o manualnym zamknięciu przemieszczenia")]
        [EnumString("Powiadomienie o manualnym zamknięciu przemieszczenia")]
        [DbName("DD905-MSG")]
        DD905 = 80,
        /// <summary>
        /// DDPZ follows the PZ member but with the e-DD key form, "DDPZ-MSG". Its Description adds
        /// "e-DD" to tell it apart from PZ's.
        /// </summary>
        [SystemModule(SystemModuleType.eDD)]
        [Description("Potwierdzenie zarejestrowania komunikatu e-DD")]
        [EnumString("Potwierdzenie zarejestrowania komunikatu e-DD")]
        [DbName("DDPZ-MSG")]
        DDPZ = 81,
        /// <summary>
        /// DDAES and DDEMCS add ExternalSystem to eDD in the way IEECS1 and IEEMCS1 do for eAD. As
        /// with those, their DbName equals the member name.
        /// </summary>
        [SystemModule(SystemModuleType.eDD | SystemModuleType.ExternalSystem)]
        [Description("Komunikat do AES")]
        [EnumString("Komunikat do AES")]
        [DbName("DDAES")]
        DDAES = 82,
        [SystemModule(SystemModuleType.eDD | SystemModuleType.ExternalSystem)]
        [Description("Komunikat z AES")]
        [EnumString("Komunikat z AES")]
        [DbName("DDEMCS")]
        DDEMCS = 83,
        /// <summary>
        /// DDMIPS, the last member at 84, pairs eDD with Notification and uses the "-NOTIF" suffix
        /// like PLMIPS. A member appended after it would take 85 to keep the numbering gapless, and
        /// adding one needs a comma after this line.
        /// </summary>
        [SystemModule(SystemModuleType.eDD | SystemModuleType.Notification)]
        [Description("Powiadomienie systemowe z modułu informacyjnego dla e-DD")]
        [EnumString("Powiadomienie systemowe z modułu informacyjnego dla e-DD")]
        [DbName("DDMIPS-NOTIF")]
        DDMIPS = 84
    }
    #endregion
    #endregion
}
