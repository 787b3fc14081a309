/*
 * Loads a native library by path and name, and looks up its exported functions as delegates of a
 * requested type.
 */
using System;

namespace DotNetBrowser.Internals.Ipc.Libraries
{
    internal interface INativeLibraryHelper : IDisposable
    {
        Delegate LoadFunction(string functionName, Type type);
        void LoadNativeLibrary(string path, string dllName);
    }
}
