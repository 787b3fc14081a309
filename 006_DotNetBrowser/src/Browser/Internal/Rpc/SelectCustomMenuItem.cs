using System;
using ProtoBuf;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf.Meta;

namespace DotNetBrowser.Browser.Internal.Rpc
{
	[ProtoContract]
	[System.CodeDom.Compiler.GeneratedCode("protogen", null)]
	internal class SelectCustomMenuItem : ProtoBuf.IExtensible, IRpcMessage, IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.BrowserId, SelectCustomMenuItem.Request, SelectCustomMenuItem.Response>
	{
				private IExtension __pbn__extensionData;
				IExtension IExtensible.GetExtensionObject(bool createIfMissing)
					=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[ProtoMember(1, Name = @"target")] internal global::DotNetBrowser.Internal.Rpc.BrowserId Target { get; set; }
		private DiscriminatedUnion32Object __pbn__stage;

		[ProtoMember(2, Name = @"subscribe")] internal bool Subscribe {
			get { return __pbn__stage.Is(2) ? __pbn__stage.Boolean : default(bool); }
			set { __pbn__stage = new DiscriminatedUnion32Object(2, value); }
		}
			internal bool ShouldSerializeSubscribe() => __pbn__stage.Is(2);
			internal void ResetSubscribe() => DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2);
				[ProtoMember(3)] internal Request request {
			get { return (Request)(__pbn__stage.Is(3) ? __pbn__stage.Object : default(Request)); }
			set { __pbn__stage = new DiscriminatedUnion32Object(3, value); }
		}
			internal bool ShouldSerializerequest() => __pbn__stage.Is(3);
			internal void Resetrequest() => DiscriminatedUnion32Object.Reset(ref __pbn__stage, 3);
				[ProtoMember(4)] internal Response response {
			get { return (Response)(__pbn__stage.Is(4) ? __pbn__stage.Object : default(Response)); }
			set { __pbn__stage = new DiscriminatedUnion32Object(4, value); }
		}
			internal bool ShouldSerializeresponse() => __pbn__stage.Is(4);
			internal void Resetresponse() => DiscriminatedUnion32Object.Reset(ref __pbn__stage, 4);
		[ProtoContract]
		[System.CodeDom.Compiler.GeneratedCode("protogen", null)]
		internal class Request : ProtoBuf.IExtensible, IRpcMessage
		{
						private IExtension __pbn__extensionData;
						IExtension IExtensible.GetExtensionObject(bool createIfMissing)
							=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

			[ProtoMember(1, Name = @"custom_menu_item_id")] internal int CustomMenuItemId { get; set; }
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
							return Equals((Request)obj);
			}
			private bool Equals(Request other) {
				if (!Equals(CustomMenuItemId, other.CustomMenuItemId)) {
					return false;
				}
				return true;
			}
			public override string ToString() {
				return "Request{"+  "CustomMenuItemId: " +CustomMenuItemId+ "; "+ "}";
			}
			public override int GetHashCode()
			{
				var hash = typeof(SelectCustomMenuItem.Request).GetHashCode();
				hash ^= CustomMenuItemId.GetHashCode();
				return hash;
			}

						public string FullMessageName => "rpc.Request";
			public static readonly Request DefaultInstance = new Request();

		}
		[ProtoContract]
		[System.CodeDom.Compiler.GeneratedCode("protogen", null)]
		internal class Response : ProtoBuf.IExtensible, IRpcMessage
		{
						private IExtension __pbn__extensionData;
						IExtension IExtensible.GetExtensionObject(bool createIfMissing)
							=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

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
							return Equals((Response)obj);
			}
			private bool Equals(Response other) {
				return true;
			}
			public override string ToString() {
				return "Response";
			}
			public override int GetHashCode()
			{
				var hash = typeof(SelectCustomMenuItem.Response).GetHashCode();
				return hash;
			}

						public string FullMessageName => "rpc.Response";
			public static readonly Response DefaultInstance = new Response();

		}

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
					return Equals((SelectCustomMenuItem)obj);
		}
		private bool Equals(SelectCustomMenuItem other) {
			if (!Equals(Target, other.Target)) { 
				return false;
			}
			if (!Equals(Subscribe, other.Subscribe)) {
				return false;
			}
			if (!Equals(request, other.request)) {
				return false;
			}
			if (!Equals(response, other.response)) {
				return false;
			}
			return true;
		}
		public override string ToString() {
			return "SelectCustomMenuItem{"+  "Target: " +Target+ "; Subscribe: " +Subscribe+ "; request: " +request+ "; response: " +response+ "; "+ "}";
		}
		public override int GetHashCode()
		{
			var hash = typeof(SelectCustomMenuItem).GetHashCode();
			if (Target != null) {
				hash ^= Target.GetHashCode();
			}
			hash ^= Subscribe.GetHashCode();
			if (request != null) {
				hash ^= request.GetHashCode();
			}
			if (response != null) {
				hash ^= response.GetHashCode();
			}
			return hash;
		}

				public string FullMessageName => "rpc.SelectCustomMenuItem";
						global::DotNetBrowser.Internal.Rpc.BrowserId IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.BrowserId, Request, Response>.Target
		{
			get => Target;
			set => Target = value;
		}
		bool IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.BrowserId, Request, Response>.Subscribe
		{
			get => Subscribe;
			set => Subscribe = value;
		}
		Request IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.BrowserId, Request, Response>.Request
		{
			get => request;
			set => request = value;
		}
		Response IRpcCallbackMessage<global::DotNetBrowser.Internal.Rpc.BrowserId, Request, Response>.Response
		{
			get => response;
			set => response = value;
		}
		public static readonly SelectCustomMenuItem DefaultInstance = new SelectCustomMenuItem();

	}
}
