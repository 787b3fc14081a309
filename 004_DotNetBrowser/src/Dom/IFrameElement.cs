namespace DotNetBrowser.Dom
{
    /// Represents the HTML `<iframe>` element and exposes specific properties and methods (beyond the IElement interface
    /// it also has available to it by inheritance).
    public interface IFrameElement : IElement
    {
        /// Gets the document of the nested browser context associated with this iframe element.
        IDocument ContentDocument { get; }
    }
}
