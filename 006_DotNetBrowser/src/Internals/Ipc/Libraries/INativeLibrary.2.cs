/*
 * Disposable native library handle with an AddRef method.
 */
using System;

namespace DotNetBrowser.Internals.Ipc.Libraries
{
    internal interface INativeLibrary : IDisposable
    {
        void AddRef();
    }
}
