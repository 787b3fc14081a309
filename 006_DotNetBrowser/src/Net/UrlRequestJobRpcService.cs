/*
 * Wraps an engine-side job by its id. Write and WriteAsync push body bytes through the commands
 * stub, and Complete or Fail ends the job. The synchronous methods are the async calls followed by
 * WaitResult.
 */
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Net.Internal.Rpc;
using DotNetBrowser.Util;
using Google.Protobuf;

namespace DotNetBrowser.Net
{
    /// <summary>
    /// A job that answers an intercepted request from .NET: the data written to it goes to the engine
    /// as the response body, and <see cref="Complete"/> or <see cref="Fail"/> ends the response.
    /// </summary>
    internal class UrlRequestJobRpcService : RpcServiceBase<IUrlRequestJobCommands, IUrlRequestJobCallbacks>,
                                             IUrlRequestJobImpl, IUrlRequestJobCallbacks
    {
        private readonly UrlRequestJobId id;

        public string Id => id.Uuid;

        /// <summary>
        /// Complete and Fail set this before their commands go out, so it reads true even if
        /// sending fails.
        /// </summary>
        public bool IsClosed { get; private set; }

        public UrlRequestJobRpcService(UrlRequestJobId id, IConnection connection)
            : this(id, connection, new UrlRequestJobCommands(connection, id), new UrlRequestJobCallbacks())
        {
        }

        /// <summary>
        /// Takes the commands and callbacks stubs from the caller; the shorter constructor builds
        /// both for the given connection and id.
        /// </summary>
        public UrlRequestJobRpcService(UrlRequestJobId id, IConnection connection, IUrlRequestJobCommands commands,
                                       IRpcCallbacksStub<IUrlRequestJobCommands, IUrlRequestJobCallbacks> callbacks)
            : base(connection, commands, callbacks)
        {
            this.id = id;
            Callbacks.Implementation = this;
        }

        public void Complete()
        {
            IsClosed = true;
            Commands.Complete(id).WaitResult();
        }

        public void Fail()
        {
            IsClosed = true;
            Commands.Fail(id).WaitResult();
        }

        public void Write(byte[] data) => WriteAsync(data).WaitResult();

        public void Write(byte[] data, int offset, int count) => WriteAsync(data, offset, count).WaitResult();

        /// <summary>
        /// Sends the whole array: offset 0 and count data.Length.
        /// </summary>
        public Task WriteAsync(byte[] data) => WriteAsync(data, 0, data.Length);

        public Task WriteAsync(byte[] data, int offset, int count)
        {
            // Only the slice is copied: for offset 2 and count 3, bytes 2, 3 and 4 are sent.
            // Because CopyFrom copies, the caller may reuse the buffer once the message is built.
            return Commands.Write(new UrlRequestJobData
            {
                UrlRequestJobId = id,
                Data = ByteString.CopyFrom(data, offset, count)
            });
        }
    }
}
