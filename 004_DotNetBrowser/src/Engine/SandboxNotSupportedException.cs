namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Thrown when the current environment does not support process sandboxing.
    /// </summary>
    public sealed class SandboxNotSupportedException : EngineInitializationException
    {
        private const string DefaultMessage =
            "The current environment does not support creating processes within a new user namespace. As a result, " +
            "Chromium cannot be launched in sandbox mode. See: " +
            "https://vendor.example/dotnetbrowser/docs/guides/gs/chromium/#sandbox";

        /// <summary>
        /// The constructor is internal and always uses the fixed sandbox message.
        /// </summary>
        internal SandboxNotSupportedException() : base(DefaultMessage)
        {
        }
    }
}
