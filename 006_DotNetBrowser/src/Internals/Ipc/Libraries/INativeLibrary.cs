using System;

namespace DotNetBrowser.Internals.Ipc.Libraries
{
    /// <summary>
    /// Wrapper for a raw library pointer.
    /// </summary>
    internal interface INativeLibrary : IDisposable
    {
        //
        // Increment the reference count.
        //
        void AddRef();
    }

    /// <summary>
    /// Helper that allows loading a native library.
    /// </summary>
    internal interface INativeLibraryHelper : IDisposable
    {
        //
        // Load a native library from the specified path.
        //
        void LoadNativeLibrary(string path, string dllName);

        //
        // Load a native library function.
        //
        Delegate LoadFunction(string functionName, Type type);
    }
}
