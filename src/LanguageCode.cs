/*
 * Lowercase two-letter language codes. The implicit values run from 0 to 25 in declaration order,
 * which is not alphabetical, so ga and hr at the end are 24 and 25.
 */
namespace Gallatro.Emcs.Common.Common
{
    public enum LanguageCode
    {
        bg,
        bt,
        cs,
        da,
        de,
        el,
        en,
        es,
        et,
        fi,
        fr,
        gr,
        hu,
        it,
        lt,
        lv,
        mt,
        nl,
        pl,
        pt,
        ro,
        sk,
        sl,
        sv,
        ga,
        hr
    }
}
