/*
 * Public face of a request job that answers an intercepted request. Every member forwards to the
 * internal IUrlRequestJobImpl, which holds the closed and disposed state and the Disposed event.
 * Write, WriteAsync, Complete and Fail pass straight through, so any checks on state or call order
 * happen in that implementation, not here.
 */
using System;
using System.Threading.Tasks;
using DotNetBrowser.Net.Handlers;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Net
{
    public sealed class UrlRequestJob : IAutoDisposable
    {
        public bool IsClosed => RequestJob.IsClosed;

        public UrlRequest UrlRequest
        {
            get;
        }

        internal IUrlRequestJobImpl RequestJob
        {
            get;
        }

        public bool IsDisposed => RequestJob.IsDisposed;

        public event EventHandler Disposed
        {
            // Subscriptions are stored on the inner job, not on this wrapper.
            add => RequestJob.Disposed += value;
            remove => RequestJob.Disposed -= value;
        }

        public void Complete()
        {
            RequestJob.Complete();
        }

        public void Fail()
        {
            RequestJob.Fail();
        }

        public void Write(byte[] data) => RequestJob.Write(data);
        public void Write(byte[] data, int offset, int count) => RequestJob.Write(data, offset, count);

        public Task WriteAsync(byte[] data) => RequestJob.WriteAsync(data);
        public Task WriteAsync(byte[] data, int offset, int count) => RequestJob.WriteAsync(data, offset, count);

        internal UrlRequestJob(UrlRequest urlRequest, IUrlRequestJobImpl urlRequestJob)
        {
            UrlRequest = urlRequest;
            RequestJob = urlRequestJob;
        }
    }
}
