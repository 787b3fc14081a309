namespace DotNetBrowser.Extensions.Events
{
    /// <summary>
    /// Raised when an extension was installed globally.
    /// </summary>
    public sealed class ExtensionInstalledEventArgs : ExtensionEventArgs
    {
        /// <summary>
        /// This type adds nothing to its base and exists so that handlers can tell an install apart
        /// by its type.
        /// </summary>
        internal ExtensionInstalledEventArgs(IExtension extension) : base(extension)
        {
        }
    }
}
