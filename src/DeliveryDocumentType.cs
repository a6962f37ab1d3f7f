using Gallatro.Emcs.Common.Common.Enums;

namespace Gallatro.Emcs.Common.Common
{
    /// <summary>
    /// Constant C has no description and is distinguished only by its name.
    /// </summary>
    public enum DeliveryDocumentType
    {
        /// <summary>
        /// Deliveres to IWIS
        /// </summary>
        A,

        /// <summary>
        /// Refinery Delivery
        /// </summary>
        B,
        C
    }

    /// <summary>
    /// GetDescription reads these texts. A constant added without Description yields its own name.
    /// </summary>
    public enum DeliveryDocumentTypeBType
    {
        /// <summary>
        /// Jetcap
        /// </summary>
        [Description("Paliwo lotnicze")]
        AviationFuel,

        /// <summary>
        /// LPG
        /// </summary>
        [Description("LPG")]
        LPG,

        /// <summary>
        /// 0-Yield
        /// </summary>
        [Description("Wyroby objęte stawką zerową")]
        ProductsWithZeroExciseDuty,

        /// <summary>
        /// MarineFuel
        /// </summary>
        [Description("Paliwo żeglugowe")]
        MarineFuel,
    }
}
