/*
 * Classifies a guarantee reference number by its ninth character, index 8, compared
 * case-insensitively.
 */
namespace Gallatro.Emcs.Common.Common
{
  public static class GrnHelper
  {
    private static int GrnRateTypeIndex = 8;

    public static bool IsGuaranteeRateExempted(string grn)
    {
      // Throws IndexOutOfRangeException for strings shorter than nine characters and
      // NullReferenceException for null.
      return grn.ToUpper()[GrnRateTypeIndex] == 'Z';
    }

    public static bool IsGuaranteeRateGeneral(string grn)
    {
      return grn.ToUpper()[GrnRateTypeIndex] == 'G';
    }
  }

}
