namespace DotNetBrowser.Extensions.Events
{
    /// <summary>
    /// Raised when an extension was updated.
    /// </summary>
    public sealed class ExtensionUpdatedEventArgs : ExtensionEventArgs
    {
        /// <summary>
        /// This type is a marker subclass for the update notification.
        /// </summary>
        internal ExtensionUpdatedEventArgs(IExtension extension) : base(extension)
        {
        }
    }
}
