/*
 * Acts as the RPC endpoint for creating URL request jobs, sending commands bound to a profile id
 * and receiving callbacks on this same object. CreateJob turns a request and its options into an
 * RPC message, blocks until the other side returns a job id, and wraps that id in a job service on
 * the same connection.
 */
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Net.Handlers;
using DotNetBrowser.Net.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Net
{
    internal class UrlRequestJobFactoryRpcService
        : RpcServiceBase<IUrlRequestJobFactoryCommands, IUrlRequestJobFactoryCallbacks>,
            IUrlRequestJobFactoryCallbacks
    {
        /// <summary>
        /// Binds the commands to the network's profile id and starts with a new callbacks stub.
        /// </summary>
        public UrlRequestJobFactoryRpcService(
            IConnection connection, 
            INetworkImpl network
        ) : this(
            connection,
            new UrlRequestJobFactoryCommands(
                connection, 
                network.Profile.Id,
                null
            ),
            new UrlRequestJobFactoryCallbacks()
        )
        {
            
        }
        
        public UrlRequestJobFactoryRpcService(
            IConnection connection,
            IUrlRequestJobFactoryCommands commands,
            IRpcCallbacksStub<IUrlRequestJobFactoryCommands, IUrlRequestJobFactoryCallbacks>
                callbacks
        ) : base(connection, commands, callbacks, true)
        {
            // Makes this instance the handler that the callbacks stub forwards to.
            Callbacks.Implementation = this;
        }
        
        public UrlRequestJobRpcService CreateJob(UrlRequest request, Handlers.UrlRequestJobOptions? options)
        {
           	// Null options are replaced with a default options object before conversion.
           	options ??= new Handlers.UrlRequestJobOptions();
            
            // WaitResult makes this call synchronous: the caller waits for the returned job id.
            var id = Commands.CreateUrlRequestJob(
                    options.ToUrlRequestJobOptionsRpc(request))
                .WaitResult();
             
             return new UrlRequestJobRpcService(id, Connection);
        }
    }
}
