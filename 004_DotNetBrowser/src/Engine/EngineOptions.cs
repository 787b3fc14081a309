using DotNetBrowser.Browser;
using DotNetBrowser.Net;
using DotNetBrowser.Ui;
using System.Collections.Generic;
using DotNetBrowser.Handlers;
using DotNetBrowser.Net.Handlers;
using DotNetBrowser.SpellCheck;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// The immutable configuration for the engine.
    /// </summary>
    public class EngineOptions
    {
        /// <summary>
        /// Gets the configuration that is used to extract the Chromium binaries.
        /// </summary>
        public BinariesExtractionOptions BinariesExtractionOptions { get; private set; }

        /// <summary>
        /// Gets the Chromium binaries directory.
        /// </summary>
        public string ChromiumDirectory { get; internal set; }

        /// <summary>
        /// Gets the custom Chromium switches.
        /// </summary>
        public IEnumerable<string> ChromiumSwitches { get; internal set; }

        /// <summary>
        /// Gets the directory to store the crash dumps.
        /// </summary>
        public string CrashDumpDirectory { get; internal set; }

        /// <summary>
        /// Gets the maximum size of the disk cache.
        /// </summary>
        public long DiskCacheSize { get; private set; }

        /// <summary>
        /// Gets the Google API key.
        /// </summary>
        public string GoogleApiKey { get; private set; }

        /// <summary>
        /// Gets the Id of the Google OAuth 2.0 client.
        /// </summary>
        public string GoogleDefaultClientId { get; private set; }

        /// <summary>
        /// Gets the secret of the Google OAuth 2.0 client.
        /// </summary>
        public string GoogleDefaultClientSecret { get; private set; }

        /// <summary>
        /// Indicates whether media autoplay is enabled.
        /// </summary>
        public bool IsAutoplayEnabled { get; private set; }

        /// <summary>
        /// Indicates whether DNS over HTTPS should be disabled.
        /// </summary>
        public bool IsDnsOverHttpsDisabled { get; private set; }

        /// <summary>
        /// Indicates whether the resources loaded via the {@code file} scheme should be
        /// accessible from other files.
        /// </summary>
        public bool IsFileAccessFromFilesAllowed { get; private set; }

        /// <summary>
        /// Indicates whether the engine is enabled with disabled GPU hardware
        /// accelerators.
        /// </summary>
        public bool IsGpuDisabled { get; private set; }

        /// <summary>
        /// Indicates whether incognito mode is enabled.
        /// </summary>
        public bool IsIncognitoEnabled { get; private set; }

        /// <summary>
        /// Indicates whether the media router is enabled.
        /// </summary>
        public bool IsMediaRoutingEnabled { get; internal set; }

        /// <summary>
        /// Indicates whether the DotNetBrowser is configured to use
        /// the native keyboard layout.
        /// </summary>
        public bool IsNativeKeyboardInputEnabled { get; internal set; }

        /// <summary>
        /// Gets the value indicating whether the engine is enabled without
        /// Chromium's sandbox.
        /// </summary>
        public bool IsSandboxDisabled { get; internal set; }

        /// <summary>
        /// Gets the value indicating whether the engine is enabled without
        /// touch menus.
        /// </summary>
        public bool IsTouchMenuDisabled { get; internal set; }


        /// <summary>
        /// Indicates whether the web security is disabled.
        /// </summary>
        public bool IsWebSecurityDisabled { get; private set; }

        /// <summary>
        /// Gets the <see cref="Ui.Language"/> to set UI and spellchecker language.
        /// </summary>
        public Language Language { get; internal set; }

        /// <summary>
        /// The License Key.
        /// </summary>
        public string LicenseKey { get; internal set; }

        /// <summary>
        /// Gets the value indicating the password store that used
        /// to store the saved passwords.
        /// </summary>
        public PasswordStore PasswordStore { get; private set; }

        /// <summary>
        /// Gets the enabled <see cref="ProprietaryFeatures"/>.
        /// </summary>
        public ProprietaryFeatures ProprietaryFeatures { get; private set; }

        /// <summary>
        /// Gets remote debugging port. If it's 0, then remote debugging is disabled.
        /// </summary>
        public uint RemoteDebuggingPort { get; internal set; }

        /// <summary>
        /// Gets the rendering mode.
        /// </summary>
        /// <remarks>
        /// This option can be changed using DotNetBrowser License.
        /// <see cref="P:Browser.Options.IGpuSettings.RenderingMode">GpuSettings</see>
        /// can be used for each <see cref="IBrowser"/>.
        /// </remarks>
        public RenderingMode RenderingMode { get; internal set; }

        /// <summary>
        /// Gets the schemes registered for the Browser Engine.
        /// </summary>
        public IReadOnlyDictionary<Scheme, IHandler<InterceptRequestParameters, InterceptRequestResponse>>
            Schemes { get; private set; }

        /// <summary>
        /// Gets the value for User-Agent header. If the value is <see cref="string.Empty"/>,
        /// the default value will be used.
        /// </summary>
        public string UserAgent { get; internal set; }

        /// <summary>
        /// Gets the <see cref="UserAgentMetadata"/> data that is reported by
        /// <see cref="IUserAgentDataBrands.GetValues"/>
        /// and <see cref="IUserAgentDataBrands.GetHighEntropyValues"/>.
        /// </summary>
        public UserAgentMetadata UserAgentMetadata { get; private set; }

        /// <summary>
        /// Gets the directory that the Engine should use to store user data.
        /// </summary>
        public string UserDataDirectory { get; internal set; }

        /// <summary>
        /// This property is internal and is not set by Build, so it keeps its default until library
        /// code assigns it.
        /// </summary>
        internal string ChromiumProcessName { get; set; }

        /// <summary>
        /// Checks if certain <see cref="ProprietaryFeatures"/> are enabled.
        /// </summary>
        /// <returns>
        /// <b>true</b> if any of the given features is enabled, <b>false</b> otherwise.
        /// </returns>
        public bool IsProprietaryFeatureEnabled(ProprietaryFeatures proprietaryFeatures)
        {
            // The features are flags, so the result is true when any one of the given bits is set.
            // For example, asking for A|B while only B is enabled returns true.
            return (ProprietaryFeatures & proprietaryFeatures) != 0;
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        internal EngineOptions()
        {
        }

        /// <summary>
        /// Builder class for <see cref="EngineOptions"/>.
        /// </summary>
        public class Builder
        {
            /// <summary>
            /// Scheme handlers are collected here, and Build passes this same dictionary to the
            /// options instead of a copy.
            /// </summary>
            private readonly SchemeDictionary schemes = new SchemeDictionary();

            /// <summary>
            /// Build passes this same set to the options, so adding switches to the builder after
            /// Build still changes the options that were built.
            /// </summary>
            public HashSet<string> ChromiumSwitches { get; } = new HashSet<string>();

            /// <summary>
            /// Indicates whether media autoplay should be enabled.
            /// </summary>
            public bool AutoplayEnabled { get; set; }

            /// <summary>
            /// Gets or sets the <see cref="BinariesExtractionOptions"/>.
            /// </summary>
            public BinariesExtractionOptions BinariesExtractionOptions { get; set; }

            /// <summary>
            /// This starts as empty rather than null, and the setter below ignores null, so
            /// ChromiumDirectory never returns null.
            /// </summary>
            private string chromiumDirectory = string.Empty;

            /// <summary>
            /// Gets or sets the Chromium binaries directory.
            /// </summary>
            public string ChromiumDirectory
            {
                get => chromiumDirectory;
                // Assigning null keeps the previous value instead of clearing it.
                set => chromiumDirectory = value ?? chromiumDirectory;
            }

            /// <summary>
            /// Gets or sets the directory to store the crash dumps.
            /// </summary>
            public string CrashDumpDirectory { get; set; }

            /// <summary>
            /// Gets or sets the maximum size of the disk cache.
            /// </summary>
            public long DiskCacheSize { get; set; }

            /// <summary>
            /// Indicates whether DNS over HTTPS should be disabled.
            /// By default DNS over HTTPS is enabled.
            /// </summary>
            public bool DnsOverHttpsDisabled { get; set; }

            /// <summary>
            /// Indicates whether the resources loaded via the {@code file} scheme should be
            /// accessible from other files.
            /// </summary>
            public bool FileAccessFromFilesAllowed { get; set; }

            /// <summary>
            /// Gets or sets the Google API key.
            /// </summary>
            public string GoogleApiKey { get; set; }

            /// <summary>
            /// Gets or sets the Id of the Google OAuth 2.0 client.
            /// </summary>
            public string GoogleDefaultClientId { get; set; }

            /// <summary>
            /// Gets or sets the secret of the Google OAuth 2.0 client.
            /// </summary>
            public string GoogleDefaultClientSecret { get; set; }

            /// <summary>
            /// Indicates whether engine should run with disabled GPU hardware
            /// accelerators.
            /// </summary>
            public bool GpuDisabled { get; set; }

            /// <summary>
            /// Indicates whether to enable incognito mode or not.
            /// </summary>
            public bool IncognitoEnabled { get; set; }

            /// <summary>
            /// Gets or sets the <see cref="Ui.Language"/> to set UI and spellchecker language.
            /// </summary>
            public Language Language { get; set; }

            /// <summary>
            /// Gets or sets the License Key.
            /// </summary>
            public string LicenseKey { get; set; }

            /// <summary>
            /// Indicates whether the media router should be enabled.
            /// </summary>
            public bool MediaRoutingEnabled { get; set; }

            /// <summary>
            /// Gets or sets whether DotNetBrowser should be configured to use
            /// the native keyboard layout.
            /// </summary>
            public bool NativeKeyboardInputEnabled { get; set; }

            /// <summary>
            /// Gets or sets the value indicating the password store that should used
            /// to store the saved passwords.
            /// </summary>
            public PasswordStore PasswordStore { get; set; }

            /// <summary>
            /// Gets or sets the value specifying
            /// the <see cref="DotNetBrowser.ProprietaryFeatures"/> that should be enabled.
            /// </summary>
            public ProprietaryFeatures ProprietaryFeatures { get; set; }

            /// <summary>
            /// Gets or sets remote debugging port. If the value is 0 (out of range),
            /// then remote debugging is not enabled.
            /// </summary>
            public uint RemoteDebuggingPort { get; set; }

            /// <summary>
            /// Gets or sets the rendering mode.
            /// </summary>
            /// <remarks>
            /// This option can be changed with DotNetBrowser License.
            /// <see cref="P:Browser.Options.IGpuSettings.RenderingMode">GpuSettings</see>
            /// can be used for each <see cref="IBrowser"/>.
            /// </remarks>
            public RenderingMode RenderingMode { get; set; } = RenderingMode.OffScreen;

            /// <summary>
            /// Indicates whether engine should run without Chromium's sandbox.
            /// </summary>
            /// <remarks>
            /// It is not recommended to disable Chromium's sandbox.
            /// </remarks>
            public bool SandboxDisabled { get; set; }

            /// <summary>
            /// Gets the schemes that will be registered for the loaders.
            /// By default, the engine supports only the protocols specified in <see cref="Scheme"/>.
            /// However, registering a value in the dictionary for a key not belonging to
            /// one of the <see cref="Scheme"/> constants will register such protocol for use.
            /// The corresponding <see cref="IHandler{TParameters,TResponse}"/> instance will be used to
            /// intercept any requests having the corresponding URL.
            /// </summary>
            public IDictionary<Scheme, IHandler<InterceptRequestParameters, InterceptRequestResponse>> Schemes
            {
                // The getter exposes the live dictionary, so callers register schemes by adding
                // entries to it.
                get { return schemes; }
            }

            /// <summary>
            /// Indicates whether the engine is enabled without the touch menu.
            /// </summary>
            public bool TouchMenuDisabled { get; set; }

            /// <summary>
            /// This starts as empty, and per the doc an empty value means the default User-Agent is
            /// used.
            /// </summary>
            private string userAgent = string.Empty;

            /// <summary>
            /// Gets or sets the value of the <b>User-Agent</b> header. If the value is <see langword="null"/>
            /// or empty, the default value will be used.
            /// </summary>
            public string UserAgent
            {
                get => userAgent;
                // Assigning null is ignored, so the value stays non-null and an empty string
                // remains the way to request the default.
                set => userAgent = value ?? userAgent;
            }

            /// <summary>
            /// Gets or sets the <see cref="UserAgentMetadata"/> data that is reported by
            /// <see cref="IUserAgentDataBrands.GetValues"/>
            /// and <see cref="IUserAgentDataBrands.GetHighEntropyValues"/>.
            /// </summary>
            public UserAgentMetadata UserAgentMetadata { get; set; }

            /// <summary>
            /// Gets or sets the directory that the Engine should use to store user data.
            /// </summary>
            public string UserDataDirectory { get; set; }

            /// <summary>
            /// Indicates whether the web security should be disabled or not.
            /// </summary>
            public bool WebSecurityDisabled { get; set; }

            /// <summary>
            /// Creates a new immutable instance of <see cref="EngineOptions"/>
            /// </summary>
            public EngineOptions Build()
            {
                // Every builder value is copied here once. Value-type settings are fixed from this
                // point, but ChromiumSwitches and Schemes are shared references, so later changes
                // to the builder still reach them.
                return new EngineOptions
                {
                    ChromiumDirectory = ChromiumDirectory,
                    ChromiumSwitches = ChromiumSwitches,
                    CrashDumpDirectory = CrashDumpDirectory,
                    UserAgent = UserAgent,
                    Language = Language,
                    RemoteDebuggingPort = RemoteDebuggingPort,
                    RenderingMode = RenderingMode,
                    IsMediaRoutingEnabled = MediaRoutingEnabled,
                    IsSandboxDisabled = SandboxDisabled,
                    IsTouchMenuDisabled = TouchMenuDisabled,
                    IsWebSecurityDisabled = WebSecurityDisabled,
                    IsFileAccessFromFilesAllowed = FileAccessFromFilesAllowed,
                    IsAutoplayEnabled = AutoplayEnabled,
                    IsGpuDisabled = GpuDisabled,
                    IsNativeKeyboardInputEnabled = NativeKeyboardInputEnabled,
                    IsDnsOverHttpsDisabled = DnsOverHttpsDisabled,
                    PasswordStore = PasswordStore,
                    IsIncognitoEnabled = IncognitoEnabled,
                    DiskCacheSize = DiskCacheSize,
                    UserDataDirectory = UserDataDirectory,
                    UserAgentMetadata = UserAgentMetadata,
                    LicenseKey = LicenseKey,
                    GoogleApiKey = GoogleApiKey,
                    GoogleDefaultClientId = GoogleDefaultClientId,
                    GoogleDefaultClientSecret = GoogleDefaultClientSecret,
                    ProprietaryFeatures = ProprietaryFeatures,
                    BinariesExtractionOptions = BinariesExtractionOptions,
                    Schemes = schemes
                };
            }
        }
    }
}
