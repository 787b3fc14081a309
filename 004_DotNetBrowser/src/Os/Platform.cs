/*
 * Marks OS and CPU pairs as single bits, so several values can be joined with OR.
 */
using System;

namespace DotNetBrowser.Os
{
    [Flags]
    internal enum Platform
    {
        Unknown = 0x00,
        WindowsX86 = 0x01,
        WindowsX64 = 0x02,
        WindowsArm64 = 0x04,
        LinuxX64 = 0x08,
        LinuxArm64 = 0x10,
        MacX64 = 0x20,
        MacArm64 = 0x40,
        /// <summary>
        /// Family values OR their members, so (p &amp; Windows) != 0 is true for any Windows build.
        /// </summary>
        Windows = WindowsX86 | WindowsX64 | WindowsArm64,
        Linux = LinuxX64 | LinuxArm64,
        Mac = MacX64 | MacArm64
    }
}
