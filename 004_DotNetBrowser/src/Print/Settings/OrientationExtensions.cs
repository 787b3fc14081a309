namespace DotNetBrowser.Print.Settings
{
    /// <summary>
    /// Contains extension methods for print settings using <see cref="IOrientation{TPrintSettings}"/> parameter.
    /// </summary>
    public static class OrientationExtensions
    {
        /// <summary>
        /// Sets the page orientation - landscape or portrait.
        /// </summary>
        public static TPrintSettings SetOrientation<TPrintSettings>(
            this IOrientation<TPrintSettings> obj,
            Orientation orientation)
            where TPrintSettings : class, IPrintSettings
        {
            // This only stores the orientation. The return value is the same object cast to
            // TPrintSettings, or null if it is not one.
            obj.Orientation = orientation;

            return obj as TPrintSettings;
        }
    }
}
