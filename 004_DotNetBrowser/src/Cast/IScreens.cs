namespace DotNetBrowser.Cast
{
    using System.Collections.Generic;

    /// <summary>
    /// Screens available for screen casting.
    /// </summary>
    public interface IScreens
    {
        /// The list of all available screens.
        IReadOnlyList<Screen> All { get; }

        /// The default screen or <code>null</code> if there is no screen.
        Screen DefaultScreen { get; }
    }
}
