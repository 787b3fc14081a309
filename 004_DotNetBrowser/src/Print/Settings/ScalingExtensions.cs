namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    /// Contains methods to modify print settings using <see cref="IScaling{TPrintSettings}"/> parameter.
    /// </summary>
    public static class ScalingExtensions
    {
        /// <summary>
        /// Sets scaling.
        /// </summary>
        public static TPrintSettings SetScaling<TPrintSettings>(
            this IScaling<TPrintSettings> obj,
            Scaling scaling)
            where TPrintSettings : class, IPrintSettings
        {
            // The Scaling object is stored by reference. Its own range was already checked in
            // Scaling.Custom.
            obj.Scaling = scaling;

            return obj as TPrintSettings;
        }
    }
}
