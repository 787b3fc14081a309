using DotNetBrowser.Handlers;
using DotNetBrowser.Input.DragAndDrop.Handlers;

namespace DotNetBrowser.Input.DragAndDrop
{
    /// <summary>
    /// Allows manipulating the drag and drop functionality.
    /// </summary>
    public interface IDragAndDrop : IAutoDisposable
    {
        /// <summary>
        /// Customizes the drop action.
        /// </summary>
        IHandler<DropParameters> DropHandler { get; set; }

        /// <summary>
        /// Indicated whether this drag and drop feature is enabled or disabled.
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// Customizes the enter drag action.
        /// </summary>
        IHandler<EnterDragParameters> EnterDragHandler { get; set; }
    }
}
