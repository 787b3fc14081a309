/*
 * Holds the single MIME type string used for custom drag-and-drop types.
 */
namespace DotNetBrowser.Input.DragAndDrop
{
    internal static class CustomTypeMimeType
    {
        public const string Value = "application/x-chromium-custom-types";
    }
}
