using DotNetBrowser.Browser;
using DotNetBrowser.Engine.Events;
using DotNetBrowser.Media;
using DotNetBrowser.Profile;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Represents the engine – a main entry point for Browser Library that internally 
    /// holds memory, process and resource management.
    /// </summary>
    public interface IEngine : IAutoDisposable<EngineDisposedEventArgs>
    {
        /// <summary>
        /// Provides the engine's media devices.
        /// </summary>
        IMediaDevices MediaDevices { get; }

        /// <summary>
        /// The Engine Options used to initialize this engine.
        /// </summary>
        EngineOptions Options { get; }

        /// <summary>
        /// Provides the manager allowing to create profiles for this engine.
        /// </summary>
        IProfiles Profiles { get; }

        /// <summary>
        /// Gets and sets the Theme used by the browsed web content.
        /// </summary>
        Theme Theme { get; set; }

        /// <summary>
        /// Provides access to the Widevine API. Returns <see langword="null"/> if Widevine is not supported.
        /// </summary>
        IWidevine Widevine { get; }

        /// <summary>
        /// Creates a <see cref="IBrowser"/>.
        /// </summary>
        /// <returns>A new <see cref="IBrowser"/> instance.</returns>
        /// <exception cref="EngineDisposedException">An <see cref="IEngine"/> instance was disposed.</exception>
        IBrowser CreateBrowser();
    }
}
