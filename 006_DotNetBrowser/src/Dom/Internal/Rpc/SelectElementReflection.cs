/*
 * Builds the protobuf descriptor for the select-element RPC messages once, on first use of the
 * class, and exposes it through Descriptor. The static constructor decodes an embedded serialized
 * descriptor and resolves it against the descriptors of the files it imports. It then links three
 * request message classes to that descriptor through their parsers and property names.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Dom.Internal.Rpc
{
	/// <summary>Holder for reflection information generated from dom/select_element.proto</summary>
	internal static class SelectElementReflection
	{
		#region Descriptor
		/// <summary>File descriptor for dom/select_element.proto</summary>
		public static FileDescriptor Descriptor =>
			descriptor;
		/// <summary>
		/// Set only in the static constructor, which the runtime runs before Descriptor is first
		/// read, so callers never see it unset.
		/// </summary>
		private static FileDescriptor descriptor;
		static SelectElementReflection()
		{
			// The Base64 text holds a serialized descriptor and is handed to the protobuf runtime
			// as raw bytes, so any edit to it changes or breaks the resulting schema.
			var data = System.Convert.FromBase64String(
				"Chhkb20vc2VsZWN0X2VsZW1lbnQucHJvdG8SB3JwYy5kb20aG2dvb2dsZS9w" + 
				"cm90b2J1Zi9lbXB0eS5wcm90bxoeZ29vZ2xlL3Byb3RvYnVmL3dyYXBwZXJz" + 
				"LnByb3RvGhdycGMvZG9tL25vZGVfaW5mby5wcm90bxoVcnBjL2lkZW50aWZp" + 
				"ZXJzLnByb3RvIlwKElNldE11bHRpcGxlUmVxdWVzdBIaCghmcmFtZV9pZBgB" + 
				"IAEoCzIILkZyYW1lSWQSGAoHbm9kZV9pZBgCIAEoCzIHLk5vZGVJZBIQCght" + 
				"dWx0aXBsZRgDIAEoCCJJChFHZXRPcHRpb25zUmVxdWVzdBIaCghmcmFtZV9p" + 
				"ZBgBIAEoCzIILkZyYW1lSWQSGAoHbm9kZV9pZBgCIAEoCzIHLk5vZGVJZCJJ" + 
				"ChFJc011bHRpcGxlUmVxdWVzdBIaCghmcmFtZV9pZBgBIAEoCzIILkZyYW1l" + 
				"SWQSGAoHbm9kZV9pZBgCIAEoCzIHLk5vZGVJZDLaAQoNU2VsZWN0RWxlbWVu" + 
				"dBI/CgpHZXRPcHRpb25zEhoucnBjLmRvbS5HZXRPcHRpb25zUmVxdWVzdBoV" + 
				"LnJwYy5kb20uTm9kZUluZm9MaXN0EkQKCklzTXVsdGlwbGUSGi5ycGMuZG9t" + 
				"LklzTXVsdGlwbGVSZXF1ZXN0GhouZ29vZ2xlLnByb3RvYnVmLkJvb2xWYWx1" + 
				"ZRJCCgtTZXRNdWx0aXBsZRIbLnJwYy5kb20uU2V0TXVsdGlwbGVSZXF1ZXN0" + 
				"GhYuZ29vZ2xlLnByb3RvYnVmLkVtcHR5Qn8KJmNvbS50ZWFtZGV2Lmp4YnJv" + 
				"d3Nlci5kb20uaW50ZXJuYWwucnBjQhJTZWxlY3RFbGVtZW50UHJvdG+qAh5E" + 
				"b3ROZXRCcm93c2VyLkRvbS5JbnRlcm5hbC5ScGOSAwkIAsI+BBADGACS5BoS" + 
				"U2VsZWN0RWxlbWVudFByb3RvYghlZGl0aW9uc3DpB3oiZ29vZ2xlL3Byb3Rv" + 
				"YnVmL2NwcF9mZWF0dXJlcy5wcm90b3oRcnBjL29wdGlvbnMucHJvdG8=");
			// Reading each dependency's Descriptor runs that class's own initializer first. The
			// array must cover every file the data imports. Each property-name array must follow
			// its message's field order, because the runtime pairs names with fields by position
			// when it builds accessors.
			descriptor = FileDescriptor.FromGeneratedCode(data,
				new FileDescriptor[] { Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, DotNetBrowser.Dom.Internal.Rpc.NodeInfoReflection.Descriptor, DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, },
				new GeneratedClrTypeInfo(null, null, new GeneratedClrTypeInfo[] {
					new GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.SetMultipleRequest), global::DotNetBrowser.Dom.Internal.Rpc.SetMultipleRequest.Parser, new[]{ "FrameId", "NodeId", "Multiple" }, null, null, null, null),
					new GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.GetOptionsRequest), global::DotNetBrowser.Dom.Internal.Rpc.GetOptionsRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null),
					new GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Dom.Internal.Rpc.IsMultipleRequest), global::DotNetBrowser.Dom.Internal.Rpc.IsMultipleRequest.Parser, new[]{ "FrameId", "NodeId" }, null, null, null, null)
				}));
		}
		#endregion
	}
}
