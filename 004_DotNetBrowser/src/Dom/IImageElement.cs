namespace DotNetBrowser.Dom
{
    using DotNetBrowser.Ui;

    /// Represents the HTML `<img>` element and exposes specific properties and methods (beyond the IElement interface it
    /// also has available to it by inheritance).
    public interface IImageElement : IElement
    {
        /// Gets the a bitmap that represents the contents of the HTML element.
        Bitmap Contents { get; }
    }
}
