namespace DotNetBrowser.Wpf.Input.Ime
{
    /// <summary>
    /// Mirrors the input-method candidate window layout; field order and types must match the
    /// native structure.
    /// </summary>
    internal struct CandidateForm
    {
        /// <summary>
        /// index of candidate form
        /// </summary>
        public uint dwIndex;

        /// <summary>
        /// candidate style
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
