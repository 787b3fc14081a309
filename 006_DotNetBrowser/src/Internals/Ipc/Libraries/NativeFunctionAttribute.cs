using System;
using DotNetBrowser.Os;

namespace DotNetBrowser.Internals.Ipc.Libraries
{
    /// <summary>
    /// Binds a delegate field to an export of the native library on the given platforms. A field
    /// without an attribute for the running platform stays null.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    internal sealed class NativeFunctionAttribute : Attribute
    {
        public string EntryPoint { get; set; }

        public Platform Platform { get; set; }
    }
}
