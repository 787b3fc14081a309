/*
 * Protobuf enum giving mouse buttons the wire numbers 0–7, with each attribute keeping the schema
 * name for JSON.
 */
namespace DotNetBrowser.Ui.Internal.Rpc
{
	internal enum MouseButton {
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("MOUSE_BUTTON_UNSPECIFIED")]
		Unspecified = 0,
		/// <summary>
		/// NoButton (1) is a value a sender sets on purpose, unlike Unspecified (0), which is also
		/// what an unset field reads as.
		/// </summary>
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("NO_BUTTON")]
		NoButton = 1,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("PRIMARY")]
		Primary = 2,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("MIDDLE")]
		Middle = 3,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("SECONDARY")]
		Secondary = 4,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("BACK")]
		Back = 5,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("FORWARD")]
		Forward = 6,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("ERASER")]
		Eraser = 7,
	}
}
