using ProtoBuf;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf.Meta;

namespace DotNetBrowser.Browser.Internal.Rpc
{
	[ProtoContract]
	[System.CodeDom.Compiler.GeneratedCode("protogen", null)]
	internal class AddAccessibilityNodeRequest : ProtoBuf.IExtensible, IRpcMessage
	{
				private IExtension __pbn__extensionData;
				IExtension IExtensible.GetExtensionObject(bool createIfMissing)
					=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = @"browser_id")] internal global::DotNetBrowser.Internal.Rpc.BrowserId BrowserId { get; set; }
		[ProtoMember(2, Name = @"window_handle")] internal WindowHandle WindowHandle { get; set; }
				public override bool Equals(object obj)
		{
if (obj == null) { 
					return false; 
}
					if (ReferenceEquals(this, obj)) {
					return true;
}
					if (obj.GetType() != GetType()) {
					return false;
}
					return Equals((AddAccessibilityNodeRequest)obj);
		}
		private bool Equals(AddAccessibilityNodeRequest other) {
			if (!Equals(BrowserId, other.BrowserId)) { 
				return false;
			}
			if (!Equals(WindowHandle, other.WindowHandle)) {
				return false;
			}
			return true;
		}
		public override string ToString() {
			return "AddAccessibilityNodeRequest{"+  "BrowserId: " +BrowserId+ "; WindowHandle: " +WindowHandle+ "; "+ "}";
		}
		public override int GetHashCode()
		{
			var hash = typeof(AddAccessibilityNodeRequest).GetHashCode();
			if (BrowserId != null) {
				hash ^= BrowserId.GetHashCode();
			}
			if (WindowHandle != null) {
				hash ^= WindowHandle.GetHashCode();
			}
			return hash;
		}

				public string FullMessageName => "rpc.AddAccessibilityNodeRequest";
		public static readonly AddAccessibilityNodeRequest DefaultInstance = new AddAccessibilityNodeRequest();

	}
}
