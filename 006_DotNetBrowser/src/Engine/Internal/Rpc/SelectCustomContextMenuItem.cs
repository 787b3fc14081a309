/*
 * Defines a protobuf-net message for a callback exchange addressed to an engine that selects a
 * custom context menu item: a target plus one staged payload that is either a subscribe flag, a
 * request carrying the item id and active browser, or a response with no fields. The payload
 * members share one discriminated union, so setting one replaces the others and only the active
 * one is serialized. An explicit implementation of the callback interface forwards to these
 * members, and equality, hashing and text output compare every field.
 */
using ProtoBuf;

using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Engine.Internal.Rpc
{
	[ProtoContract]
	internal class SelectCustomContextMenuItem : IExtensible, IRpcMessage, IRpcCallbackMessage<EngineId, SelectCustomContextMenuItem.Request, SelectCustomContextMenuItem.Response>
	{
		[ProtoContract]
		internal class Request : IExtensible, IRpcMessage
		{
			private IExtension __pbn__extensionData;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

			/// <summary>
			/// Field numbers 1 and 2 form the wire contract; renumbering them stops existing
			/// encoded data from decoding into the same members.
			/// </summary>
			[ProtoMember(1, Name = @"custom_context_menu_item_id")]
			internal int CustomContextMenuItemId { get; set; }
			[ProtoMember(2, Name = @"active_browser_id")]
			internal BrowserId ActiveBrowserId { get; set; }

			public override bool Equals(object obj)
			{
				if (obj is null) return false;
				if (ReferenceEquals(this, obj)) return true;
				// Exact runtime type match is required, which also guarantees the private overload
				// gets a non-null Request.
				return obj.GetType() == GetType() && Equals((Request) obj);
			}

			private bool Equals(Request other)
			{
				// Static object.Equals is used here, so a null ActiveBrowserId on both sides
				// counts as equal.
				if (!Equals(CustomContextMenuItemId, other.CustomContextMenuItemId)) return false;
				if (!Equals(ActiveBrowserId, other.ActiveBrowserId)) return false;
				return true;
			}

			public override string ToString()
			{
				return "Request{" +
					"CustomContextMenuItemId: " + CustomContextMenuItemId + "; " +
					"ActiveBrowserId: " + ActiveBrowserId + "; " +
					        "}";
			}

			public override int GetHashCode()
			{
				// Type hash XORed with each member; a null ActiveBrowserId is skipped, matching
				// how Equals treats two nulls.
				int hash = typeof(Request).GetHashCode();
				hash = hash ^ CustomContextMenuItemId.GetHashCode();
				if (ActiveBrowserId != null) hash = hash ^ ActiveBrowserId.GetHashCode();
				return hash;
			}

			public string FullMessageName => "rpc.Request";

			public Request() {}
            public static readonly Request DefaultInstance = new Request();
		}
		
		/// <summary>
		/// Response has no fields, so its only meaning is being the active case of the outer union.
		/// </summary>
		[ProtoContract]
		internal class Response : IExtensible, IRpcMessage
		{
			private IExtension __pbn__extensionData;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

			public override bool Equals(object obj)
			{
				if (obj is null) return false;
				if (ReferenceEquals(this, obj)) return true;
				return obj.GetType() == GetType() && Equals((Response) obj);
			}

			private bool Equals(Response other)
			{
				// With no fields to compare, every Response equals every other; the public
				// overload has already ruled out other types.
				return true;
			}

			public override string ToString()
			{
				return "Response";
			}

			public override int GetHashCode()
			{
				// Hash depends only on the type, so all Response instances share one value,
				// consistent with their equality.
				int hash = typeof(Response).GetHashCode();
				return hash;
			}

			public string FullMessageName => "rpc.Response";

			public Response() {}
            public static readonly Response DefaultInstance = new Response();
		}

	    [ProtoMember(1, Name = @"target")]
	    internal EngineId Target { get; set; }
	    [ProtoMember(2, Name = @"subscribe")]
	    internal bool Subscribe
	    {
	    	// Yields false both for a stored false and when another case or none is active;
	    	// ShouldSerializeSubscribe distinguishes them.
	    	get => __pbn__stage.Is(2) ? __pbn__stage.Boolean : default(bool);
	    	set => __pbn__stage = new DiscriminatedUnion32Object(2, value);
	    }
	    /// <summary>
	    /// protobuf-net consults these ShouldSerialize methods before writing, so at most one of
	    /// fields 2, 3 and 4 appears in the output.
	    /// </summary>
	    internal bool ShouldSerializeSubscribe() => __pbn__stage.Is(2);
	    /// <summary>
	    /// Clears the union only if field 2 is currently active; otherwise nothing changes.
	    /// </summary>
	    internal void ResetSubscribe() => DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2);
	    [ProtoMember(3)]
	    internal Request request
	    {
	    	get => __pbn__stage.Is(3) ? (Request)__pbn__stage.Object : null;
	    	// Even a null value makes field 3 active, discarding any Subscribe or response held
	    	// before.
	    	set => __pbn__stage = new DiscriminatedUnion32Object(3, value);
	    }
	    internal bool ShouldSerializerequest() => __pbn__stage.Is(3);
	    internal void Resetrequest() => DiscriminatedUnion32Object.Reset(ref __pbn__stage, 3);
	    [ProtoMember(4)]
	    internal Response response
	    {
	    	get => __pbn__stage.Is(4) ? (Response)__pbn__stage.Object : null;
	    	set => __pbn__stage = new DiscriminatedUnion32Object(4, value);
	    }
	    internal bool ShouldSerializeresponse() => __pbn__stage.Is(4);
	    internal void Resetresponse() => DiscriminatedUnion32Object.Reset(ref __pbn__stage, 4);

	    private IExtension __pbn__extensionData;
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
			=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		/// <summary>
		/// Holds whichever of Subscribe, request or response was last set, tagged with its field
		/// number.
		/// </summary>
		private ProtoBuf.DiscriminatedUnion32Object __pbn__stage;

		public override bool Equals(object obj)
		{
			if (obj is null) return false;
			if (ReferenceEquals(this, obj)) return true;
			return obj.GetType() == GetType() && Equals((SelectCustomContextMenuItem) obj);
		}

		private bool Equals(SelectCustomContextMenuItem other)
		{
			if (!Equals(Target, other.Target)) return false;
			// Example: Subscribe stored as false versus no case set reads false, null, null in
			// both, so the instances compare equal although only one writes field 2.
			if (!Equals(Subscribe, other.Subscribe)) return false;
			if (!Equals(request, other.request)) return false;
			if (!Equals(response, other.response)) return false;
			return true;
		}

		public override string ToString()
		{
			return "SelectCustomContextMenuItem{" +
				"Target: " + Target + "; " +
				"Subscribe: " + Subscribe + "; " +
				"request: " + request + "; " +
				"response: " + response + "; " +
				        "}";
		}

		public override int GetHashCode()
		{
			// Null members are skipped; Subscribe always contributes, even when it only reads
			// false because no case is active.
			int hash = typeof(SelectCustomContextMenuItem).GetHashCode();
			if (Target != null) hash = hash ^ Target.GetHashCode();
			hash = hash ^ Subscribe.GetHashCode();
			if (request != null) hash = hash ^ request.GetHashCode();
			if (response != null) hash = hash ^ response.GetHashCode();
			return hash;
		}

		public string FullMessageName => "rpc.SelectCustomContextMenuItem";

		/// <summary>
		/// Explicit members forward to the properties, so setting any one through the interface
		/// also replaces the other payload cases.
		/// </summary>
		EngineId IRpcCallbackMessage<EngineId, Request, Response>.Target
		{
			get => Target;
			set => Target = value;
		}

		bool IRpcCallbackMessage<EngineId, Request, Response>.Subscribe
		{
			get => Subscribe;
			set => Subscribe = value;
		}

		Request IRpcCallbackMessage<EngineId, Request, Response>.Request
		{
			get => request;
			set => request = value;
		}

		Response IRpcCallbackMessage<EngineId, Request, Response>.Response
		{
			get => response;
			set => response = value;
		}

		public SelectCustomContextMenuItem() {}
        public static readonly SelectCustomContextMenuItem DefaultInstance = new SelectCustomContextMenuItem();
	}
}
