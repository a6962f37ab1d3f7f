 using System;
using System.Reflection;

namespace Gallatro.Emcs.Common.Common
{
    public static class VersionHelper
    {
        private static readonly string version;

        static VersionHelper()
        {
            var assembly = Assembly.GetExecutingAssembly();
            var name = assembly.GetName();
            var nameVersion = name.Version;

            version = string.Format("{0}.{1}.{2}", nameVersion.Major, nameVersion.Minor, nameVersion.Build);
        }

        public static string GetGlobalVersion()
        {
            return version;
        }
    }
}
