/*
 * Wraps a native IPC library that moves byte buffers over named connections, with one shared
 * instance per library path. GetOrCreate hands out a cached, reference-counted instance, and
 * disposing it drops the cache entry. CreateConnection copies the setup bytes into unmanaged
 * memory and opens a native connection with a packet callback, getting back a string id. Later
 * calls to SendData, GetConnectionType and CloseConnection pass that id. The callback stays stored
 * under the id until the connection is closed.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using DotNetBrowser.Os;

namespace DotNetBrowser.Internals.Ipc.Libraries
{
    /// <summary>
    /// The native file to load is chosen by platform, with separate Windows builds for x86, x64 and
    /// ARM64 and one name each for macOS and Linux.
    /// </summary>
    [NativeLibrary(Platform = Platform.WindowsX86, Name = "ipc32.dll")]
    [NativeLibrary(Platform = Platform.WindowsX64, Name = "ipc64.dll")]
    [NativeLibrary(Platform = Platform.WindowsArm64, Name = "ipc_arm64.dll")]
    [NativeLibrary(Platform = Platform.Mac, Name = "libipc.dylib")]
    [NativeLibrary(Platform = Platform.Linux, Name = "libipc.so")]
    internal class SharedMemoryLibrary : NativeLibraryBase
    {
        /// <summary>
        /// Keyed by library path, so callers asking for the same path share one loaded library.
        /// </summary>
        private static readonly ConcurrentDictionary<string, SharedMemoryLibrary> Instances =
            new ConcurrentDictionary<string, SharedMemoryLibrary>();

        /// <summary>
        /// Each delegate field carries the same export name for every listed platform variant, so
        /// only the library file differs between platforms.
        /// </summary>
        [NativeFunction(EntryPoint = "open_connection", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "open_connection", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "open_connection", Platform = Platform.WindowsArm64)]
        [NativeFunction(EntryPoint = "open_connection", Platform = Platform.LinuxX64)]
        [NativeFunction(EntryPoint = "open_connection", Platform = Platform.LinuxArm64)]
        [NativeFunction(EntryPoint = "open_connection", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "open_connection", Platform = Platform.MacArm64)]
        private readonly OpenConnectionDelegate openConnectionFunction;

        [NativeFunction(EntryPoint = "close_connection", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "close_connection", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "close_connection", Platform = Platform.WindowsArm64)]
        [NativeFunction(EntryPoint = "close_connection", Platform = Platform.LinuxX64)]
        [NativeFunction(EntryPoint = "close_connection", Platform = Platform.LinuxArm64)]
        [NativeFunction(EntryPoint = "close_connection", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "close_connection", Platform = Platform.MacArm64)]
        private readonly CloseConnectionDelegate closeConnectionFunction;

        [NativeFunction(EntryPoint = "get_connection_type", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "get_connection_type", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "get_connection_type", Platform = Platform.WindowsArm64)]
        [NativeFunction(EntryPoint = "get_connection_type", Platform = Platform.LinuxX64)]
        [NativeFunction(EntryPoint = "get_connection_type", Platform = Platform.LinuxArm64)]
        [NativeFunction(EntryPoint = "get_connection_type", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "get_connection_type", Platform = Platform.MacArm64)]
        private readonly GetConnectionTypeDelegate getConnectionTypeFunction;

        [NativeFunction(EntryPoint = "send_data", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "send_data", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "send_data", Platform = Platform.WindowsArm64)]
        [NativeFunction(EntryPoint = "send_data", Platform = Platform.LinuxX64)]
        [NativeFunction(EntryPoint = "send_data", Platform = Platform.LinuxArm64)]
        [NativeFunction(EntryPoint = "send_data", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "send_data", Platform = Platform.MacArm64)]
        private readonly SendDataDelegate sendDataFunction;

        [NativeFunction(EntryPoint = "free_string", Platform = Platform.WindowsX86)]
        [NativeFunction(EntryPoint = "free_string", Platform = Platform.WindowsX64)]
        [NativeFunction(EntryPoint = "free_string", Platform = Platform.WindowsArm64)]
        [NativeFunction(EntryPoint = "free_string", Platform = Platform.LinuxX64)]
        [NativeFunction(EntryPoint = "free_string", Platform = Platform.LinuxArm64)]
        [NativeFunction(EntryPoint = "free_string", Platform = Platform.MacX64)]
        [NativeFunction(EntryPoint = "free_string", Platform = Platform.MacArm64)]
        private readonly NativeStrings.FreeAnsiStringDelegate freeStringFunction;

        /// <summary>
        /// Holds a reference to each connection's callback delegate. Native code keeps the function
        /// pointer, and the garbage collector could otherwise reclaim the delegate while packets
        /// can still arrive.
        /// </summary>
        private readonly ConcurrentDictionary<string, NativePacketCallback> callbacks =
            new ConcurrentDictionary<string, NativePacketCallback>();

        private SharedMemoryLibrary(string path) : base(path, typeof(SharedMemoryLibrary))
        {
        }

        /// <summary>
        /// Paths that are empty or whitespace-only are rejected too, not only null. Every returned
        /// instance has had AddRef called once for that caller.
        /// </summary>
        public static SharedMemoryLibrary GetOrCreate(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                throw new ArgumentException("The path to IPC library cannot be null", nameof(path));
            }

            // GetOrAdd on a ConcurrentDictionary may run its factory more than once under
            // contention. Doing the lookup and AddRef under the lock keeps them together for
            // concurrent callers.
            lock (InstancesLock)
            {
                SharedMemoryLibrary library = Instances.GetOrAdd(path, p => new SharedMemoryLibrary(p));
                library.AddRef();
                return library;
            }
        }

        /// <summary>
        /// Removes the cache entry so a later GetOrCreate for the same path builds a fresh instance
        /// instead of returning this disposed one.
        /// </summary>
        protected override void DisposeManagedState()
        {
            Instances.TryRemove(Path, out _);
        }

        internal void CloseConnection(string connection)
        {
            CheckDisposed();
            // The native connection is closed before its callback is dropped, so the delegate
            // stays reachable for as long as native code may still invoke it.
            closeConnectionFunction(connection);
            callbacks.TryRemove(connection, out _);
        }

        /// <summary>
        /// The unmanaged copy of connectionData is only needed for the open call and is freed right
        /// after it. The native context argument is always IntPtr.Zero here.
        /// </summary>
        internal string CreateConnection(byte[] connectionData, NativePacketCallback action)
        {
            CheckDisposed();
            IntPtr connectionPtr = Marshal.AllocHGlobal(connectionData.Length);
            Marshal.Copy(connectionData, 0, connectionPtr, connectionData.Length);

            string connection =
                NativeStrings.ReadAndFree(openConnectionFunction(connectionPtr, connectionData.Length, action, IntPtr.Zero), freeStringFunction);
            // The indexer overwrites any callback already stored under the same id.
            callbacks[connection] = action;

            Marshal.FreeHGlobal(connectionPtr);
            return connection;
        }

        internal int GetConnectionType(string connection)
        {
            CheckDisposed();
            // Returns the native integer unchanged.
            return getConnectionTypeFunction(connection);
        }

        /// <summary>
        /// The buffer is copied to unmanaged memory that is freed as soon as send_data returns, so
        /// the pointer is valid only during that call.
        /// </summary>
        internal void SendData(string connection, byte[] buffer)
        {
            CheckDisposed();
            IntPtr dataPtr = Marshal.AllocHGlobal(buffer.Length);
            Marshal.Copy(buffer, 0, dataPtr, buffer.Length);

            sendDataFunction(connection, dataPtr, buffer.Length);

            Marshal.FreeHGlobal(dataPtr);
        }

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate NativeStrings.AnsiString
            OpenConnectionDelegate(IntPtr connectionData, int dataSize, NativePacketCallback callback, IntPtr context);

        /// <summary>
        /// Invoked from native code with the context given at open time, a pointer to the packet
        /// bytes and their length.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void NativePacketCallback(IntPtr context, IntPtr data, int size);

        /// <summary>
        /// Connection ids cross the boundary as ANSI strings (LPStr), and every delegate here uses
        /// the Cdecl convention.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void CloseConnectionDelegate(
            [MarshalAs(UnmanagedType.LPStr)] string connection);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void SendDataDelegate(
            [MarshalAs(UnmanagedType.LPStr)] string connection, IntPtr buffer, int size);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int GetConnectionTypeDelegate([MarshalAs(UnmanagedType.LPStr)] string connection);
    }
}
