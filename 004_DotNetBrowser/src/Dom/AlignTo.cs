namespace DotNetBrowser.Dom
{
    /// An enumeration specifying where element will be scrolled.
    public enum AlignTo
    {
        /// Scroll to top of element.
        Top = 0,

        /// Scroll to bottom of element.
        Bottom = 1
    }
}
