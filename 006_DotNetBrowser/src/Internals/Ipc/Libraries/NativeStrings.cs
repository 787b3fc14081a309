using System;
using System.Runtime.InteropServices;

namespace DotNetBrowser.Internals.Ipc.Libraries
{
    /// <summary>
    /// Strings that native code allocates and returns. The library that allocated a string frees
    /// it through its own function, so the string is copied first and then handed back.
    /// </summary>
    internal static class NativeStrings
    {
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FreeAnsiStringDelegate(AnsiString value);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void FreeWideStringDelegate(WideString value);

        /// <summary>
        /// A null pointer gives null, and nothing is freed.
        /// </summary>
        public static string ReadAndFree(AnsiString value, FreeAnsiStringDelegate free)
        {
            if (value.Pointer == IntPtr.Zero)
            {
                return null;
            }

            try
            {
                return Marshal.PtrToStringAnsi(value.Pointer);
            }
            finally
            {
                free(value);
            }
        }

        public static string ReadAndFree(WideString value, FreeWideStringDelegate free)
        {
            if (value.Pointer == IntPtr.Zero)
            {
                return null;
            }

            try
            {
                return Marshal.PtrToStringUni(value.Pointer);
            }
            finally
            {
                free(value);
            }
        }

        /// <summary>
        /// A char* returned by value. The struct is blittable, so it is passed like the pointer.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct AnsiString
        {
            public IntPtr Pointer;
        }

        /// <summary>
        /// A wchar_t* returned by value.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct WideString
        {
            public IntPtr Pointer;
        }
    }
}
