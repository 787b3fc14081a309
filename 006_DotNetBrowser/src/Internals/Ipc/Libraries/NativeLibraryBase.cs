using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using DotNetBrowser.Os;

namespace DotNetBrowser.Internals.Ipc.Libraries
{
    /// <summary>
    /// Loads the native library that the NativeLibrary attributes of the type name for the
    /// running platform, and binds every delegate field that has a NativeFunction attribute for
    /// it. The library is shared by reference count: each AddRef needs one Dispose, and the last
    /// Dispose unloads it.
    /// </summary>
    internal abstract class NativeLibraryBase : INativeLibrary
    {
        /// <summary>
        /// Held while GetOrCreate takes a reference to a cached instance and while the last
        /// reference is released, so an instance that is being unloaded is never handed out.
        /// </summary>
        protected static readonly object InstancesLock = new object();

        private readonly INativeLibraryHelper helper;
        private int references;

        protected NativeLibraryBase(string path, Type type)
        {
            Path = path;
            Platform platform = Platforms.Current;
            NativeLibraryAttribute library = type.GetCustomAttributes<NativeLibraryAttribute>()
                                                 .FirstOrDefault(a => (a.Platform & platform) == platform);
            if (library == null)
            {
                throw new PlatformNotSupportedException($"{type.Name} is not available on {platform}.");
            }

            helper = new NativeLibraryHelper();
            helper.LoadNativeLibrary(path, library.Name);
            foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic |
                                                       BindingFlags.Public))
            {
                NativeFunctionAttribute function = field.GetCustomAttributes<NativeFunctionAttribute>()
                                                        .FirstOrDefault(a => (a.Platform & platform) == platform);
                if (function != null)
                {
                    field.SetValue(this, helper.LoadFunction(function.EntryPoint, field.FieldType));
                }
            }
        }

        public bool IsDisposed { get; private set; }

        /// <summary>
        /// The folder the library was loaded from.
        /// </summary>
        public string Path { get; }

        public void AddRef()
        {
            Interlocked.Increment(ref references);
        }

        public void Dispose()
        {
            lock (InstancesLock)
            {
                if (Interlocked.Decrement(ref references) > 0 || IsDisposed)
                {
                    return;
                }

                DisposeManagedState();
                helper.Dispose();
                IsDisposed = true;
            }
        }

        protected void CheckDisposed()
        {
            if (IsDisposed)
            {
                throw new ObjectDisposedException(GetType().Name);
            }
        }

        /// <summary>
        /// Runs once, when the last reference is released and before the library is unloaded.
        /// </summary>
        protected virtual void DisposeManagedState()
        {
        }
    }
}
