/*
 * Names the cursor shapes a page can request, numbered from 1 with Pointer first, so 0 matches
 * none.
 */
namespace DotNetBrowser.Ui.Cursors
{
    /// <summary>
    ///     Cursor image type.
    /// </summary>
    public enum CursorType
    {
        Pointer = 1,
        Cross,
        Hand,
        IBeam,
        Wait,
        Help,
        /// <summary>
        /// Values follow declaration order, so EastResize is 7; the resize members run from single
        /// compass directions to two-way pairs.
        /// </summary>
        EastResize,
        NorthResize,
        NorthEastResize,
        NorthWestResize,
        SouthResize,
        SouthEastResize,
        SouthWestResize,
        WestResize,
        NorthSouthResize,
        EastWestResize,
        NorthEastSouthWestResize,
        NorthWestSouthEastResize,
        ColumnResize,
        RowResize,
        /// <summary>
        /// The panning members repeat the compass directions used for resizing.
        /// </summary>
        MiddlePanning,
        EastPanning,
        NorthPanning,
        NorthEastPanning,
        NorthWestPanning,
        SouthPanning,
        SouthEastPanning,
        SouthWestPanning,
        WestPanning,
        Move,
        VerticalText,
        Cell,
        ContextMenu,
        Alias,
        Progress,
        NoDrop,
        Copy,
        None,
        NotAllowed,
        ZoomIn,
        ZoomOut,
        Grab,
        Grabbing,
        MiddlePanningVertical,
        MiddlePanningHorizontal,
        /// <summary>
        /// Custom sits among the standard shapes, and the drag-and-drop members follow it.
        /// </summary>
        Custom,
        DndNone,
        DndMove,
        DndCopy,
        DndLink,
        EastWestNoResize,
        NorthSouthNoResize,
        NorthEastSouthWestNoResize,
        /// <summary>
        /// Implicit numbering makes this last member 54; adding members at the end keeps every
        /// earlier value.
        /// </summary>
        NorthWestSouthEastNoResize
    }
}
