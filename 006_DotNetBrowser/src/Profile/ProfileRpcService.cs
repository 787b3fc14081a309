/*
 * Wraps one engine profile on the .NET side. Profile attributes such as name, path, user agent and
 * incognito flag are read by blocking remote calls keyed by the profile's id and are never cached.
 * The per-profile services, the download list and media casting are built once in the constructor
 * on the same connection and handed out from fields. The engine calls back into this object for
 * network changes, HTTP authentication and file-access checks, and the setters of the two handlers
 * switch their engine subscriptions on and off. Disposal tears down browsers first, then the
 * services, then the base state.
 */
using System;
using System.Threading.Tasks;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Mappers;
using DotNetBrowser.Cache;
using DotNetBrowser.Card;
using DotNetBrowser.Cast;
using DotNetBrowser.Cookies;
using DotNetBrowser.Downloads;
using DotNetBrowser.Engine;
using DotNetBrowser.Extensions;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Logging;
using DotNetBrowser.Net;
using DotNetBrowser.Net.Events;
using DotNetBrowser.Net.Handlers;
using DotNetBrowser.Net.Internal.Rpc;
using DotNetBrowser.Net.Proxy;
using DotNetBrowser.Passwords;
using DotNetBrowser.Permissions;
using DotNetBrowser.Plugins;
using DotNetBrowser.Profile.Internal.Rpc;
using DotNetBrowser.SpellCheck;
using DotNetBrowser.UserData;
using DotNetBrowser.Util;
using DotNetBrowser.Zoom;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Profile
{
    /// <summary>
    /// A profile of the engine. It builds the per-profile services on the engine's connection,
    /// keeps the browsers created in it and answers the profile's callbacks. Disposing it disposes
    /// its browsers and services.
    /// </summary>
    internal class ProfileRpcService : RpcServiceBase<IProfileCommands, IProfileCallbacks>, IProfileImpl,
                                       IProfileCallbacks
    {
        private readonly ProxyRpcService proxy;
        private readonly ProfilePreferencesRpcService preferences;
        private readonly HttpAuthCacheRpcService httpAuthCache;
        private readonly HttpCacheRpcService httpCache;
        private readonly PasswordStoreRpcService passwordStore;
        private readonly CreditCardStoreRpcService creditCardStore;
        private readonly UserDataProfileStoreRpcService userDataProfileStore;
        private readonly ZoomRpcService zoomLevels;
        private readonly SpellCheckRpcService spellChecker;
        private readonly PluginsRpcService plugins;
        private readonly ExtensionsRpcService extensions;
        private readonly NetworkRpcService network;
        private readonly CookieStoreRpcService cookieStore;
        private readonly PermissionsRpcService permissions;
        /// <summary>
        /// Browsers of this profile, keyed by browser id; this repository is disposed before any
        /// service in PerformDisposing.
        /// </summary>
        private readonly Repository<BrowserId, IBrowserImpl> browsers = new Repository<BrowserId, IBrowserImpl>();
        private readonly MediaCastingImpl mediaCasting;

        /// <summary>
        /// Null while no handler is set; the property setter keeps the engine's OnAuthenticate
        /// subscription in step with this field.
        /// </summary>
        private IHandler<AuthenticateParameters, AuthenticateResponse> authenticateHandler;
        private IHandler<CanAccessFileParameters, CanAccessFileResponse> canAccessFileHandler;

        public ProfileId Id { get; }

        public IEngineImpl Engine { get; }

        IEngine IProfile.Engine => Engine;

        IConnection IProfileImpl.Connection => Connection;

        public IRepository<BrowserId, IBrowserImpl> Browsers => browsers;

        /// <summary>
        /// Each read is a fresh blocking round trip to the engine, and nothing is stored, so
        /// reading Name twice makes two remote calls; the same holds for Path, IsDefault, Type and
        /// UserAgent.
        /// </summary>
        public string Name => Commands.Name(Id).WaitResult().Value;

        public string Path => Commands.Path(Id).WaitResult().Value;

        public bool IsDefault => Commands.IsDefault(Id).WaitResult().Value;

        /// <summary>
        /// A true IsIncognito reply maps to Incognito; any other reply reads as Regular.
        /// </summary>
        public ProfileType Type =>
            Commands.IsIncognito(Id).WaitResult().Value ? ProfileType.Incognito : ProfileType.Regular;

        public string UserAgent => Commands.GetUserAgent(Id).WaitResult().Value;

        public string AcceptLanguage
        {
            get => Commands.GetAcceptLanguage(Id).WaitResult().Value;
            // The setter blocks until the remote call's task completes, and the getter reads the
            // value back from the engine rather than from a local copy.
            set => Commands.SetAcceptLanguage(new SetAcceptLanguageRequest
            {
                ProfileId      = Id,
                AcceptLanguage = value
            }).WaitResult();
        }

        /// <summary>
        /// The engine's reply is turned into the public type by the ToUserAgentMetadata mapper on
        /// each read.
        /// </summary>
        public UserAgentMetadata UserAgentMetadata =>
            Commands.GetUserAgentMetadata(Id).WaitResult().ToUserAgentMetadata();

        public IProxy Proxy => proxy;

        public IProfilePreferences Preferences => preferences;

        public IHttpAuthCache HttpAuthCache => httpAuthCache;

        public IHttpCache HttpCache => httpCache;

        public IPasswordStore PasswordStore => passwordStore;

        public ICreditCardStore CreditCardStore => creditCardStore;

        public IUserDataProfileStore UserDataProfileStore => userDataProfileStore;

        public IZoomLevels ZoomLevels => zoomLevels;

        public global::DotNetBrowser.Downloads.Downloads Downloads { get; }

        IDownloads IProfile.Downloads => Downloads;

        public INetwork Network => network;

        public ICookieStore CookieStore => cookieStore;

        public IPermissions Permissions => permissions;

        public ISpellChecker SpellChecker => spellChecker;

        public IPlugins Plugins => plugins;

        public IExtensionsImpl Extensions => extensions;

        IExtensions IProfile.Extensions => Extensions;

        public IMediaCastingImpl MediaCasting => mediaCasting;

        IMediaCasting IProfile.MediaCasting => MediaCasting;

        public IHandler<AuthenticateParameters, AuthenticateResponse> AuthenticateHandler
        {
            get => authenticateHandler;
            set
            {
                authenticateHandler = value;
                // The engine asks only while a handler is set; otherwise it cancels by itself.
                Commands.OnAuthenticate.SubscriptionEnabled = value != null;
            }
        }

        public IHandler<CanAccessFileParameters, CanAccessFileResponse> CanAccessFileHandler
        {
            get => canAccessFileHandler;
            set
            {
                canAccessFileHandler = value;
                // Same pattern as AuthenticateHandler: assigning null turns the engine's
                // OnCanAccessFile callback off.
                Commands.OnCanAccessFile.SubscriptionEnabled = value != null;
            }
        }

        event EventHandler IProfileImpl.Disposing
        {
            add => Disposing += value;
            remove => Disposing -= value;
        }

        /// <summary>
        /// The engine reports network changes only while someone listens.
        /// </summary>
        public event EventHandler<ConnectionTypeChangedEventArgs> ConnectionTypeChanged
        {
            add
            {
                connectionTypeChanged += value;
                // The count rises by one for each added handler, so adding two handlers leaves it
                // two higher than before.
                Commands.WhenNetworkChanged.SubscriptionCount++;
            }
            remove
            {
                // Removal, and any change to the count, is left to Unsubscribe, which gets the
                // backing field by reference together with the handler.
                Commands.WhenNetworkChanged.Unsubscribe(ref connectionTypeChanged, value);
            }
        }

        /// <summary>
        /// Backing delegate for ConnectionTypeChanged; raised from WhenNetworkChanged and set to
        /// null on dispose.
        /// </summary>
        private event EventHandler<ConnectionTypeChangedEventArgs> connectionTypeChanged;

        /// <summary>
        /// Builds the default command and callback stubs for this profile's id on the given
        /// connection.
        /// </summary>
        public ProfileRpcService(IEngineImpl engine, ProfileId id, IConnection connection)
            : this(engine, id, connection, new ProfileCommands(connection, id), new ProfileCallbacks())
        {
        }

        public ProfileRpcService(IEngineImpl engine, ProfileId id, IConnection connection,
                                 IProfileCommands commands,
                                 IRpcCallbacksStub<IProfileCommands, IProfileCallbacks> callbacks)
            : base(connection, commands, callbacks)
        {
            Engine = engine;
            Id = id;
            // Every service receives this profile and the same connection.
            proxy = new ProxyRpcService(this, connection);
            preferences = new ProfilePreferencesRpcService(this, connection);
            httpAuthCache = new HttpAuthCacheRpcService(this, connection);
            httpCache = new HttpCacheRpcService(this, connection);
            passwordStore = new PasswordStoreRpcService(this, connection);
            creditCardStore = new CreditCardStoreRpcService(this, connection);
            userDataProfileStore = new UserDataProfileStoreRpcService(this, connection);
            zoomLevels = new ZoomRpcService(this, connection);
            spellChecker = new SpellCheckRpcService(this, connection);
            plugins = new PluginsRpcService(this, connection);
            extensions = new ExtensionsRpcService(this, connection);
            network = new NetworkRpcService(this, connection);
            cookieStore = new CookieStoreRpcService(this, connection);
            permissions = new PermissionsRpcService(this, connection);
            // Downloads is built from the profile alone, without the connection.
            Downloads = new global::DotNetBrowser.Downloads.Downloads(this);
            mediaCasting = new MediaCastingImpl(this, connection);

            // Set after every field is assigned; the callback methods below read Network and the
            // handler fields.
            Callbacks.Implementation = this;
        }

        /// <summary>
        /// Returns the remote call's task without waiting, unlike most members here, which block.
        /// </summary>
        public Task ClearAllData() => Commands.ClearAllBrowsingData(Id);

        /// <summary>
        /// Uses the engine's rendering mode when none is given.
        /// </summary>
        public IBrowser CreateBrowser() => CreateBrowser(Engine.RenderingMode);

        /// <summary>
        /// The engine creates the browser; the new browser loads about:blank before it is handed
        /// out, so it has a main frame from the start.
        /// </summary>
        public IBrowser CreateBrowser(RenderingMode renderingMode)
        {
            // Blocks until the engine returns the new browser's id; the options tie the browser to
            // this engine and this profile.
            var browserId = Commands.CreateBrowser(new BrowserOptions
            {
                EngineId      = Engine.Id,
                ProfileId     = Id,
                RenderingMode = renderingMode.ToRpc()
            }).WaitResult();
            return BrowserRpcService.Create(this, browserId, renderingMode, true);
        }

        public void WhenNetworkChanged(NetworkChanged request)
        {
            // Subscribers are invoked inside a task started by EventTaskFactory, not inline; with
            // no subscribers the delegate is null and the task does nothing.
            EventTaskFactory.StartNew(() => connectionTypeChanged?.Invoke(
                                          this, new ConnectionTypeChangedEventArgs(request.ConnectionType.ToPublic())));
        }

        public Authenticate.Types.Response OnAuthenticate(Authenticate.Types.Request request)
        {
            try
            {
                var parameters = new AuthenticateParameters(Network, request.Url, request.HostPort.Host.Value,
                                                            request.HostPort.Port, request.IsProxy, request.Scheme,
                                                            request.Realm);
                var response = AuthenticateHandler.Handle(parameters);
                // Credentials go back only for a non-null response with Continue status; a null
                // response or any other status falls through to Cancel below.
                if (response != null && response.Status == AuthenticationStatus.Continue)
                {
                    return new Authenticate.Types.Response
                    {
                        AuthenticateWith = new UserCredential
                        {
                            UserName = response.Username,
                            Password = response.Password
                        }
                    };
                }
            }
            catch (Exception e)
            {
                // A failing handler cancels the authentication.
                LoggerProvider.GetIpcLogger().Severe("Exception was thrown from the callback handler", e);
            }

            // Reached when the handler returns null, declines, or throws.
            return new Authenticate.Types.Response {Cancel = new Empty()};
        }

        public CanAccessFile.Types.Response OnCanAccessFile(CanAccessFile.Types.Request request)
        {
            try
            {
                var parameters = new CanAccessFileParameters(Network, request.AbsoluteFilePath.Value);
                var response = CanAccessFileHandler.Handle(parameters);
                // A null response allows access: null?.CanAccessFile is null, and ?? true turns it
                // into Can = true.
                return new CanAccessFile.Types.Response {Can = response?.CanAccessFile ?? true};
            }
            catch (Exception e)
            {
                LoggerProvider.GetIpcLogger().Severe("Exception was thrown from the callback handler", e);
            }

            // Only reached after an exception, so a failing handler also allows access.
            return new CanAccessFile.Types.Response {Can = true};
        }

        /// <summary>
        /// Browsers go first, as they depend on the profile's services.
        /// </summary>
        protected override void PerformDisposing()
        {
            browsers.Dispose();
            // After the browsers, the services go roughly in reverse of their construction order.
            Downloads.Dispose();
            mediaCasting.Dispose();
            permissions.Dispose();
            cookieStore.Dispose();
            network.Dispose();
            extensions.Dispose();
            plugins.Dispose();
            spellChecker.Dispose();
            zoomLevels.Dispose();
            userDataProfileStore.Dispose();
            creditCardStore.Dispose();
            passwordStore.Dispose();
            httpCache.Dispose();
            httpAuthCache.Dispose();
            preferences.Dispose();
            proxy.Dispose();
            // Drops network-change subscribers so this object no longer holds references to them.
            connectionTypeChanged = null;
            // Base cleanup runs last, after everything built on the connection has been disposed.
            base.PerformDisposing();
        }
    }
}
