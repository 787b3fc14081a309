/*
 * Lists the kinds of context menu entries as a protobuf enum. An unset field decodes to zero,
 * which is Unspecified, and the numbers must stay fixed for the wire.
 */
#region Designer generated code
#pragma warning disable 0105, 0219, 0414, 0168, 1591
namespace DotNetBrowser.Menu.Internal {
    internal enum ContextMenuItemType {
        [global::Google.Protobuf.Reflection.OriginalName("CONTEXT_MENU_ITEM_TYPE_UNSPECIFIED")] Unspecified = 0,
        [global::Google.Protobuf.Reflection.OriginalName("ITEM")] Item = 1,
        [global::Google.Protobuf.Reflection.OriginalName("CHECKABLE_ITEM")] CheckableItem = 2,
        [global::Google.Protobuf.Reflection.OriginalName("SUB_MENU")] SubMenu = 3,
        [global::Google.Protobuf.Reflection.OriginalName("SEPARATOR")] Separator = 4,
    }
    #endregion Designer generated code
}
