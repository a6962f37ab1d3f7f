/*
 * Read-only view of a user: a decimal id, login, name, impersonation state and IP address.
 */
namespace Gallatro.Emcs.Common.Common
{
    public interface IUser
    {
        decimal UserId { get; }
        string Login { get; }
        string Name { get; }
        bool IsImpersonated { get; }
        string ImpersonatingAdministrator { get; }
        string AdresIP { get; }
        string IdLogin { get; }
    }
}
