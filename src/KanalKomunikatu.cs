/*
 * Plain data holder that pairs a channel type with its string value.
 */
namespace Gallatro.Emcs.Common.Common
{
    public class KanalKomunikatu
    {
        public TypKanalu TypKanalu { get; set; }
        public string WartoscKanalu { get; set; }
    }
}
