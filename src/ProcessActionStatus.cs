using Gallatro.Emcs.Common.Common.Enums;

namespace Gallatro.Emcs.Common.Common
{
    /// <summary>
    /// Process action status.
    /// </summary>
    public enum ProcessActionStatus
    {
        /// <summary>
        /// The new status.
        /// </summary>
        [DbName("N")]
        [Description("Nowe")]
        New,

        /// <summary>
        /// The processing.
        /// </summary>
        [DbName("P")]
        [Description("Przetwarzane")]
        Processing,

        /// <summary>
        /// The processed success.
        /// </summary>
        [DbName("S")]
        [Description("Przetworzone sukces")]
        ProcessedSuccess,

        /// <summary>
        /// The processed error.
        /// </summary>
        [DbName("E")]
        [Description("Przetworzone błąd")]
        ProcessedError,

        /// <summary>
        /// The processing waiting.
        /// </summary>
        [DbName("W")]
        [Description("Przetwarzane oczekiwanie")]
        ProcessingWaiting,

        /// <summary>
        /// The stopped.
        /// </summary>
        [DbName("I")]
        [Description("Przetwarzanie wstrzymane")]
        Inactive
    }
}
