using System;
using DotNetBrowser.Os;

namespace DotNetBrowser.Internals.Ipc.Libraries
{
    /// <summary>
    /// Names the file of a native library on the given platforms. A class may carry one attribute
    /// per platform; the first one whose Platform includes the running platform is used.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    internal sealed class NativeLibraryAttribute : Attribute
    {
        public Platform Platform { get; set; }

        public string Name { get; set; }
    }
}
