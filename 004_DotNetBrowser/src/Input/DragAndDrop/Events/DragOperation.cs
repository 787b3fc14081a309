using System;

namespace DotNetBrowser.Input.DragAndDrop.Events
{
    /// <summary>
    /// Allowed operations during drag and drop.
    /// </summary>
    [Flags]
    public enum DragOperation
    {
        /// <summary>
        /// Represents the operation where no drag-and-drop is allowed or does not exist.
        /// </summary>
        None = 0x1,
        
        /// <summary>
        /// Respresents the operation where the data being dragged is copied from the drag source to the drag target.
        /// </summary>
        Copy = 0x2,
        
        /// <summary>
        /// Represents the operation where the data being dragged is linked from the drag source to the drag target.
        /// </summary>
        Link = 0x40,
        
        /// <summary>
        /// Represents a generic, unknown drag operation.
        /// </summary>
        Generic = 0x4,
        
        /// <summary>
        /// Represents the private operation, where a custom action is performed between the drag source and the drag target.
        /// </summary>
        Private = 0x8,
        
        /// <summary>
        /// Represents the operation where the data being dragged is moved from the drag source to the drag target.
        /// </summary>
        Move = 0x10,
        
        /// <summary>
        /// Represents the operation where the data being dragged is deleted from the drag source.
        /// </summary>
        Delete = 0x20,
        
        /// <summary>
        /// None has the value 0x1 and is not part of All. Every value is the engine's bit for that
        /// operation, so flag tests do not overlap. All therefore works out to 0x7E.
        /// </summary>
        All = Copy | Link | Generic | Private | Move | Delete,
    }
}
