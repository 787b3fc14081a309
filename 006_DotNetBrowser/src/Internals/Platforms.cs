/*
 * Detects once, then caches, which operating system and CPU architecture the process runs on, as a
 * Platform value. Current tries Windows, Linux and macOS in turn through RuntimeInformation. If
 * none of them matches, it falls back on Unix to a reflection check for Mac Catalyst, and throws
 * PlatformNotSupportedException when nothing matches. On Windows, when the runtime does not report
 * Arm64 for both the OS and the process, IsArm64 asks kernel32 for the native machine. This covers
 * a process that the runtime reports as another architecture on Arm64 hardware.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.InteropServices;
using DotNetBrowser.Logging;
using DotNetBrowser.Os;
using Environment = System.Environment;

namespace DotNetBrowser.Internals
{
    internal static class Platforms
    {
        /// <summary>
        /// Windows IMAGE_FILE_MACHINE_ARM64 value, compared with the nativeMachine output of
        /// IsWow64Process2.
        /// </summary>
        private const ushort ImageFileMachineArm64 = 0xAA64;
        /// <summary>
        /// Windows PROCESSOR_ARCHITECTURE_ARM64 value, compared with
        /// SYSTEM_INFO.wProcessorArchitecture.
        /// </summary>
        private const ushort ProcessorArchitectureArm64 = 12;
        /// <summary>
        /// Detection cache; while it equals Platform.Unknown, every read of Current runs detection
        /// again.
        /// </summary>
        private static Platform currentPlatform;

        public static Platform Current
        {
            get
            {
                if (currentPlatform != Platform.Unknown)
                {
                    return currentPlatform;
                }

                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
                {
                    // Arm64 is chosen directly only when both the OS and the process report Arm64.
                    if (RuntimeInformation.OSArchitecture == Architecture.Arm64 &&
                        RuntimeInformation.ProcessArchitecture == Architecture.Arm64)
                    {
                        currentPlatform = Platform.WindowsArm64;
                    }
                    else
                    {
                        // Otherwise the runtime's view may not match the hardware, so the native
                        // machine is queried through kernel32.
                        if (IsArm64())
                        {
                            currentPlatform = Platform.WindowsArm64;
                        }
                        else
                        {
                            // A Windows machine that is not Arm64 is split only by process
                            // bitness: a 32-bit process gives WindowsX86 even on a 64-bit OS.
                            currentPlatform = Environment.Is64BitProcess ? Platform.WindowsX64 : Platform.WindowsX86;
                        }
                    }
                }

                // The OS checks are separate ifs, not else-if; only one of the three OS tests is
                // expected to be true.
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
                {
                    currentPlatform = RuntimeInformation.OSArchitecture == Architecture.Arm64
                        ? Platform.LinuxArm64
                        : Platform.LinuxX64;
                }

                if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                {
                    currentPlatform = RuntimeInformation.OSArchitecture == Architecture.Arm64
                        ? Platform.MacArm64
                        : Platform.MacX64;
                }

                if (currentPlatform == Platform.Unknown)
                {
                    var opSystem = Environment.OSVersion;
                    // GetMethod returns null where OperatingSystem has no IsMacCatalyst, so
                    // methodInfo?.Invoke yields null, the is-true test fails and the platform
                    // stays Unknown.
                    if (opSystem.Platform == PlatformID.Unix) // Do extra check for .NET Core v2
                    {
                        var methodInfo = typeof(OperatingSystem).GetMethod("IsMacCatalyst", BindingFlags.Public | BindingFlags.Static);
                        var isMacCatalyst = (bool?) methodInfo?.Invoke(null, null);
                        if (isMacCatalyst is true)
                        {
                            currentPlatform = RuntimeInformation.OSArchitecture == Architecture.Arm64
                                ? Platform.MacArm64
                                : Platform.MacX64;
                        }
                    }
                }

                if (currentPlatform != Platform.Unknown)
                {
                    return currentPlatform;
                }

                throw new PlatformNotSupportedException("This platform cannot load native libraries.");
            }
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool IsWow64Process2(IntPtr process, out ushort processMachine, out ushort nativeMachine);

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern void GetSystemInfo(ref SystemInfo info);

        /// <summary>
        /// Fields follow the order and sizes of the Win32 SYSTEM_INFO structure so GetSystemInfo
        /// fills it correctly; only wProcessorArchitecture is read.
        /// </summary>
        private readonly struct SystemInfo
        {
            internal readonly ushort wProcessorArchitecture;
            private readonly ushort wReserved;
            private readonly uint dwPageSize;
            private readonly IntPtr lpMinimumApplicationAddress;
            private readonly IntPtr lpMaximumApplicationAddress;
            private readonly IntPtr dwActiveProcessorMask;
            private readonly uint dwNumberOfProcessors;
            private readonly uint dwProcessorType;
            private readonly uint dwAllocationGranularity;
            private readonly ushort wProcessorLevel;
            private readonly ushort wProcessorRevision;
        }

        private static bool IsArm64()
        {
            var handle = Process.GetCurrentProcess().Handle;
            try
            {
                // The boolean result is ignored and only nativeMachine is used; where the export
                // is missing, the call throws and the catch below returns false.
                IsWow64Process2(handle, out _, out var nativeMachine);
                if (nativeMachine == ImageFileMachineArm64)
                {
                    var v = new SystemInfo();

                    GetSystemInfo(ref v);
                    // True is returned only when both IsWow64Process2 and GetSystemInfo report
                    // Arm64.
                    if (v.wProcessorArchitecture == ProcessorArchitectureArm64)
                    {
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged at Info level and treated as not Arm64, so detection goes
                // on to the x64/x86 choice.
                LoggerProvider.GetBrowserLogger().Info(ex.Message);
                return false;
            }

            return false;
        }
    }
}
