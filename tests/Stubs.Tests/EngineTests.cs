/*
 * Acts as the library's side of an IPC connection to the engine binary from the Chromium folder
 * and drives three RPC calls through the native libipc.so. A loopback listener takes the engine's
 * connection back and reads its delimited ConnectionCreated message. That message's data opens a
 * native connection whose callback queues each packet as an RpcResponse. The message is then
 * written back to the socket. The local Call function sends numbered requests through send_data
 * and takes the matching response from the queue. Closing the native connection and the socket
 * must let the engine process exit.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using DotNetBrowser.Engine.Internal.Rpc;
using DotNetBrowser.Internal.Licensing.Rpc;
using DotNetBrowser.Internal.Rpc.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Xunit;

namespace Stubs.Tests
{
    /// <summary>
    /// Plays the library's side of the connection just far enough to talk to the stand-in engine.
    /// </summary>
    public class EngineTests
    {
        /// <summary>
        /// The Chromium folder comes from an assembly metadata attribute with that key, and Single
        /// throws if it is missing or repeated.
        /// </summary>
        private static readonly string ChromiumDirectory = typeof(EngineTests).Assembly
            .GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "ChromiumDirectory").Value;

        /// <summary>
        /// These delegates mirror the native exports of libipc.so with the cdecl convention. Export
        /// turns each named export into a callable delegate.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void PacketCallback(IntPtr context, IntPtr data, int size);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate IntPtr OpenConnection(byte[] data, int size, PacketCallback callback, IntPtr context);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate int GetConnectionType(IntPtr key);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void SendData(IntPtr key, byte[] data, int size);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void CloseConnection(IntPtr key);

        [Fact]
        public void ConnectsBackServesRequestsAndRefusesEveryLicence()
        {
            // Port 0 lets the operating system pick a free loopback port, which is passed to the
            // engine so it can connect back.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string userDataDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            using Process engine = Process.Start(new ProcessStartInfo(Path.Combine(ChromiumDirectory, "chromium"))
            {
                ArgumentList =
                {
                    "--ipc-port=" + ((IPEndPoint) listener.LocalEndpoint).Port, "--user-data-dir=" + userDataDir
                },
                WorkingDirectory = ChromiumDirectory
            });
            using TcpClient browser = listener.AcceptTcpClient();
            NetworkStream stream = browser.GetStream();
            // The engine's first message on the socket is a length-delimited ConnectionCreated.
            ConnectionCreated created = ConnectionCreated.Parser.ParseDelimitedFrom(stream);

            IntPtr library = NativeLibrary.Load(Path.Combine(ChromiumDirectory, "libipc.so"));
            var responses = new BlockingCollection<RpcResponse>();
            // The callback copies each native packet into managed bytes before parsing it, because
            // the pointer's memory belongs to the native side.
            PacketCallback callback = (context, data, size) =>
            {
                var bytes = new byte[size];
                Marshal.Copy(data, bytes, 0, size);
                responses.Add(RpcResponse.Parser.ParseFrom(bytes));
            };
            byte[] connectionData = created.ConnectionData.ToByteArray();
            IntPtr key = Export<OpenConnection>(library, "open_connection")(connectionData, connectionData.Length,
                callback, IntPtr.Zero);
            Assert.Equal((int) ConnectionType.Browser, Export<GetConnectionType>(library, "get_connection_type")(key));
            // The same message is echoed back over the socket only after the native connection is
            // open and has been confirmed as a Browser connection.
            created.WriteDelimitedTo(stream);

            int lastId = 0;
            // Request ids count up from 1. Each call waits up to 10 seconds for one response, and
            // requires that response to carry its id and an Ok status before parsing the payload
            // with the given parser.
            T Call<T>(string service, string method, IMessage request, MessageParser<T> parser) where T : IMessage<T>
            {
                byte[] bytes = new RpcRequest
                {
                    Id = new RpcRequestId { Value = ++lastId },
                    ServiceName = service,
                    MethodName = method,
                    RequestData = new RequestData { SerializedMessage = request.ToByteString() }
                }.ToByteArray();
                Export<SendData>(library, "send_data")(key, bytes, bytes.Length);
                Assert.True(responses.TryTake(out RpcResponse response, 10000));
                Assert.Equal(lastId, response.RequestId.Value);
                Assert.Equal(Status.Ok, response.ResponseData.Status);
                return parser.ParseFrom(response.ResponseData.SerializedMessage);
            }

            // Ping returns the value it was sent. An empty licence key gives NoLicense, and the
            // key "any key" gives InvalidSignature.
            Assert.Equal(7, Call("rpc.TestService", "Ping", new Int32Value { Value = 7 }, Int32Value.Parser).Value);
            Assert.Equal(LicenseVerificationStatus.NoLicense, Call("rpc.EngineFactory", "ApplyLicense",
                new License { Key = "" }, ApplyLicenseResponse.Parser).Status);
            Assert.Equal(LicenseVerificationStatus.InvalidSignature, Call("rpc.EngineFactory", "ApplyLicense",
                new License { Key = "any key" }, ApplyLicenseResponse.Parser).Status);

            Export<CloseConnection>(library, "close_connection")(key);
            browser.Close();
            Assert.True(engine.WaitForExit(10000));
            // The callback delegate is kept alive until this point, so the native side never calls
            // a collected delegate while the connection is open.
            GC.KeepAlive(callback);
            Directory.Delete(userDataDir, true);
        }

        private static T Export<T>(IntPtr library, string name)
        {
            // NativeLibrary.GetExport throws if the library has no export of that name.
            return Marshal.GetDelegateForFunctionPointer<T>(NativeLibrary.GetExport(library, name));
        }
    }
}
