namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Determines the type of rendering, which is used by the engine and its browsers.
    /// </summary>
    public enum RenderingMode
    {
        /// <summary>
        /// Enables browser for hardware accelerated rendering.
        /// </summary>
        HardwareAccelerated = 1,

        /// <summary>
        /// Enables off-screen rendering for browser.
        /// </summary>
        OffScreen
    }
}
