using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using DotNetBrowser.Os;

namespace DotNetBrowser.Internals.Ipc.Libraries
{
    /// <summary>
    /// Loads a library with the loader of the running OS: LoadLibrary on Windows, dlopen on Linux
    /// and macOS.
    /// </summary>
    internal class NativeLibraryHelper : INativeLibraryHelper
    {
        private const int RtldNow = 2;
        private readonly Platform platform = Platforms.Current;
        private IntPtr handle;

        public Delegate LoadFunction(string functionName, Type type)
        {
            IntPtr function = platform.IsWindows() ? GetProcAddress(handle, functionName)
                              : platform.IsMac() ? MacDlsym(handle, functionName)
                              : LinuxDlsym(handle, functionName);
            if (function == IntPtr.Zero)
            {
                throw new EntryPointNotFoundException($"The {functionName} function is not found. {LastError()}");
            }

            return Marshal.GetDelegateForFunctionPointer(function, type);
        }

        public void LoadNativeLibrary(string path, string dllName)
        {
            string file = System.IO.Path.Combine(path, dllName);
            handle = platform.IsWindows() ? LoadLibrary(file)
                     : platform.IsMac() ? MacDlopen(file, RtldNow)
                     : LinuxDlopen(file, RtldNow);
            if (handle == IntPtr.Zero)
            {
                throw new DllNotFoundException($"Unable to load {file}. {LastError()}");
            }
        }

        public void Dispose()
        {
            if (handle == IntPtr.Zero)
            {
                return;
            }

            if (platform.IsWindows())
            {
                FreeLibrary(handle);
            }
            else if (platform.IsMac())
            {
                MacDlclose(handle);
            }
            else
            {
                LinuxDlclose(handle);
            }

            handle = IntPtr.Zero;
        }

        private string LastError()
        {
            if (platform.IsWindows())
            {
                return new Win32Exception(Marshal.GetLastWin32Error()).Message;
            }

            IntPtr error = platform.IsMac() ? MacDlerror() : LinuxDlerror();
            return Marshal.PtrToStringAnsi(error);
        }

        [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern IntPtr LoadLibrary(string fileName);

        [DllImport("kernel32", SetLastError = true, CharSet = CharSet.Ansi, BestFitMapping = false)]
        private static extern IntPtr GetProcAddress(IntPtr module, string procName);

        [DllImport("kernel32", SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr module);

        [DllImport("libdl.so.2", EntryPoint = "dlopen")]
        private static extern IntPtr LinuxDlopen(string fileName, int flags);

        [DllImport("libdl.so.2", EntryPoint = "dlsym")]
        private static extern IntPtr LinuxDlsym(IntPtr handle, string symbol);

        [DllImport("libdl.so.2", EntryPoint = "dlclose")]
        private static extern int LinuxDlclose(IntPtr handle);

        [DllImport("libdl.so.2", EntryPoint = "dlerror")]
        private static extern IntPtr LinuxDlerror();

        [DllImport("libSystem.dylib", EntryPoint = "dlopen")]
        private static extern IntPtr MacDlopen(string fileName, int flags);

        [DllImport("libSystem.dylib", EntryPoint = "dlsym")]
        private static extern IntPtr MacDlsym(IntPtr handle, string symbol);

        [DllImport("libSystem.dylib", EntryPoint = "dlclose")]
        private static extern int MacDlclose(IntPtr handle);

        [DllImport("libSystem.dylib", EntryPoint = "dlerror")]
        private static extern IntPtr MacDlerror();
    }
}
