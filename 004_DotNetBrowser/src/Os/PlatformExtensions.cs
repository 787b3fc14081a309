/*
 * Extension methods that sort a Platform value into Linux, Mac, Unix or Windows.
 */
namespace DotNetBrowser.Os
{
    internal static class PlatformExtensions
    {
        public static bool IsLinux(this Platform platform)
        {
            // A mask test: true when all set bits of the value lie within Platform.Linux, so a
            // zero value also passes.
            return (platform & Platform.Linux) == platform;
        }

        public static bool IsMac(this Platform platform)
        {
            return (platform & Platform.Mac) == platform;
        }

        public static bool IsUnix(this Platform platform)
        {
            return IsLinux(platform) || IsMac(platform);
        }

        public static bool IsWindows(this Platform platform)
        {
            // Windows is matched by exact equality against three values, not by a mask.
            return platform == Platform.WindowsX86 || platform == Platform.WindowsX64 || platform == Platform.WindowsArm64;
        }
    }
}
