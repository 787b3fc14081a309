namespace DotNetBrowser.Capture {
    /// <summary>
    /// Specifies the type of capture sources.
    /// </summary>
    public enum SourceType {

        /// <summary>
        /// Indicates the capture source is a display at the operating system level.
        /// </summary>
        Screen = 1,

        /// <summary>
        /// Indicates the capture source is an application window at the operating system level.
        /// </summary>
        ApplicationWindow = 2,

        /// <summary>
        /// Indicates the capture source is a specific <see cref="Browser"/> instance.
        /// </summary>
        /// <remarks>
        /// This source is always capturable.
        /// </remarks>
        Browser = 3
    }
}
