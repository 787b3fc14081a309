using System.Threading.Tasks;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// The Widevine API.
    /// </summary>
    public interface IWidevine
    {
        /// <summary>
        /// An <see cref="IEngine"/> this Widevine API belongs to.
        /// </summary>
        IEngine Engine { get; }

        /// <summary>
        /// Indicates whether Widevine has been activated.
        /// </summary>
        bool IsActivated { get; }

        /// <summary>
        /// Activates Widevine.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">
        /// Thrown if Widevine is not supported in current environment.
        /// </exception>
        Task<WidevineActivationStatus> Activate();
    }
}
