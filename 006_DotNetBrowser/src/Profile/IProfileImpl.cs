/*
 * Internal view of a profile that adds to IProfile its IPC connection and owning engine, plus its
 * browser repository, downloads, extensions and media casting. It also has settable authentication
 * and file-access handlers. As an IRepositoryItem keyed by ProfileId it can be stored in a
 * repository, and it is auto-disposable with a Disposing event.
 */
using System;
using DotNetBrowser.Browser;
using DotNetBrowser.Downloads;
using DotNetBrowser.Engine;
using DotNetBrowser.Extensions;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Net.Events;
using DotNetBrowser.Net.Handlers;
using DotNetBrowser.Profile.Internal.Rpc;
using DotNetBrowser.Util;

namespace DotNetBrowser.Profile
{
    /// <summary>
    /// Internal representation of the <see cref="IProfile"/>.
    /// </summary>
    internal interface IProfileImpl : IProfile, IAutoDisposable, IRepositoryItem<ProfileId>
    {
        event EventHandler Disposing;

        event EventHandler<ConnectionTypeChangedEventArgs> ConnectionTypeChanged;

        IConnection Connection { get; }

        IEngineImpl Engine { get; }

        IRepository<BrowserId, IBrowserImpl> Browsers { get; }

        string UserAgent { get; }

        /// <summary>
        /// Unlike UserAgent, which is read-only here, AcceptLanguage can be set.
        /// </summary>
        string AcceptLanguage { get; set; }

        Downloads.Downloads Downloads { get; }

        IExtensionsImpl Extensions { get; }

        Cast.IMediaCastingImpl MediaCasting { get; }

        IHandler<AuthenticateParameters, AuthenticateResponse> AuthenticateHandler { get; set; }

        IHandler<CanAccessFileParameters, CanAccessFileResponse> CanAccessFileHandler { get; set; }
    }
}
