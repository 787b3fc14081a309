#pragma warning disable 618, 612, 414

using System;
using System.Threading.Tasks;

using DotNetBrowser.Internal.Rpc;

using scg = System.Collections.Generic;

namespace DotNetBrowser.Browser.Internal.Rpc
{
	// Services

	#region Service PopupCreator

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
	internal class PopupCreatorCommands : IPopupCreatorCommands, global::DotNetBrowser.Internals.Ipc.IRpcService, global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub, global::System.IDisposable
	{
		/// <summary>
		/// Service name sent with every call and callback stub this class creates. It is also what
		/// the IRpcService.Name property reports.
		/// </summary>
		public const string ServiceName = "rpc.PopupCreator";

		/// <summary>
		/// Whether Dispose releases the callback stubs and the dispatch stub. When false, Dispose
		/// does nothing, and the caller that passed in the dispatch stub keeps ownership of it.
		/// </summary>
		readonly bool dispose;
		readonly global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch;

		/// <summary>
		/// Takes ownership of the dispatch stub, so Dispose will dispose it. DefaultTargetId stays
		/// null here, so the callback stubs get no target id.
		/// </summary>
		public PopupCreatorCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch)
			: this(dispatch, true) { }

		/// <summary>
		/// A null dispatch throws at once, so the dispose flag ends up equal to the argument.
		/// </summary>
		public PopupCreatorCommands(global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub dispatch, bool dispose)
		{
			if (dispatch == null) throw new ArgumentNullException("dispatch");

			this.dispatch = dispatch;
			this.dispose = dispose && dispatch != null;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="connection">Connection the calls go through</param>
		/// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
		public PopupCreatorCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
		  : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
		  => DefaultTargetId = defaultTargetId;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="connection">Connection the calls go through</param>
		/// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
		/// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
		public PopupCreatorCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
		  : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
		  => DefaultTargetId = defaultTargetId;

		string global::DotNetBrowser.Internals.Ipc.IRpcService.Name { get { return ServiceName; } }


		/// <summary>
		/// Passes the call straight to the dispatch stub; the serviceName argument is forwarded as
		/// given and is not replaced with ServiceName.
		/// </summary>
		System.Threading.Tasks.Task<TMessage> global::DotNetBrowser.Internals.Ipc.IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage request)
		{
			return dispatch.CallMethod<TMessage>(serviceName, method, request);
		}

