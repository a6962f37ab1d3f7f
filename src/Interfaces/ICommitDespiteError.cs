namespace Gallatro.Emcs.Common.Common.Interfaces
{
    /// <summary>
    /// Marker for exceptions after which TransactionCallback commits what the work wrote before
    /// rethrowing.
    /// </summary>
    public interface ICommitDespiteError
    {
    }
}
