/*
 * Adds the allowed operations, which keep the enum's default value until set.
 */
namespace DotNetBrowser.Input.DragAndDrop.Events
{
    internal sealed class DraggedOverEventArgs : DragDropEventArgs, IDraggedOverEventArgs
    {
        public DragOperation AllowedOperations { get; set; }
    }
}
