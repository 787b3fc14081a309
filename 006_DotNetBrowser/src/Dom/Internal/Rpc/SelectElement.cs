using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using pb = global::Google.Protobuf;

namespace DotNetBrowser.Dom.Internal.Rpc
{
    #region Messages
	[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
	internal sealed class GetOptionsRequest : IMessage<GetOptionsRequest>, IBufferMessage
	{

		private UnknownFieldSet _unknownFields;

		public const int FrameIdFieldNumber = 1;
		private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;

		public const int NodeIdFieldNumber = 2;
		private global::DotNetBrowser.Internal.Rpc.NodeId nodeId_;



		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214",
			Justification = "Matches protoc behaviour, and Protobuf compatibility policy means won't change")]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public static MessageParser<GetOptionsRequest> Parser
		{
			get
			{
				return _parser;
			}
		}

		/// <summary>
		/// Gets the descriptor for this message type.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
		{
			get { return SelectElementReflection.Descriptor.MessageTypes[1]; }
		}

		/// <summary>
		/// Gets the descriptor for this message type.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor
		{
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public GetOptionsRequest()
		{
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public GetOptionsRequest(GetOptionsRequest other) : this()
		{
			frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
			nodeId_ = other.nodeId_ != null ? other.nodeId_.Clone() : null;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public GetOptionsRequest Clone()
		{
			return new GetOptionsRequest(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public global::DotNetBrowser.Internal.Rpc.FrameId FrameId
		{
			get { return frameId_; }
			set
			{
				frameId_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public global::DotNetBrowser.Internal.Rpc.NodeId NodeId
		{
			get { return nodeId_; }
			set
			{
				nodeId_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public override bool Equals(object other)
		{
			return Equals(other as GetOptionsRequest);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public bool Equals(GetOptionsRequest other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}
			if (ReferenceEquals(other, this))
			{
				return true;
			}
			if (!object.Equals(FrameId, other.FrameId)) return false;
			if (!object.Equals(NodeId, other.NodeId)) return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public override int GetHashCode()
		{
			int hash = 1;
			if (frameId_ != null)
			{
				hash ^= FrameId.GetHashCode();
			}
			if (nodeId_ != null)
			{
				hash ^= NodeId.GetHashCode();
			}
			if (_unknownFields != null)
			{
				hash ^= _unknownFields.GetHashCode();
			}
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public void WriteTo(pb::CodedOutputStream output)
		{
		  output.WriteRawMessage(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
		{
			if (frameId_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(FrameId);
			}
			if (nodeId_ != null)
			{
				output.WriteRawTag(18);
				output.WriteMessage(NodeId);
			}
			if (_unknownFields != null)
			{
				_unknownFields.WriteTo(ref output);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public int CalculateSize()
		{
			int size = 0;
			if (frameId_ != null)
			{
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(FrameId);
			}
			if (nodeId_ != null)
			{
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(NodeId);
			}
			if (_unknownFields != null)
			{
				size += _unknownFields.CalculateSize();
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public void MergeFrom(GetOptionsRequest other)
		{
			if (other == null)
			{
				return;
			}
			if (other.frameId_ != null)
			{
				if (frameId_ == null)
				{
					FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
				}
				FrameId.MergeFrom(other.FrameId);
			}
			if (other.nodeId_ != null)
			{
				if (nodeId_ == null)
				{
					NodeId = new global::DotNetBrowser.Internal.Rpc.NodeId();
				}
				NodeId.MergeFrom(other.NodeId);
			}
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public void MergeFrom(pb::CodedInputStream input)
		{
		  input.ReadRawMessage(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
				{
					// Abort on any end group tag.
					return;
				}
				switch(tag)
				{
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
					case 10:
						if (frameId_ == null)
						{
							FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
						}
						input.ReadMessage(FrameId);
						break;
					case 18:
						if (nodeId_ == null)
						{
							NodeId = new global::DotNetBrowser.Internal.Rpc.NodeId();
						}
						input.ReadMessage(NodeId);
						break;
				}
			}
		}

		private static readonly MessageParser<GetOptionsRequest> _parser = new MessageParser<GetOptionsRequest>(() => new GetOptionsRequest());
		public static readonly GetOptionsRequest DefaultInstance = new GetOptionsRequest();
	}

	[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
	internal sealed class IsMultipleRequest : IMessage<IsMultipleRequest>, IBufferMessage
	{

		private UnknownFieldSet _unknownFields;

		public const int FrameIdFieldNumber = 1;
		private global::DotNetBrowser.Internal.Rpc.FrameId frameId_;

		public const int NodeIdFieldNumber = 2;
		private global::DotNetBrowser.Internal.Rpc.NodeId nodeId_;



		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214",
			Justification = "Matches protoc behaviour, and Protobuf compatibility policy means won't change")]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public static MessageParser<IsMultipleRequest> Parser
		{
			get
			{
				return _parser;
			}
		}

		/// <summary>
		/// Gets the descriptor for this message type.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public static Google.Protobuf.Reflection.MessageDescriptor Descriptor
		{
			get { return SelectElementReflection.Descriptor.MessageTypes[2]; }
		}

		/// <summary>
		/// Gets the descriptor for this message type.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		Google.Protobuf.Reflection.MessageDescriptor IMessage.Descriptor
		{
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public IsMultipleRequest()
		{
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public IsMultipleRequest(IsMultipleRequest other) : this()
		{
			frameId_ = other.frameId_ != null ? other.frameId_.Clone() : null;
			nodeId_ = other.nodeId_ != null ? other.nodeId_.Clone() : null;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public IsMultipleRequest Clone()
		{
			return new IsMultipleRequest(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public global::DotNetBrowser.Internal.Rpc.FrameId FrameId
		{
			get { return frameId_; }
			set
			{
				frameId_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public global::DotNetBrowser.Internal.Rpc.NodeId NodeId
		{
			get { return nodeId_; }
			set
			{
				nodeId_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public override bool Equals(object other)
		{
			return Equals(other as IsMultipleRequest);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public bool Equals(IsMultipleRequest other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}
			if (ReferenceEquals(other, this))
			{
				return true;
			}
			if (!object.Equals(FrameId, other.FrameId)) return false;
			if (!object.Equals(NodeId, other.NodeId)) return false;
			return Equals(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public override int GetHashCode()
		{
			int hash = 1;
			if (frameId_ != null)
			{
				hash ^= FrameId.GetHashCode();
			}
			if (nodeId_ != null)
			{
				hash ^= NodeId.GetHashCode();
			}
			if (_unknownFields != null)
			{
				hash ^= _unknownFields.GetHashCode();
			}
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public void WriteTo(pb::CodedOutputStream output)
		{
		  output.WriteRawMessage(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
		{
			if (frameId_ != null)
			{
				output.WriteRawTag(10);
				output.WriteMessage(FrameId);
			}
			if (nodeId_ != null)
			{
				output.WriteRawTag(18);
				output.WriteMessage(NodeId);
			}
			if (_unknownFields != null)
			{
				_unknownFields.WriteTo(ref output);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public int CalculateSize()
		{
			int size = 0;
			if (frameId_ != null)
			{
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(FrameId);
			}
			if (nodeId_ != null)
			{
				size += 1 + pb::CodedOutputStream.ComputeMessageSize(NodeId);
			}
			if (_unknownFields != null)
			{
				size += _unknownFields.CalculateSize();
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public void MergeFrom(IsMultipleRequest other)
		{
			if (other == null)
			{
				return;
			}
			if (other.frameId_ != null)
			{
				if (frameId_ == null)
				{
					FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
				}
				FrameId.MergeFrom(other.FrameId);
			}
			if (other.nodeId_ != null)
			{
				if (nodeId_ == null)
				{
					NodeId = new global::DotNetBrowser.Internal.Rpc.NodeId();
				}
				NodeId.MergeFrom(other.NodeId);
			}
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		public void MergeFrom(pb::CodedInputStream input)
		{
		  input.ReadRawMessage(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
		void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
				{
					// Abort on any end group tag.
					return;
				}
				switch(tag)
				{
					default:
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
					case 10:
						if (frameId_ == null)
						{
							FrameId = new global::DotNetBrowser.Internal.Rpc.FrameId();
						}
						input.ReadMessage(FrameId);
						break;
					case 18:
						if (nodeId_ == null)
						{
							NodeId = new global::DotNetBrowser.Internal.Rpc.NodeId();
						}
						input.ReadMessage(NodeId);
						break;
				}
			}
		}

		private static readonly MessageParser<IsMultipleRequest> _parser = new MessageParser<IsMultipleRequest>(() => new IsMultipleRequest());
		public static readonly IsMultipleRequest DefaultInstance = new IsMultipleRequest();
	}
	#endregion

	#region Commands
	/// <summary>
	/// Commands that operate on a &lt;select&gt; HTML element.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCodeAttribute]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
	internal class SelectElementCommands : ISelectElementCommands, IRpcService, IRpcCommandsStub
	{
		public const string ServiceName = "rpc.dom.SelectElement";
		
		string IRpcService.Name
		{
			get { return ServiceName; }
		}

		public IMessage DefaultTargetId { get; }

		readonly bool dispose;
		readonly IRpcCommandsStub dispatch;

		public SelectElementCommands(IRpcCommandsStub dispatch) : this(dispatch, true) { }

		public SelectElementCommands(IRpcCommandsStub dispatch, bool dispose)
		{
			if (dispatch == null) throw new ArgumentNullException(nameof(dispatch));
			this.dispatch = dispatch;
			this.dispose = dispose && dispatch != null;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="connection">Connection the calls go through</param>
		/// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
		public SelectElementCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
		  : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
		  => DefaultTargetId = defaultTargetId;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="connection">Connection the calls go through</param>
		/// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
		/// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
		public SelectElementCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
		  : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
		  => DefaultTargetId = defaultTargetId;

		Task<TMessage> IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, IMessage request)
		{
			return dispatch.CallMethod<TMessage>(serviceName, method, request);
		}

		public RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, IMessage defaultSubscriptionId)
			where TMessage : class, IMessage, IMessage<TMessage>, new()
		{
			return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
		}

		public RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, MessageParser callbackMessageParser)
			where TId : class, IMessage
			where TReq : class, IMessage, new()
			where TResp : class, IMessage, new()
		{
			return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
		}

		/**
		 * Get the available options for a &lt;select&gt; HTML element
		 * <param name="getoptionsrequest"> GetOptionsRequest associated with this call </param>
		 * Return A wrapper for the response value of the command from the server
		 */
		public virtual Task<NodeInfoList> GetOptions(GetOptionsRequest getoptionsrequest)
		{
			return dispatch.CallMethod<NodeInfoList>(ServiceName, "GetOptions", getoptionsrequest);
		}
		/**
		 * Check wether a select box is allowing multiple selections or not
		 * <param name="ismultiplerequest"> IsMultipleRequest associated with this call </param>
		 * Return A wrapper for the response value of the command from the server
		 */
		public virtual Task<global::Google.Protobuf.WellKnownTypes.BoolValue> IsMultiple(IsMultipleRequest ismultiplerequest)
		{
			return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.BoolValue>(ServiceName, "IsMultiple", ismultiplerequest);
		}
		/**
		 * Set whether a select box is allowing multiple selections or not.
		 * If set to true, it will allow to select multiple options. If set
		 * to false, it will only allow to select one.
		 * <param name="setmultiplerequest"> A wrapper for calling this command </param>
		 * Return A wrapper for the response value of the command from the server
		 */
		public virtual Task<global::Google.Protobuf.WellKnownTypes.Empty> SetMultiple(SetMultipleRequest setmultiplerequest)
		{
			return dispatch.CallMethod<global::Google.Protobuf.WellKnownTypes.Empty>(ServiceName, "SetMultiple", setmultiplerequest);
		}
		public void Dispose()
		{
			if (dispose) dispatch.Dispose();
		}
	}
	#endregion
	#region Callbacks
	[System.Diagnostics.DebuggerNonUserCodeAttribute]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
	internal class SelectElementCallbacks : ISelectElementCallbacks, IRpcCallbacksStub<ISelectElementCommands, ISelectElementCallbacks>
	{
		public ISelectElementCallbacks Implementation { get; set; }

		public void Bind(ISelectElementCommands commands) { }
	}
	#endregion
}
