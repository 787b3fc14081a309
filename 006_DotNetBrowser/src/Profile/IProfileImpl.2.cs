/*
 * Extends the public profile with what the library needs internally: its engine, user agent,
 * accept-language, IPC connection, extensions, browsers, media casting and downloads, plus
 * settable authentication and file-access handlers. It is auto-disposable, is an item in a
 * repository keyed by ProfileId, and raises ConnectionTypeChanged and Disposing events.
 */
using System;
using DotNetBrowser.Browser;
using DotNetBrowser.Cast;
using DotNetBrowser.Engine;
using DotNetBrowser.Extensions;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Net.Events;
using DotNetBrowser.Net.Handlers;
using DotNetBrowser.Util;

namespace DotNetBrowser.Profile
{
    internal interface IProfileImpl : IProfile, IAutoDisposable, IRepositoryItem<ProfileId>
    {
        /// <summary>
        /// The new modifier hides the inherited Engine member and returns the internal IEngineImpl
        /// type instead.
        /// </summary>
        new IEngineImpl Engine { get; }

        string UserAgent { get; }

        string AcceptLanguage { get; set; }

        IConnection Connection { get; }

        IExtensionsImpl Extensions { get; }

        IRepository<BrowserId, IBrowserImpl> Browsers { get; }

        IHandler<AuthenticateParameters, AuthenticateResponse> AuthenticateHandler { get; set; }

        IHandler<CanAccessFileParameters, CanAccessFileResponse> CanAccessFileHandler { get; set; }
        
        IMediaCastingImpl MediaCasting { get; }

        DotNetBrowser.Downloads.Downloads Downloads { get; }

        event EventHandler<ConnectionTypeChangedEventArgs> ConnectionTypeChanged;

        event EventHandler Disposing;
    }
}
