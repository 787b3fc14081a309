/*
 * Defines the cursor kinds exchanged over the RPC layer, where each member's integer value is what
 * Protocol Buffers puts on the wire and each OriginalName attribute gives the name that
 * Google.Protobuf reflection uses for the value in text or JSON form. The values run without gaps
 * from 0 to 54, so renumbering or reusing a value changes what existing messages decode to; new
 * members belong at the end with fresh numbers.
 */
using pbr = global::Google.Protobuf.Reflection;

#region Enums
namespace DotNetBrowser.Ui.Internal.Rpc {
    /// <summary>
    /// An enum representing cursor types.
    /// </summary>
    internal enum CursorType {
        /// <summary>
        /// Zero is the value a proto3 enum field reads as when it was never set, so Unspecified
        /// stands for "no cursor given" rather than a real cursor shape.
        /// </summary>
        [pbr::OriginalName("CURSOR_TYPE_UNSPECIFIED")] Unspecified = 0,
        [pbr::OriginalName("POINTER")] Pointer = 1,
        [pbr::OriginalName("CROSS")] Cross = 2,
        [pbr::OriginalName("HAND")] Hand = 3,
        [pbr::OriginalName("I_BEAM")] IBeam = 4,
        [pbr::OriginalName("WAIT")] Wait = 5,
        [pbr::OriginalName("HELP")] Help = 6,
        [pbr::OriginalName("EAST_RESIZE")] EastResize = 7,
        [pbr::OriginalName("NORTH_RESIZE")] NorthResize = 8,
        [pbr::OriginalName("NORTH_EAST_RESIZE")] NorthEastResize = 9,
        [pbr::OriginalName("NORTH_WEST_RESIZE")] NorthWestResize = 10,
        [pbr::OriginalName("SOUTH_RESIZE")] SouthResize = 11,
        [pbr::OriginalName("SOUTH_EAST_RESIZE")] SouthEastResize = 12,
        [pbr::OriginalName("SOUTH_WEST_RESIZE")] SouthWestResize = 13,
        [pbr::OriginalName("WEST_RESIZE")] WestResize = 14,
        [pbr::OriginalName("NORTH_SOUTH_RESIZE")] NorthSouthResize = 15,
        [pbr::OriginalName("EAST_WEST_RESIZE")] EastWestResize = 16,
        [pbr::OriginalName("NORTH_EAST_SOUTH_WEST_RESIZE")] NorthEastSouthWestResize = 17,
        [pbr::OriginalName("NORTH_WEST_SOUTH_EAST_RESIZE")] NorthWestSouthEastResize = 18,
        [pbr::OriginalName("COLUMN_RESIZE")] ColumnResize = 19,
        [pbr::OriginalName("ROW_RESIZE")] RowResize = 20,
        [pbr::OriginalName("MIDDLE_PANNING")] MiddlePanning = 21,
        [pbr::OriginalName("EAST_PANNING")] EastPanning = 22,
        [pbr::OriginalName("NORTH_PANNING")] NorthPanning = 23,
        [pbr::OriginalName("NORTH_EAST_PANNING")] NorthEastPanning = 24,
        [pbr::OriginalName("NORTH_WEST_PANNING")] NorthWestPanning = 25,
        [pbr::OriginalName("SOUTH_PANNING")] SouthPanning = 26,
        [pbr::OriginalName("SOUTH_EAST_PANNING")] SouthEastPanning = 27,
        [pbr::OriginalName("SOUTH_WEST_PANNING")] SouthWestPanning = 28,
        [pbr::OriginalName("WEST_PANNING")] WestPanning = 29,
        [pbr::OriginalName("MOVE")] Move = 30,
        [pbr::OriginalName("VERTICAL_TEXT")] VerticalText = 31,
        [pbr::OriginalName("CELL")] Cell = 32,
        [pbr::OriginalName("CONTEXT_MENU")] ContextMenu = 33,
        [pbr::OriginalName("ALIAS")] Alias = 34,
        [pbr::OriginalName("PROGRESS")] Progress = 35,
        [pbr::OriginalName("NO_DROP")] NoDrop = 36,
        [pbr::OriginalName("COPY")] Copy = 37,
        /// <summary>
        /// None (38) is a real cursor value, separate from Unspecified (0); a message carrying None
        /// was set on purpose.
        /// </summary>
        [pbr::OriginalName("NONE")] None = 38,
        [pbr::OriginalName("NOT_ALLOWED")] NotAllowed = 39,
        [pbr::OriginalName("ZOOM_IN")] ZoomIn = 40,
        [pbr::OriginalName("ZOOM_OUT")] ZoomOut = 41,
        [pbr::OriginalName("GRAB")] Grab = 42,
        [pbr::OriginalName("GRABBING")] Grabbing = 43,
        /// <summary>
        /// These two panning values sit at 44 and 45, apart from MiddlePanning at 21, because they
        /// come after it in the numbering; the numeric order does not follow the grouping by kind.
        /// </summary>
        [pbr::OriginalName("MIDDLE_PANNING_VERTICAL")] MiddlePanningVertical = 44,
        [pbr::OriginalName("MIDDLE_PANNING_HORIZONTAL")] MiddlePanningHorizontal = 45,
        /// <summary>
        /// Custom names a cursor kind on its own; nothing in this enum carries an image or other
        /// data for it.
        /// </summary>
        [pbr::OriginalName("CUSTOM")] Custom = 46,
        /// <summary>
        /// The four Dnd values (47 to 50) form a separate group from the plain Move, Copy, Alias
        /// and NoDrop values earlier in the list, so a mapping that handles one group does not
        /// cover the other.
        /// </summary>
        [pbr::OriginalName("DND_NONE")] DndNone = 47,
        [pbr::OriginalName("DND_MOVE")] DndMove = 48,
        [pbr::OriginalName("DND_COPY")] DndCopy = 49,
        [pbr::OriginalName("DND_LINK")] DndLink = 50,
        /// <summary>
        /// The NoResize values (51 to 54) are separate members from the matching Resize values (7
        /// to 18), not flags combined with them.
        /// </summary>
        [pbr::OriginalName("EAST_WEST_NO_RESIZE")] EastWestNoResize = 51,
        [pbr::OriginalName("NORTH_SOUTH_NO_RESIZE")] NorthSouthNoResize = 52,
        [pbr::OriginalName("NORTH_EAST_SOUTH_WEST_NO_RESIZE")] NorthEastSouthWestNoResize = 53,
        [pbr::OriginalName("NORTH_WEST_SOUTH_EAST_NO_RESIZE")] NorthWestSouthEastNoResize = 54,
    }

}
#endregion
