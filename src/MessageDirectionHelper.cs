/*
 * Converts a MessageDirection value to and from its stored text code, CD, ED or EMCS.
 */
namespace Gallatro.Emcs.Common.Common
{
    public static class MessageDirectionHelper
    {
        public static MessageDirection GetMessageDirection(string messageDirection)
        {
            // The comparisons are exact and case-sensitive, so null, "cd" or any other string
            // falls through to EMCS.
            if (messageDirection == "CD") return MessageDirection.CD;
            else if (messageDirection == "ED") return MessageDirection.ED;
            return MessageDirection.EMCS;
        }

        public static string GetDbMessageDirection(MessageDirection messageDirection)
        {
            if (messageDirection == MessageDirection.CD) return "CD";
            else if (messageDirection == MessageDirection.ED) return "ED";
            // Any value other than CD or ED is written as "EMCS".
            return "EMCS";
        }
       
    }
}
