using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Net.Internal.Rpc;
using DotNetBrowser.Util;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Net
{
    /// <summary>
    /// The servers the engine may use integrated authentication with, and those it may delegate
    /// credentials to, read and written in the engine on every access.
    /// </summary>
    internal class HttpAuthPreferences : RpcServiceBase<IHttpAuthPreferencesCommands, IHttpAuthPreferencesCallbacks>,
                                         IHttpAuthPreferences, IHttpAuthPreferencesCallbacks
    {
        public string DelegateWhiteList
        {
            get => Commands.GetDelegateWhitelist(new Empty()).WaitResult().Value;
            set => Commands.SetDelegateWhitelist(new StringValue {Value = value ?? string.Empty}).WaitResult();
        }

        public string ServerWhiteList
        {
            get => Commands.GetServerWhitelist(new Empty()).WaitResult().Value;
            set => Commands.SetServerWhitelist(new StringValue {Value = value ?? string.Empty}).WaitResult();
        }

        public HttpAuthPreferences(IConnection connection)
            : base(connection, new HttpAuthPreferencesCommands(connection, null), new HttpAuthPreferencesCallbacks())
        {
            Callbacks.Implementation = this;
        }
    }
}
