// Stand-in for the engine process (see Program.cs): its end of the connections.
using System;
using System.Buffers.Binary;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc.Rpc;
using Google.Protobuf;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// One engine endpoint (BROWSER, NETWORK_SERVICE, ...): the loopback TCP connection of the
    /// handshake, which stays open while the endpoint lives, and the Unix socket the stand-in
    /// libipc connects to, which carries length-prefixed RPC frames both ways.
    /// </summary>
    internal sealed class Channel
    {
        private readonly Dispatcher dispatcher;
        private readonly object writeLock = new object();
        private readonly Socket socket;

        private Channel(ConnectionType type, string id, Socket socket, Dispatcher dispatcher)
        {
            Type = type;
            Id = id;
            this.socket = socket;
            this.dispatcher = dispatcher;
        }

        public ConnectionType Type { get; }

        /// <summary>
        /// The uuid of the connection, as the library names it in <c>ConnectionId</c>.
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// Performs the handshake on the library's port and starts serving the connection.
        /// </summary>
        public static Channel Connect(int port, ConnectionType type, Dispatcher dispatcher)
        {
            string id = Guid.NewGuid().ToString();
            string path = Path.Combine(Path.GetTempPath(), "chromium-" + id + ".sock");
            // The socket file goes once the library is connected, or with the process if it ends before.
            EventHandler removeSocketFile = (sender, e) => File.Delete(path);
            AppDomain.CurrentDomain.ProcessExit += removeSocketFile;
            using var listener = new Socket(AddressFamily.Unix, SocketType.Stream, ProtocolType.Unspecified);
            listener.Bind(new UnixDomainSocketEndPoint(path));
            listener.Listen(1);

            var tcp = new TcpClient();
            tcp.Connect(IPAddress.Loopback, port);
            NetworkStream stream = tcp.GetStream();
            var created = new ConnectionCreated
            {
                ConnectionData = ByteString.CopyFromUtf8((int) type + "|" + id + "|" + path)
            };
            created.WriteDelimitedTo(stream);

            // The library opens the socket as it takes the connection and may send requests on it
            // before it acknowledges, so the connection is served while the acknowledgement is awaited.
            Task<Channel> serving = Task.Run(() =>
            {
                var served = new Channel(type, id, listener.Accept(), dispatcher);
                new Thread(served.Read) { IsBackground = true, Name = type + " reader" }.Start();
                return served;
            });
            ConnectionCreated.Parser.ParseDelimitedFrom(stream);

            Channel channel = serving.Result;
            File.Delete(path);
            AppDomain.CurrentDomain.ProcessExit -= removeSocketFile;
            Log.Info("Connected " + type + " " + id);
            new Thread(() => channel.WatchHandshakeConnection(tcp)) { IsBackground = true }.Start();
            return channel;
        }

        public void Send(RpcResponse response)
        {
            byte[] bytes = response.ToByteArray();
            var header = new byte[4];
            BinaryPrimitives.WriteInt32LittleEndian(header, bytes.Length);
            lock (writeLock)
            {
                socket.Send(header);
                socket.Send(bytes);
            }
        }

        private void Read()
        {
            var header = new byte[4];
            try
            {
                while (ReadFully(header))
                {
                    var bytes = new byte[BinaryPrimitives.ReadInt32LittleEndian(header)];
                    if (!ReadFully(bytes))
                    {
                        break;
                    }

                    dispatcher.Handle(this, RpcRequest.Parser.ParseFrom(bytes));
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                Log.Warning(Type + " connection failed: " + e.Message);
            }

            dispatcher.Streams.Close(this);
        }

        private bool ReadFully(byte[] buffer)
        {
            int read = 0;
            while (read < buffer.Length)
            {
                int count = socket.Receive(buffer, read, buffer.Length - read, SocketFlags.None);
                if (count == 0)
                {
                    return false;
                }

                read += count;
            }

            return true;
        }

        private void WatchHandshakeConnection(TcpClient tcp)
        {
            var buffer = new byte[1];
            try
            {
                while (tcp.GetStream().Read(buffer, 0, 1) > 0)
                {
                }
            }
            catch (IOException)
            {
            }

            Log.Info(Type + " connection closed");
            if (Type == ConnectionType.Browser)
            {
                Program.Exit();
            }

            socket.Dispose();
            tcp.Dispose();
        }
    }
}
