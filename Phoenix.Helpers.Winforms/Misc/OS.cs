/*
 * Tells the Windows version by its exact major and minor numbers on the NT platform.
 */
using System;

namespace Phoenix.Helpers.Misc
{
    /// <summary>
    /// The operating system the program runs on.
    /// </summary>
    public static class OS
    {
        /// <summary>
        /// Both numbers must match: version 5.1 makes only IsWindowsXP true, and any 6.x version or
        /// non-NT platform makes all three false.
        /// </summary>
        private static bool IsWindows(int major, int minor)
        {
            OperatingSystem os = Environment.OSVersion;
            return os.Platform == PlatformID.Win32NT && os.Version.Major == major && os.Version.Minor == minor;
        }

        public static bool IsWindows2000
        {
            get { return IsWindows(5, 0); }
        }

        public static bool IsWindowsXP
        {
            get { return IsWindows(5, 1); }
        }

        public static bool IsWindowsXP64K
        {
            get { return IsWindows(5, 2); }
        }
    }
}
