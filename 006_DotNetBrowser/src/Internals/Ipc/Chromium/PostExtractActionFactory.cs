namespace DotNetBrowser.Internals.Ipc.Chromium
{
    using DotNetBrowser.Chromium;
    using DotNetBrowser.Engine;
    using DotNetBrowser.Os;

    /// <summary>
    /// Factory for <see cref="PostExtractAction"/>.
    /// </summary>
    internal static class PostExtractActionFactory
    {
        /// <summary>
        /// Creates <see cref="PostExtractAction"/> for current operating system.
        /// </summary>
        /// <param name="options">Engine options to be used with
        /// the <see cref="IEngine"/>.</param>
        /// <returns><see cref="PostExtractAction"/> for current operating system.</returns>
        public static PostExtractAction CreateAction(EngineOptions options)
        {
            // Only Linux and macOS get an action that changes file permissions.
            PostExtractAction action;
            switch (Platforms.Current)
            {
                case Platform linux when linux.IsLinux():
                    action = new PostExtractActionLinux(options);
                    break;
                case Platform mac when mac.IsMac():
                    action = new PostExtractActionMac(options);
                    break;
                // Windows and any unrecognised platform fall through to the base action, whose
                // Perform does nothing, so callers can always call Perform without checking the
                // platform.
                case Platform.Windows:
                default:
                    action = new PostExtractAction();
                    break;
            }

            return action;
        }
    }
}
