/*
 * Authorization modes, each tagged with a DbName code and an EnumString description. By those
 * descriptions, AUTO falls back to a local database when Hermes fails, HERMES then refuses
 * authorization and reports the errors, and LOCAL always uses the local replica.
 */
namespace Gallatro.Emcs.Common.Common.Enums
{
    public enum Hermes2Authorization
    {
        [EnumString("System w przypadku awarii Hermes korzysta z lokalnej bazy bez ingerencji administratora")]
        [DbName("AUTO")]
        AUTO,
        [DbName("HERMES")]
        [EnumString("system w przypadku awarii Hermes system nie autoryzuje i informuje użytkownika o błędach autoryzacji")]
        HERMES,
        [EnumString("System każdorazowo uwierzytelnia w lokalnej replice bez sprawdzenia połączenia z HERMES")]
        [DbName("LOCAL")]
        LOCAL
    }
}
