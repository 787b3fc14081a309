namespace DotNetBrowser.Wpf.Input.Ime
{
    /// <summary>
    /// Mirrors the input-method composition window layout; keep field order and types as they are.
    /// </summary>
    internal struct CompositionForm
    {
        /// <summary>
        /// style of composition form
        /// </summary>
        public uint dwStyle;

        /// <summary>
        /// current position
        /// </summary>
        public ImePoint ptCurrentPos;

        /// <summary>
        /// constraint rectangle
        /// </summary>
        public ImeRect rcArea;
    }
}
