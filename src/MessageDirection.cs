namespace Gallatro.Emcs.Common.Common
{
    /// <summary>
    /// Kierunek przesyłania wiadomości.
    /// </summary>
    public enum MessageDirection
    {
        /// <summary>
        /// Obieg dokumentu pomiędzy CD i ED.
        /// </summary>
        CD,
        /// <summary>
        /// Obieg dokumentu pomiędzy ED i Urzędem celno-skarbowym.
        /// </summary>
        ED,
        /// <summary>
        /// Has no documentation comment, unlike CD and ED.
        /// </summary>
        EMCS
    }
}
