using System;
using System.IO;
using System.Runtime.InteropServices;
using DotNetBrowser.Internal.Rpc.Rpc;
using DotNetBrowser.Internals.Ipc.Libraries;
using DotNetBrowser.Logging;

namespace DotNetBrowser.Internals.Ipc.Transport
{
    /// <summary>
    /// One channel opened through the IPC library from the connection data the engine sent. The
    /// library delivers each received packet on its own thread; the packet is copied before
    /// PacketReceived is raised.
    /// </summary>
    internal class SharedMemory : IDisposable
    {
        private static readonly Logger Log = LoggerProvider.GetIpcLogger();

        private readonly SharedMemoryLibrary library;

        /// <summary>
        /// Kept in a field as well, so the delegate handed to native code lives as long as this
        /// object.
        /// </summary>
        private readonly SharedMemoryLibrary.NativePacketCallback packetCallback;

        private volatile bool closed;

        public SharedMemory(byte[] connectionData, SharedMemoryLibrary library)
        {
            this.library = library;
            packetCallback = OnPacket;
            Id = library.CreateConnection(connectionData, packetCallback);
            if (Id == null)
            {
                throw new IOException("Failed to open the connection described by the Chromium engine.");
            }

            ConnectionType = (ConnectionType) library.GetConnectionType(Id);
        }

        public event Action<byte[]> PacketReceived;

        public ConnectionType ConnectionType { get; }

        public string Id { get; }

        public void Send(byte[] packet)
        {
            library.SendData(Id, packet);
        }

        public void Dispose()
        {
            if (closed)
            {
                return;
            }

            closed = true;
            library.CloseConnection(Id);
        }

        private void OnPacket(IntPtr context, IntPtr data, int size)
        {
            // An exception must not cross back into native code, so it ends here.
            try
            {
                var packet = new byte[size];
                Marshal.Copy(data, packet, 0, size);
                PacketReceived?.Invoke(packet);
            }
            catch (Exception e)
            {
                Log.Severe("Failed to process a packet of " + Id, e);
            }
        }
    }
}
