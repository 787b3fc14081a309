/*
 * Protobuf enum giving capture source kinds the wire numbers 0–3; zero is what an unset proto3
 * field reads as, and each attribute keeps the schema name used in JSON.
 */
namespace DotNetBrowser.capture.Internal.Rpc
{
	internal enum CaptureSourceType {
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("CAPTURE_SOURCE_TYPE_UNSPECIFIED")]
		Unspecified = 0,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("SCREEN")]
		Screen = 1,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("APPLICATION_WINDOW")]
		ApplicationWindow = 2,
		[global::Google.Protobuf.Reflection.OriginalNameAttribute("BROWSER")]
		Browser = 3,
	}
}
