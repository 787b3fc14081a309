/*
 * Defines a protobuf-net message for a callback exchange addressed to an engine: a target plus one
 * staged payload that is either a subscribe flag, a request naming a custom menu and an active
 * browser, or a response carrying a title. The three payload members share one discriminated
 * union, so assigning any of them discards whichever was set before, and only the active one is
 * written when serialized. The callback interface is implemented explicitly by forwarding to these
 * members. Equality, hashing and text output are value-based over every field.
 */
using ProtoBuf;
using System.ComponentModel;

using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Engine.Internal.Rpc
{
	[ProtoContract]
	internal class CheckCustomMenuState : IExtensible, IRpcMessage, IRpcCallbackMessage<EngineId, CheckCustomMenuState.Request, CheckCustomMenuState.Response>
	{
		/// <summary>
		/// Request payload; changing its field numbers 1 and 2 breaks decoding of data written with
		/// the current numbers.
		/// </summary>
		[ProtoContract]
		internal class Request : IExtensible, IRpcMessage
		{
			private IExtension __pbn__extensionData;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

			[ProtoMember(1, Name = @"custom_menu_id")]
			internal int CustomMenuId { get; set; }
			[ProtoMember(2, Name = @"active_browser_id")]
			internal BrowserId ActiveBrowserId { get; set; }

			public override bool Equals(object obj)
			{
				if (obj is null) return false;
				if (ReferenceEquals(this, obj)) return true;
				// Requires the exact runtime type, so a subclass instance never equals a base
				// instance, and the cast into the private overload always receives a non-null
				// Request.
				return obj.GetType() == GetType() && Equals((Request) obj);
			}

			private bool Equals(Request other)
			{
				// These two-argument calls resolve to the static object.Equals, so two null
				// ActiveBrowserId values compare equal and null against non-null compares unequal.
				if (!Equals(CustomMenuId, other.CustomMenuId)) return false;
				if (!Equals(ActiveBrowserId, other.ActiveBrowserId)) return false;
				return true;
			}

			public override string ToString()
			{
				return "Request{" +
					"CustomMenuId: " + CustomMenuId + "; " +
					"ActiveBrowserId: " + ActiveBrowserId + "; " +
					        "}";
			}

			public override int GetHashCode()
			{
				// Starts from the type's hash and XORs in each member; a null ActiveBrowserId adds
				// nothing, in line with Equals treating two nulls as equal.
				int hash = typeof(Request).GetHashCode();
				hash = hash ^ CustomMenuId.GetHashCode();
				if (ActiveBrowserId != null) hash = hash ^ ActiveBrowserId.GetHashCode();
				return hash;
			}

			public string FullMessageName => "rpc.Request";

			public Request() {}
            public static readonly Request DefaultInstance = new Request();
		}
		
		[ProtoContract]
		internal class Response : IExtensible, IRpcMessage
		{
			private IExtension __pbn__extensionData;
			IExtension IExtensible.GetExtensionObject(bool createIfMissing)
				=> Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		    /// <summary>
		    /// With DefaultValue matching the initializer, protobuf-net omits an empty title when
		    /// writing, and an absent title reads back as empty rather than null.
		    /// </summary>
		    [ProtoMember(1, Name = @"title")]
		    [DefaultValue("")]
		    internal string Title { get; set; } = "";

			public override bool Equals(object obj)
			{
				if (obj is null) return false;
				if (ReferenceEquals(this, obj)) return true;
				return obj.GetType() == GetType() && Equals((Response) obj);
			}

			private bool Equals(Response other)
			{
				if (!Equals(Title, other.Title)) return false;
				return true;
			}

			public override string ToString()
			{
				return "Response{" +
					"Title: " + Title + "; " +
					        "}";
			}

			public override int GetHashCode()
			{
				int hash = typeof(Response).GetHashCode();
				// Title can still be assigned null, so the check keeps hashing from throwing; null
				// and empty hash differently, just as they compare unequal.
				if (Title != null) hash = hash ^ Title.GetHashCode();
				return hash;
			}

			public string FullMessageName => "rpc.Response";

			public Response() {}
            public static readonly Response DefaultInstance = new Response();
		}

	    /// <summary>
	    /// Target lives outside the union, so changing the payload never clears it.
	    /// </summary>
	    [ProtoMember(1, Name = @"target")]
	    internal EngineId Target { get; set; }
	    [ProtoMember(2, Name = @"subscribe")]
	    internal bool Subscribe
	    {
	    	// Returns false both when false was stored and when another case or none is active;
	    	// only ShouldSerializeSubscribe tells these apart.
	    	get => __pbn__stage.Is(2) ? __pbn__stage.Boolean : default(bool);
	    	set => __pbn__stage = new DiscriminatedUnion32Object(2, value);
	    }
	    /// <summary>
	    /// protobuf-net calls the ShouldSerialize methods to decide whether to write a member, so
	    /// at most one of fields 2, 3 and 4 is written.
	    /// </summary>
	    internal bool ShouldSerializeSubscribe() => __pbn__stage.Is(2);
	    /// <summary>
	    /// Clears the union only when field 2 is the active case; an active request or response is
	    /// left untouched.
	    /// </summary>
	    internal void ResetSubscribe() => DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2);
	    [ProtoMember(3)]
	    internal Request request
	    {
	    	get => __pbn__stage.Is(3) ? (Request)__pbn__stage.Object : null;
	    	// Assigning null still makes field 3 the active case and discards any stored Subscribe
	    	// or response.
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
		/// Single storage for Subscribe, request and response; the field number kept in it decides
		/// which getter returns a real value.
		/// </summary>
		private ProtoBuf.DiscriminatedUnion32Object __pbn__stage;

		public override bool Equals(object obj)
		{
			if (obj is null) return false;
			if (ReferenceEquals(this, obj)) return true;
			return obj.GetType() == GetType() && Equals((CheckCustomMenuState) obj);
		}

		private bool Equals(CheckCustomMenuState other)
		{
			if (!Equals(Target, other.Target)) return false;
			// Example: an instance with Subscribe set to false and one with no case set both read
			// false, null and null, so they compare equal even though only the first writes field
			// 2.
			if (!Equals(Subscribe, other.Subscribe)) return false;
			if (!Equals(request, other.request)) return false;
			if (!Equals(response, other.response)) return false;
			return true;
		}

		public override string ToString()
		{
			return "CheckCustomMenuState{" +
				"Target: " + Target + "; " +
				"Subscribe: " + Subscribe + "; " +
				"request: " + request + "; " +
				"response: " + response + "; " +
				        "}";
		}

		public override int GetHashCode()
		{
			int hash = typeof(CheckCustomMenuState).GetHashCode();
			if (Target != null) hash = hash ^ Target.GetHashCode();
			hash = hash ^ Subscribe.GetHashCode();
			if (request != null) hash = hash ^ request.GetHashCode();
			if (response != null) hash = hash ^ response.GetHashCode();
			return hash;
		}

		public string FullMessageName => "rpc.CheckCustomMenuState";

		/// <summary>
		/// These explicit members forward to the properties above, so setting Request through the
		/// interface also replaces Subscribe or Response.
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

		public CheckCustomMenuState() {}
        /// <summary>
        /// Built with no Target and no active payload case.
        /// </summary>
        public static readonly CheckCustomMenuState DefaultInstance = new CheckCustomMenuState();
	}
}
