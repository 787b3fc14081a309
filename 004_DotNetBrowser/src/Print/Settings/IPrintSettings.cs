namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    ///     General printing settings.
    /// </summary>
    public interface IPrintSettings
    {
        /// <summary>
        ///     Applies all settings to the system printer.
        /// </summary>
        void Apply();
    }
}