		/// <summary>
		/// Event stubs come from the dispatch stub as is; unlike the popup callbacks, this method
		/// applies no default target id.
		/// </summary>
		public global::DotNetBrowser.Internals.Ipc.Streams.RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method, global::Google.Protobuf.IMessage defaultSubscriptionId) where TMessage : class ,global::Google.Protobuf.IMessage ,global::Google.Protobuf.IMessage<TMessage>,new()
		{
			return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
		}

		public global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, global::Google.Protobuf.MessageParser callbackMessageParser)
		where TId : class ,global::Google.Protobuf.IMessage
		where TReq : class ,global::Google.Protobuf.IMessage,new()
		where TResp : class ,global::Google.Protobuf.IMessage,new()
		{
			return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
		}

		public global::Google.Protobuf.IMessage DefaultTargetId { get; }

		/// <summary>
		/// Stays null until OnCreatePopup is first read; Dispose resets it to null after disposing
		/// it.
		/// </summary>
		protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, CreatePopup.Types.Request, CreatePopup.Types.Response> _onCreatePopup;

		public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, CreatePopup.Types.Request, CreatePopup.Types.Response> OnCreatePopup
		{
			get
			{
				// Lazy creation: the stub is built once, using the property name as the method
				// name and CreatePopup.Parser to decode incoming messages.
				if (null == _onCreatePopup)
				{
					_onCreatePopup = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, CreatePopup.Types.Request, CreatePopup.Types.Response>(ServiceName, nameof(OnCreatePopup), CreatePopup.Parser);
					// The target id is copied only when DefaultTargetId is a BrowserId; any other
					// message type, or null, leaves TargetId unset.
					if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) _onCreatePopup.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
				}
				return _onCreatePopup;
			}
		}

		protected global::DotNetBrowser.Internals.Ipc.Streams.RpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, OpenPopup.Types.Request, OpenPopup.Types.Response> _onOpenPopup;

		public virtual global::DotNetBrowser.Internals.Ipc.Streams.IRpcCallback<global::DotNetBrowser.Internal.Rpc.BrowserId, OpenPopup.Types.Request, OpenPopup.Types.Response> OnOpenPopup
		{
			get
			{
				// Same lazy pattern as OnCreatePopup, using the name "OnOpenPopup" and
				// OpenPopup.Parser.
				if (null == _onOpenPopup)
				{
					_onOpenPopup = CreateCallbackStub<global::DotNetBrowser.Internal.Rpc.BrowserId, OpenPopup.Types.Request, OpenPopup.Types.Response>(ServiceName, nameof(OnOpenPopup), OpenPopup.Parser);
					if (DefaultTargetId is global::DotNetBrowser.Internal.Rpc.BrowserId) _onOpenPopup.TargetId = DefaultTargetId as global::DotNetBrowser.Internal.Rpc.BrowserId;
				}
				return _onOpenPopup;
			}
		}

		public void Dispose()
		{
			// Callback stubs are disposed before the dispatch stub they were created from. A stub
			// that was never read is null and is skipped.
			if (dispose)
			{
				{
					var c = _onCreatePopup;
					if (null != c) { c.Dispose(); _onCreatePopup = null; }
				}

				{
					var c = _onOpenPopup;
					if (null != c) { c.Dispose(); _onOpenPopup = null; }
				}

				dispatch.Dispose();
			}
		}
	}

	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc-gen-dotnetbrowser", "4.5.1.8962")]
	internal class PopupCreatorCallbacks : IPopupCreatorCallbacks, global::DotNetBrowser.Internals.Ipc.IRpcCallbacksStub<IPopupCreatorCommands, IPopupCreatorCallbacks>, global::DotNetBrowser.Internals.Ipc.IRpcCallbacks<IPopupCreatorCallbacks>
	{
		/// <summary>
		/// Read on every incoming request rather than at Bind time, so it may be set or swapped
		/// after Bind.
		/// </summary>
		public IPopupCreatorCallbacks Implementation { get; set; }

		/// <summary>
		/// Reading each property on commands builds its callback stub if it does not exist yet.
		/// Each handler is then pointed at the forwarding method of the same name here.
		/// </summary>
		public void Bind(IPopupCreatorCommands commands)
		{
			commands.OnCreatePopup.Handler = this.OnCreatePopup;
			commands.OnOpenPopup.Handler = this.OnOpenPopup;
		}

		/// <summary>
		/// With no Implementation set, or when it returns null, the reply is null, since the
		/// response type is a reference type.
		/// </summary>
		public CreatePopup.Types.Response OnCreatePopup(CreatePopup.Types.Request request)
		{
			var impl = Implementation;
			var ret = impl?.OnCreatePopup(request);
			return ret ?? default(CreatePopup.Types.Response);
		}
		/// <summary>
		/// Same as OnCreatePopup: forwards to Implementation when one is set, otherwise returns
		/// null.
		/// </summary>
		public OpenPopup.Types.Response OnOpenPopup(OpenPopup.Types.Request request)
		{
			var impl = Implementation;
			var ret = impl?.OnOpenPopup(request);
			return ret ?? default(OpenPopup.Types.Response);
		}
	}
	#endregion
	#region Messages

	/// <summary>
	/// Provides information about current memory usage.
	/// </summary>
	[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
	internal sealed class HeapStats : global::Google.Protobuf.IMessage<HeapStats>, global::Google.Protobuf.IBufferMessage
	{
		private global::Google.Protobuf.UnknownFieldSet _unknownFields;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static global::Google.Protobuf.MessageParser<HeapStats> Parser { get { return _parser; } }

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor
		{
			// Depends on this message being the first type declared in the RenderProcessReflection
			// descriptor; changing that order would return the wrong descriptor.
			get { return RenderProcessReflection.Descriptor.MessageTypes[0]; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor
		{
			get { return Descriptor; }
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public HeapStats()
		{
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public HeapStats(HeapStats other)
			: this()
		{
			// Both values are plain longs and are copied directly. The unknown fields are cloned
			// so the copy does not share that set with the original.
			usedHeapSize_ = other.usedHeapSize_;
			externalMemory_ = other.externalMemory_;
			_unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public HeapStats Clone()
		{
			return new HeapStats(this);
		}

		/// <summary>Field number for the "used_heap_size" field.</summary>
		public const int UsedHeapSizeFieldNumber = 1;
		private long usedHeapSize_;
		/// <summary>
		/// The size of JS heap currently being used.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public long UsedHeapSize
		{
			get { return usedHeapSize_; }
			set
			{
				usedHeapSize_ = value;
			}
		}

		/// <summary>Field number for the "external_memory" field.</summary>
		public const int ExternalMemoryFieldNumber = 2;
		private long externalMemory_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public long ExternalMemory
		{
			get { return externalMemory_; }
			set
			{
				externalMemory_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override bool Equals(object other)
		{
			// Any object that is not a HeapStats, including null, becomes null here, and the typed
			// overload then returns false.
			return Equals(other as HeapStats);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool Equals(HeapStats other)
		{
			if (ReferenceEquals(other, null))
			{
				return false;
			}
			if (ReferenceEquals(other, this))
			{
				return true;
			}
			if (UsedHeapSize != other.UsedHeapSize) return false;
			if (ExternalMemory != other.ExternalMemory) return false;
			// Unknown fields count toward equality, so two messages with the same two values can
			// still differ.
			return Equals(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override int GetHashCode()
		{
			// Starts from 1 and XORs in each value that is not zero. Zero fields are skipped, in
			// the same way serialisation leaves them out.
			int hash = 1;
			if (UsedHeapSize != 0L) hash ^= UsedHeapSize.GetHashCode();
			if (ExternalMemory != 0L) hash ^= ExternalMemory.GetHashCode();
			if (_unknownFields != null)
			{
				hash ^= _unknownFields.GetHashCode();
			}
			return hash;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override string ToString()
		{
			return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void WriteTo(global::Google.Protobuf.CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void global::Google.Protobuf.IBufferMessage.InternalWriteTo(ref global::Google.Protobuf.WriteContext output)
		{
			// Zero values are left out, following proto3 defaults. Tag 8 is field 1 shifted left
			// by three bits with wire type 0 (varint), and tag 16 is field 2.
			if (UsedHeapSize != 0L)
			{
				output.WriteRawTag(8);
				output.WriteInt64(UsedHeapSize);
			}
			if (ExternalMemory != 0L)
			{
				output.WriteRawTag(16);
				output.WriteInt64(ExternalMemory);
			}
			if (_unknownFields != null)
			{
				_unknownFields.WriteTo(ref output);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public int CalculateSize()
		{
			// Each non-zero field costs one tag byte plus its varint length. For example,
			// UsedHeapSize = 300 needs a 2-byte varint, so 3 bytes in total. A negative value
			// always takes a 10-byte varint, so 11 bytes.
			int size = 0;
			if (UsedHeapSize != 0L)
			{
				size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt64Size(UsedHeapSize);
			}
			if (ExternalMemory != 0L)
			{
				size += 1 + global::Google.Protobuf.CodedOutputStream.ComputeInt64Size(ExternalMemory);
			}
			if (_unknownFields != null)
			{
				size += _unknownFields.CalculateSize();
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(HeapStats other)
		{
			if (other == null)
			{
				return;
			}
			// A zero in other never overwrites a value here, so merging cannot reset a field to
			// zero.
			if (other.UsedHeapSize != 0L)
			{
				UsedHeapSize = other.UsedHeapSize;
			}
			if (other.ExternalMemory != 0L)
			{
				ExternalMemory = other.ExternalMemory;
			}
			_unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(global::Google.Protobuf.CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void global::Google.Protobuf.IBufferMessage.InternalMergeFrom(ref global::Google.Protobuf.ParseContext input)
		{
			uint tag;
			// A tag of 0 means the end of input or of the enclosing length limit.
			while ((tag = input.ReadTag()) != 0)
			{
				// Wire type 4 closes a group; stopping here hands control back to the reader of
				// the enclosing message.
				if ((tag & 7) == 4)
				{
					// Abort on any end group tag.
					return;
				}
				switch (tag)
				{
					default:
						// Unrecognised tags are kept in _unknownFields, so WriteTo writes them out
						// again unchanged.
						_unknownFields = global::Google.Protobuf.UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
					case 8:
						{
							// When a field number occurs more than once, each read overwrites the
							// previous one, so the last value wins.
							UsedHeapSize = input.ReadInt64();
							break;
						}
					case 16:
						{
							ExternalMemory = input.ReadInt64();
							break;
						}
				}
			}
		}

		/// <summary>
		/// The parser builds each new message with the parameterless constructor, then merges the
		/// input into it.
		/// </summary>
		private static readonly global::Google.Protobuf.MessageParser<HeapStats> _parser = new global::Google.Protobuf.MessageParser<HeapStats>(() => new HeapStats());

		public static readonly HeapStats DefaultInstance = new HeapStats();
	}
	#endregion
}
