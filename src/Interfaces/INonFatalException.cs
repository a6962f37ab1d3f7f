namespace Gallatro.Emcs.Common.Common.Interfaces
{
    /// <summary>
    /// Marker for exceptions that do not end the processing they occur in.
    /// </summary>
    public interface INonFatalException
    {
    }
}
