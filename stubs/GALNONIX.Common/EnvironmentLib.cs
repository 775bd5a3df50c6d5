// Replacement of the maker's common library (GALNONIX.Common): a small working stand-in that
// holds only the members this repository calls.
using System;

namespace GALNONIX.Common
{
    public static class EnvironmentLib
    {
        /// <summary>
        /// True when the program runs on Mono on a Unix system.
        /// </summary>
        public static bool IsMonoUnix()
        {
            return Type.GetType("Mono.Runtime") != null
                && (Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX);
        }
    }
}
