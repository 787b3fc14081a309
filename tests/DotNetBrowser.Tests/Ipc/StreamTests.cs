/*
 * Checks that a bidirectional streaming call finishes opening even when its reply is delivered
 * inside Send, before Send has returned. The connection wraps a writer that answers every request
 * at once with an Ok copy of the request's stream data, so by the time Initialize returns its task
 * must already be complete.
 */
using System;
using DotNetBrowser.Internal.Rpc.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;
using Google.Protobuf.WellKnownTypes;
using Xunit;

namespace DotNetBrowser.Tests.Ipc
{
    /// <summary>
    /// A stream stage whose reply comes on the reader thread before the send has returned.
    /// </summary>
    public class StreamTests
    {
        [Fact]
        public void StreamOpensWhenTheReplyArrivesBeforeTheSendReturns()
        {
            var call = new RpcBidirectionalStreamingCall<Empty, Empty>(
                    new Connection(new ReplyingWriter()), "rpc.TestService", "WhenCallbackAnswered", Empty.Parser);

            // Wait with a zero timeout returns true only if the task is already complete, so the
            // call must mark itself open from within the synchronous reply.
            Assert.True(call.Initialize().Wait(TimeSpan.Zero));
        }

        /// <summary>
        /// Answers every stage in kind within Send.
        /// </summary>
        private sealed class ReplyingWriter : IChannelWriter
        {
            public ConnectionType ConnectionType => ConnectionType.Browser;

            public string Id => "replying";

            public void Send(RpcRequest request, Action<RpcResponse> replyReceived, Action<Exception> failed)
            {
                // The request's stream data is cloned so that setting Status changes only the
                // reply and leaves the request as it was.
                StreamData data = request.StreamData.Clone();
                data.Status = Status.Ok;
                // The reply carries the request's own Id, so it can be matched to the request it
                // answers.
                replyReceived(new RpcResponse {RequestId = request.Id, StreamData = data});
            }

            public void Dispose()
            {
            }
        }
    }
}
