/*
 * Exposes one browser's settings as properties, each of which makes one blocking call to the
 * engine through Commands. Every request carries this browser's id, and nothing is cached on this
 * side, so each read is a fresh round trip. Boolean settings share the Bool helper. Colours, font
 * sizes, enums and fonts are converted to and from their RPC messages. The DefaultFonts object
 * created in the constructor calls back into the internal GetFontList, GetFont and SetFont
 * methods.
 */
using System.Collections.Generic;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Ui;
using DotNetBrowser.Util;
using DotNetBrowser.Validation;
using Rpc = DotNetBrowser.Ui.Internal.Rpc;

namespace DotNetBrowser.Browser
{
    /// <summary>
    /// The browser's settings, kept by the engine. Every getter asks the engine, and every setter
    /// waits until the engine has applied the value.
    /// </summary>
    internal class BrowserSettingsRpcService : RpcServiceBase<IBrowserSettingsCommands, IBrowserSettingsCallbacks>,
        IBrowserSettings, IBrowserSettingsCallbacks
    {
        /// <summary>
        /// Supplies the id that is sent with every request and with every setting message.
        /// </summary>
        private readonly IBrowserImpl browser;

        /// <summary>
        /// Convenience constructor: it builds the commands stub for this browser's id with a null
        /// third argument and a new callbacks stub. The second constructor accepts both stubs from
        /// the caller.
        /// </summary>
        public BrowserSettingsRpcService(IBrowserImpl browser, IConnection connection)
            : this(browser, connection, new BrowserSettingsCommands(connection, browser.Id, null),
                new BrowserSettingsCallbacks())
        {
        }

        public BrowserSettingsRpcService(IBrowserImpl browser, IConnection connection, IBrowserSettingsCommands commands,
                                         IRpcCallbacksStub<IBrowserSettingsCommands, IBrowserSettingsCallbacks> callbacks)
            : base(connection, commands, callbacks, true)
        {
            this.browser = browser;
            // Created once and kept for the lifetime of the service; it holds a reference back to
            // this service for its font calls.
            DefaultFonts = new DefaultFonts(this);
            Callbacks.Implementation = this;
        }

        public bool AllowJavaScriptAccessClipboard
        {
            // WaitResult blocks the calling thread until the engine replies. The value is read
            // anew on every access, so two reads can differ if the setting changed in between.
            get => Commands.IsAllowJavaScriptAccessClipboard(browser.Id).WaitResult().Value;
            // Bool(value) wraps the flag together with this browser's id; the setter returns only
            // after the call completes.
            set => Commands.SetAllowJavaScriptAccessClipboard(Bool(value)).WaitResult();
        }

        public bool AllowLoadingImagesAutomatically
        {
            get => Commands.IsAllowLoadingImagesAutomatically(browser.Id).WaitResult().Value;
            set => Commands.SetAllowLoadingImagesAutomatically(Bool(value)).WaitResult();
        }

        public bool AllowRunningInsecureContent
        {
            get => Commands.IsAllowRunningInsecureContent(browser.Id).WaitResult().Value;
            set => Commands.SetAllowRunningInsecureContent(Bool(value)).WaitResult();
        }

        public bool AllowScriptsToCloseWindows
        {
            get => Commands.IsAllowScriptsToCloseWindows(browser.Id).WaitResult().Value;
            set => Commands.SetAllowScriptsToCloseWindows(Bool(value)).WaitResult();
        }

        public Color DefaultBackgroundColor
        {
            // The engine's colour message is converted to a public Color on every read.
            get => Commands.GetDefaultBackgroundColor(browser.Id).WaitResult().ToColor();
            set
            {
                // The null check runs before any call, so a rejected value sends nothing to the
                // engine.
                Validations.Object.NotNull(value, nameof(value));
                Commands.SetDefaultBackgroundColor(new ColorSetting
                {
                    BrowserId = browser.Id,
                    Value = value.ToColorRpc()
                }).WaitResult();
            }
        }

        public string DefaultEncoding
        {
            get => Commands.GetDefaultEncoding(browser.Id).WaitResult().Value;
            set
            {
                // Validation comes first, so if it throws, no request reaches the engine.
                Validations.String.NotNullOrWhitespace(value, nameof(value));
                Commands.SetDefaultEncoding(new StringSetting { BrowserId = browser.Id, Value = value }).WaitResult();
            }
        }

        public FontSize DefaultFontSize
        {
            // Wraps the engine's raw pixel value in a FontSize. The setter sends value.Value back
            // inside a FontSizeInPixels message.
            get => new FontSize(Commands.GetDefaultFontSize(browser.Id).WaitResult().Value);
            set
            {
                Validations.Object.NotNull(value, nameof(value));
                Commands.SetDefaultFontSize(new DefaultFontSizeSetting
                {
                    BrowserId = browser.Id,
                    Value = new Rpc.FontSizeInPixels { Value = value.Value }
                }).WaitResult();
            }
        }

        public IDefaultFonts DefaultFonts { get; }

        public bool ImagesEnabled
        {
            get => Commands.IsImagesEnabled(browser.Id).WaitResult().Value;
            set => Commands.SetImagesEnabled(Bool(value)).WaitResult();
        }

        public bool JavaScriptEnabled
        {
            get => Commands.IsJavaScriptEnabled(browser.Id).WaitResult().Value;
            set => Commands.SetJavaScriptEnabled(Bool(value)).WaitResult();
        }

        public bool LocalStorageEnabled
        {
            get => Commands.IsLocalStorageEnabled(browser.Id).WaitResult().Value;
            set => Commands.SetLocalStorageEnabled(Bool(value)).WaitResult();
        }

        public bool OverscrollHistoryNavigationEnabled
        {
            get => Commands.IsOverscrollHistoryNavigationEnabled(browser.Id).WaitResult().Value;
            set => Commands.SetOverscrollHistoryNavigationEnabled(Bool(value)).WaitResult();
        }

        public bool PluginsEnabled
        {
            get => Commands.IsPluginsEnabled(browser.Id).WaitResult().Value;
            set => Commands.SetPluginsEnabled(Bool(value)).WaitResult();
        }

        /// <summary>
        /// The public enums have the engine's numbers.
        /// </summary>
        public PreferredColorScheme PreferredColorScheme
        {
            get => (PreferredColorScheme) Commands.GetPreferredColorScheme(browser.Id).WaitResult().Value;
            // The cast converts by number both ways, so a number the target enum does not name
            // passes through unchanged.
            set => Commands.SetPreferredColorScheme(new PreferredColorSchemeSetting
            {
                BrowserId = browser.Id,
                Value = (Internal.Rpc.PreferredColorScheme) value
            }).WaitResult();
        }

        public bool ScrollbarsHidden
        {
            // The public ScrollbarsHidden property is backed by the engine's HideScrollbars
            // commands.
            get => Commands.IsHideScrollbars(browser.Id).WaitResult().Value;
            set => Commands.SetHideScrollbars(Bool(value)).WaitResult();
        }

        public bool TransparentBackgroundEnabled
        {
            // The getter and the setter use differently named commands for the same setting:
            // IsBackgroundTransparent and SetTransparentBackground.
            get => Commands.IsBackgroundTransparent(browser.Id).WaitResult().Value;
            set => Commands.SetTransparentBackground(Bool(value)).WaitResult();
        }

        public WebRtcIpHandlingPolicy WebRtcIpHandlingPolicy
        {
            // Converted by number, the same way as PreferredColorScheme.
            get => (WebRtcIpHandlingPolicy) Commands.GetWebRtcIpHandlingPolicy(browser.Id).WaitResult().Value;
            set => Commands.SetWebRtcIpHandlingPolicy(new WebRtcIpHandlingPolicySetting
            {
                BrowserId = browser.Id,
                Value = (Internal.Rpc.WebRtcIpHandlingPolicy) value
            }).WaitResult();
        }

        /// <summary>
        /// Backs DefaultFonts.Available. Every call fetches and converts a new list.
        /// </summary>
        internal IReadOnlyList<Font> GetFontList() =>
            Commands.GetFontList(browser.Id).WaitResult().Fonts.ToFonts();

        /// <summary>
        /// The family argument chooses which generic family's current font the engine returns.
        /// </summary>
        internal Font GetFont(Rpc.FontFamily family) =>
            Commands.GetFont(new FontFamilySetting { BrowserId = browser.Id, FontFamily = family }).WaitResult().ToFont();

        internal void SetFont(Rpc.FontFamily family, Font font)
        {
            Validations.Object.NotNull(font, nameof(font));
            // Only font.Name is sent, so the engine receives no other data from the Font object.
            Commands.SetFont(new FontSetting { BrowserId = browser.Id, FontFamily = family, Value = font.Name })
                    .WaitResult();
        }

        /// <summary>
        /// Builds the message every boolean setter sends: this browser's id plus the new value.
        /// </summary>
        private BoolSetting Bool(bool value) => new BoolSetting { BrowserId = browser.Id, Value = value };
    }
}
