/*
 * Defines the four document type codes and picks one for an ARC: ESAD if the ESAD test passes,
 * otherwise EDD if the strict DD number validation passes, and otherwise EAD.
 */
using Gallatro.Emcs.Common.Common.Util;

namespace Gallatro.Emcs.Common.Common
{
    public static class EmcsDocumentType
    {
        public static string EAD { get { return "EAD"; } }

        public static string EDD { get { return "EDD"; } }

        public static string ESAD { get { return "ESAD"; } }

        public static string NOTIFICATION { get { return "NOTIFICATION"; } }

        public static string GetEmcsDocumentTypeFromArc(string arc)
        {
            // Null, empty or whitespace-only ARCs count as EAD.
            if (string.IsNullOrWhiteSpace(arc))
            {
                return EAD;
            }

            if (ArcNumber.IsEsad(arc))
            {
                return ESAD;
            }

            string reason;
            if (DDArcNumber.Validate(arc, true, out reason))
            {
                return EDD;
            }

            return EAD;
        }
    }
}
