/*
 * Builds an ARC number for the current UTC date from a customs office, unique number, submission
 * type and country. It then runs ArcNumber.Validate on it and prints the outcome together with the
 * current IE801 namespace.
 */
using System;
using Gallatro.Emcs.Common.Common;
using Gallatro.Emcs.Common.Common.Util;

namespace Gallatro.Emcs.Common.Common.Example
{
    public static class Program
    {
        public static void Main()
        {
            var arc = new ArcNumber("PL3010", "000123456", "1", "PL", DateTime.UtcNow);
            string error;
            bool valid = ArcNumber.Validate(arc.Number, out error);
            Console.WriteLine("ARC {0}: {1}", arc.Number, valid ? "valid" : "invalid (" + error + ")");
            Console.WriteLine("IE801 namespace: {0}", MessageNamespaceHelper.GetCurrentNamespaceByType(MessageType.IE801).Namespace);
        }
    }
}
