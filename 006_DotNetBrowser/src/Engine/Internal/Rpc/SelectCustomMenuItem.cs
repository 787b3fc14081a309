/*
 * Defines a protobuf-net message for a callback exchange addressed to an engine that selects a
 * custom menu item: a target plus one staged payload that is a subscribe flag, a request with the
 * item id and active browser, or an empty response. Subscribe, request and response are stored in
 * one discriminated union, so only the most recently assigned of them holds a value and is
 * serialized. The callback interface is implemented explicitly over these members, and Equals,
 * GetHashCode and ToString work on every field.
 */
using ProtoBuf;

using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Engine.Internal.Rpc
{
	[ProtoContract]
	internal class SelectCustomMenuItem : IExtensible, IRpcMessage, IRpcCallbackMessage<EngineId, SelectCustomMenuItem.Request, SelectCustomMenuItem.Response>
	{
		[ProtoContract]
		internal class Request : IExtensible, IRpcMessage
		{
			private IExtension __pbn__extensionData;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

			/// <summary>
			/// Renumbering fields 1 or 2 breaks decoding of data written with the current numbers.
			/// </summary>
			[ProtoMember(1, Name = @"custom_menu_item_id")]
			internal int CustomMenuItemId { get; set; }
			[ProtoMember(2, Name = @"active_browser_id")]
			internal BrowserId ActiveBrowserId { get; set; }

			public override bool Equals(object obj)
			{
				if (obj is null) return false;
				if (ReferenceEquals(this, obj)) return true;
				// Needs the exact same runtime type, so the cast into the private overload always
				// yields a non-null Request.
				return obj.GetType() == GetType() && Equals((Request) obj);
			}

			private bool Equals(Request other)
			{
				// Static object.Equals compares the boxed values; for ActiveBrowserId two nulls
				// are equal.
				if (!Equals(CustomMenuItemId, other.CustomMenuItemId)) return false;
				if (!Equals(ActiveBrowserId, other.ActiveBrowserId)) return false;
				return true;
			}

			public override string ToString()
			{
				return "Request{" +
					"CustomMenuItemId: " + CustomMenuItemId + "; " +
					"ActiveBrowserId: " + ActiveBrowserId + "; " +
					        "}";
			}

			public override int GetHashCode()
			{
				// XOR of the type hash with each member; a null ActiveBrowserId contributes
				// nothing.
				int hash = typeof(Request).GetHashCode();
				hash = hash ^ CustomMenuItemId.GetHashCode();
				if (ActiveBrowserId != null) hash = hash ^ ActiveBrowserId.GetHashCode();
				return hash;
			}

			public string FullMessageName => "rpc.Request";

			public Request() {}
            public static readonly Request DefaultInstance = new Request();
		}
		
		/// <summary>
		/// Response has no fields; it only signals the reply stage through the union.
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
				// All Response instances are equal since there is nothing to compare.
				return true;
			}

			public override string ToString()
			{
				return "Response";
			}

			public override int GetHashCode()
			{
				// Hash depends only on the type, so every Response hashes the same, matching
				// Equals.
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
	    	// Gives false both for a stored false and when Subscribe is not the active case;
	    	// ShouldSerializeSubscribe separates them.
	    	get => __pbn__stage.Is(2) ? __pbn__stage.Boolean : default(bool);
	    	set => __pbn__stage = new DiscriminatedUnion32Object(2, value);
	    }
	    /// <summary>
	    /// protobuf-net writes a member only when its ShouldSerialize method returns true, so at
	    /// most one of fields 2, 3 and 4 is written.
	    /// </summary>
	    internal bool ShouldSerializeSubscribe() => __pbn__stage.Is(2);
	    /// <summary>
	    /// Clears the union only while field 2 is active.
	    /// </summary>
	    internal void ResetSubscribe() => DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2);
	    [ProtoMember(3)]
	    internal Request request
	    {
	    	get => __pbn__stage.Is(3) ? (Request)__pbn__stage.Object : null;
	    	// Assigning null still makes field 3 the active case, dropping any Subscribe or
	    	// response.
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
		/// Shared storage for Subscribe, request and response, tagged with the active field number.
		/// </summary>
		private ProtoBuf.DiscriminatedUnion32Object __pbn__stage;

		public override bool Equals(object obj)
		{
			if (obj is null) return false;
			if (ReferenceEquals(this, obj)) return true;
			return obj.GetType() == GetType() && Equals((SelectCustomMenuItem) obj);
		}

		private bool Equals(SelectCustomMenuItem other)
		{
			if (!Equals(Target, other.Target)) return false;
			if (!Equals(Subscribe, other.Subscribe)) return false;
			if (!Equals(request, other.request)) return false;
			// Example: request assigned null versus no case set both read false, null, null, so
			// the two compare equal although the union cases differ.
			if (!Equals(response, other.response)) return false;
			return true;
		}

		public override string ToString()
		{
			return "SelectCustomMenuItem{" +
				"Target: " + Target + "; " +
				"Subscribe: " + Subscribe + "; " +
				"request: " + request + "; " +
				"response: " + response + "; " +
				        "}";
		}

		/// <summary>
		/// Subscribe always enters the hash; null Target, request or response are skipped.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = typeof(SelectCustomMenuItem).GetHashCode();
			if (Target != null) hash = hash ^ Target.GetHashCode();
			hash = hash ^ Subscribe.GetHashCode();
			if (request != null) hash = hash ^ request.GetHashCode();
			if (response != null) hash = hash ^ response.GetHashCode();
			return hash;
		}

		public string FullMessageName => "rpc.SelectCustomMenuItem";

		/// <summary>
		/// Forwarding members, so setting Request through the interface replaces Subscribe or
		/// Response.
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

		public SelectCustomMenuItem() {}
        public static readonly SelectCustomMenuItem DefaultInstance = new SelectCustomMenuItem();
	}
}
