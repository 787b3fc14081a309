/*
 * Bit flags for operating-system and CPU targets; Linux and Mac each combine both architectures.
 */
using System;

namespace DotNetBrowser.Internals {

  [Flags]
  internal enum Platform {
    Unknown = 0,
    WindowsX86 = 1 << 0,
    WindowsX64 = 1 << 1,
    WindowsArm64 = 1 << 2,
    LinuxX64 = 1 << 3,
    LinuxArm64 = 1 << 4,
    MacX64 = 1 << 5,
    MacArm64 = 1 << 6,
    Linux = LinuxArm64 | LinuxX64,
    Mac = MacArm64 | MacX64,
  }

}
