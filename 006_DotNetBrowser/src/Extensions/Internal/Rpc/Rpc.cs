/*
 * Defines two protobuf messages for the extension action RPC service and a client class that sends
 * each command as a named call through a dispatch stub. ExtensionActionUpdated holds two optional
 * nested id messages, and ExtensionActionTypeResponse holds one enum. Both use the buffer-based
 * path: WriteTo and MergeFrom(CodedInputStream) hand off to InternalWriteTo and InternalMergeFrom,
 * and tags they do not recognise are kept in an unknown-field set so they survive
 * re-serialization. ExtensionActionCommands passes every request to its dispatch stub with
 * ServiceName and a method-name string. It builds the update event stub on first use, and Dispose
 * releases that stub and the dispatch only when the instance was told it owns them.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using grpc = global::Google.Protobuf;
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using DotNetBrowser.Internal.Rpc;
using Empty = Google.Protobuf.WellKnownTypes.Empty;
using grpcipc = DotNetBrowser.Internals.Ipc;
using grpcstreams = DotNetBrowser.Internals.Ipc.Streams;
namespace DotNetBrowser.Extensions.Internal.Rpc
{
	/// <summary>
	/// Message with two optional nested fields, browser id as field 1 and extension id as field 2;
	/// either may be null, meaning absent on the wire.
	/// </summary>
	[global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
	internal sealed class ExtensionActionUpdated : IMessage<ExtensionActionUpdated>, IBufferMessage
    {
		/// <summary>
		/// The parser's factory creates an empty instance, which the parser then fills through
		/// MergeFrom; Parser.ParseFrom therefore yields fresh objects.
		/// </summary>
		private static readonly MessageParser<ExtensionActionUpdated> _parser = new MessageParser<ExtensionActionUpdated>(() => new ExtensionActionUpdated());
		/// <summary>
		/// Holds fields whose tags the parse switch did not match, so they are written back out
		/// unchanged; it stays null until such a field is read or merged in.
		/// </summary>
		private UnknownFieldSet _unknownFields;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static MessageParser<ExtensionActionUpdated> Parser { get { return _parser; } }
		/// <summary>
		/// A shared instance built by the parameterless constructor, so both nested fields are
		/// null.
		/// </summary>
		public static readonly ExtensionActionUpdated DefaultInstance = new ExtensionActionUpdated();
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
			// Index 0 ties this class to the first message type in the generated file descriptor;
			// the sibling class below uses index 1, so the two must stay in descriptor order.
			get { return global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionActionReflection.Descriptor.MessageTypes[0]; }
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor { get { return Descriptor; } }
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public ExtensionActionUpdated() {
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public ExtensionActionUpdated(ExtensionActionUpdated other) : this() {
			// Nested messages are cloned rather than shared, so changing the copy's sub-messages
			// does not touch the source; a null field stays null.
			browserId_ = other.browserId_ != null ? other.browserId_.Clone() : null;
			extensionId_ = other.extensionId_ != null ? other.extensionId_.Clone() : null;
			_unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public ExtensionActionUpdated Clone() {
			return new ExtensionActionUpdated(this);
		}

		/// <summary>Field number for the "browserId" field.</summary>
		public const int BrowserIdFieldNumber = 1;
		/// <summary>
		/// Null means the field is not set: serialization, size, hash and merge all skip it.
		/// </summary>
		private DotNetBrowser.Internal.Rpc.BrowserId browserId_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public DotNetBrowser.Internal.Rpc.BrowserId BrowserId {
			get { return browserId_; }
			set {
				browserId_ = value;
			}
		}

		/// <summary>Field number for the "extensionId" field.</summary>
		public const int ExtensionIdFieldNumber = 2;
		private DotNetBrowser.Internal.Rpc.ExtensionId extensionId_;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public DotNetBrowser.Internal.Rpc.ExtensionId ExtensionId {
			get { return extensionId_; }
			set {
				extensionId_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override bool Equals(object other) {
			return Equals(other as ExtensionActionUpdated);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool Equals(ExtensionActionUpdated other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// object.Equals treats two nulls as equal and one null as unequal, so an unset field
			// only matches another unset field.
			if (!object.Equals(BrowserId, other.BrowserId)) return false;
			if (!object.Equals(ExtensionId, other.ExtensionId)) return false;
			return Equals(_unknownFields, other._unknownFields);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override int GetHashCode() {
			// Starts at 1 and XORs in only the set fields, so a message with nothing set hashes to
			// 1, and unset fields add nothing, in line with Equals.
			int hash = 1;
			if (browserId_ != null) hash ^= BrowserId.GetHashCode();
			if (extensionId_ != null) hash ^= ExtensionId.GetHashCode();
			if (_unknownFields != null) {
				hash ^= _unknownFields.GetHashCode();
			}
			return hash;
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override string ToString() {
			return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void WriteTo(grpc::CodedOutputStream output) {
			// WriteRawMessage routes into InternalWriteTo below, which writes the fields.
			output.WriteRawMessage(this);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void grpc::IBufferMessage.InternalWriteTo(ref grpc::WriteContext output) {
			if (browserId_ != null) {
				// Tag 10 is field number 1 shifted left three bits with wire type 2
				// (length-delimited): (1 << 3) | 2 = 10.
				output.WriteRawTag(10);
				output.WriteMessage(BrowserId);
			}
			if (extensionId_ != null) {
				// Tag 18 is (2 << 3) | 2, field 2 as a length-delimited nested message.
				output.WriteRawTag(18);
				output.WriteMessage(ExtensionId);
			}
			if (_unknownFields != null) {
				// Unknown fields are written after the known ones, preserving whatever was read
				// in.
				_unknownFields.WriteTo(ref output);
			}
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public int CalculateSize() {
			int size = 0;
			if (browserId_ != null) {
				// One byte for tag 10 plus the length prefix and body from ComputeMessageSize;
				// this must add up the same bytes InternalWriteTo emits, because an enclosing
				// message uses this size as its length prefix.
				size += 1 + grpc::CodedOutputStream.ComputeMessageSize(BrowserId);
			}
			if (extensionId_ != null) {
				size += 1 + grpc::CodedOutputStream.ComputeMessageSize(ExtensionId);
			}
			if (_unknownFields != null) {
				size += _unknownFields.CalculateSize();
			}
			return size;
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(ExtensionActionUpdated other) {
			if (other == null) {
				return;
			}
			// A nested message is merged into any existing one rather than replaced, so sub-fields
			// set here but not in other are kept.
			if (other.browserId_ != null) {
				if (browserId_ == null) {
					BrowserId = new DotNetBrowser.Internal.Rpc.BrowserId();
				}
				BrowserId.MergeFrom(other.BrowserId);
			}
			if (other.extensionId_ != null) {
				if (extensionId_ == null) {
					ExtensionId = new DotNetBrowser.Internal.Rpc.ExtensionId();
				}
				ExtensionId.MergeFrom(other.ExtensionId);
			}
			// Combines both unknown-field sets, accepting null on either side.
			_unknownFields = grpc::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(grpc::CodedInputStream input) {
			// ReadRawMessage drives the tag loop in InternalMergeFrom.
			input.ReadRawMessage(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void grpc::IBufferMessage.InternalMergeFrom(ref grpc::ParseContext input) {
			uint tag;
			// ReadTag returns 0 at the end of the input or the current length limit, which ends
			// the loop.
			while ((tag = input.ReadTag()) != 0) {
			// Wire type 4 in the low three bits marks an end group; returning here hands control
			// back to the parser of the enclosing group.
			if ((tag & 7) == 4) {
				// Abort on any end group tag.
				return;
			}
			switch(tag) {
					default:
						// Any tag not listed, including a known field number with an unexpected
						// wire type, is stored as an unknown field instead of being rejected.
						_unknownFields = grpc::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
					case 10: {
						// An existing instance is reused, so if field 1 appears more than once its
						// occurrences are merged together, as protobuf requires for singular
						// message fields.
						if (browserId_ == null) {
							BrowserId = new DotNetBrowser.Internal.Rpc.BrowserId();
						}
						input.ReadMessage(BrowserId);
						break;
					}
					case 18: {
						if (extensionId_ == null) {
							ExtensionId = new DotNetBrowser.Internal.Rpc.ExtensionId();
						}
						input.ReadMessage(ExtensionId);
						break;
					}
				}
			}
		}
    }
	/// <summary>
	/// Message with one enum field, number 1, read from the second descriptor entry (index 1).
	/// </summary>
	[global::System.Diagnostics.DebuggerDisplay("{ToString(),nq}")]
	internal sealed class ExtensionActionTypeResponse : IMessage<ExtensionActionTypeResponse>, IBufferMessage
    {
		private static readonly MessageParser<ExtensionActionTypeResponse> _parser = new MessageParser<ExtensionActionTypeResponse>(() => new ExtensionActionTypeResponse());
		private UnknownFieldSet _unknownFields;
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static MessageParser<ExtensionActionTypeResponse> Parser { get { return _parser; } }
		public static readonly ExtensionActionTypeResponse DefaultInstance = new ExtensionActionTypeResponse();
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static global::Google.Protobuf.Reflection.MessageDescriptor Descriptor {
			get { return global::DotNetBrowser.Extensions.Internal.Rpc.ExtensionActionReflection.Descriptor.MessageTypes[1]; }
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		global::Google.Protobuf.Reflection.MessageDescriptor global::Google.Protobuf.IMessage.Descriptor { get { return Descriptor; } }
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public ExtensionActionTypeResponse() {
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public ExtensionActionTypeResponse(ExtensionActionTypeResponse other) : this() {
			type_ = other.type_;
			_unknownFields = global::Google.Protobuf.UnknownFieldSet.Clone(other._unknownFields);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public ExtensionActionTypeResponse Clone() {
			return new ExtensionActionTypeResponse(this);
		}

		/// <summary>Field number for the "type" field.</summary>
		public const int TypeFieldNumber = 1;
		/// <summary>
		/// The enum's default value, numerically 0, counts as unset: it is not written, not hashed
		/// and not copied by merge.
		/// </summary>
		private DotNetBrowser.Extensions.Internal.ExtensionActionType type_ = default(DotNetBrowser.Extensions.Internal.ExtensionActionType);
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public DotNetBrowser.Extensions.Internal.ExtensionActionType Type {
			get { return type_; }
			set {
				type_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override bool Equals(object other) {
			return Equals(other as ExtensionActionTypeResponse);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool Equals(ExtensionActionTypeResponse other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// Enum values are compared directly; unlike the hash, the default value takes part
			// here.
			if (Type != other.Type) return false;
			return Equals(_unknownFields, other._unknownFields);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override int GetHashCode() {
			int hash = 1;
			// Skipping the default keeps the hash consistent with Equals, since a default Type is
			// equal to itself.
			if (Type != default(DotNetBrowser.Extensions.Internal.ExtensionActionType)) hash ^= Type.GetHashCode();
			if (_unknownFields != null) {
				hash ^= _unknownFields.GetHashCode();
			}
			return hash;
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override string ToString() {
			return global::Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void WriteTo(grpc::CodedOutputStream output) {
			output.WriteRawMessage(this);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void grpc::IBufferMessage.InternalWriteTo(ref grpc::WriteContext output) {
			if (Type != default(DotNetBrowser.Extensions.Internal.ExtensionActionType)) {
				// Tag 8 is (1 << 3) | 0, field 1 with varint wire type.
				output.WriteRawTag(8);
				output.WriteEnum((int) Type);
			}
			if (_unknownFields != null) {
				_unknownFields.WriteTo(ref output);
			}
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public int CalculateSize() {
			int size = 0;
			if (Type != default(DotNetBrowser.Extensions.Internal.ExtensionActionType)) {
				// For example, an enum value of 1 takes one tag byte plus a one-byte varint, 2
				// bytes in total.
				size += 1 + grpc::CodedOutputStream.ComputeEnumSize((int) Type);
			}
			if (_unknownFields != null) {
				size += _unknownFields.CalculateSize();
			}
			return size;
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(ExtensionActionTypeResponse other) {
			if (other == null) {
				return;
			}
			// Only a non-default Type overwrites this one, so merging in a message with the
			// default leaves the current value alone.
			if (other.Type != default(DotNetBrowser.Extensions.Internal.ExtensionActionType)) {
				Type = other.Type;
			}
			_unknownFields = grpc::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(grpc::CodedInputStream input) {
			input.ReadRawMessage(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void grpc::IBufferMessage.InternalMergeFrom(ref grpc::ParseContext input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
			if ((tag & 7) == 4) {
				// Abort on any end group tag.
				return;
			}
			switch(tag) {
					default:
						_unknownFields = grpc::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
					case 8: {
						// The read integer is cast straight to the enum, so a number with no named
						// member is still stored and written back out.
						type_ = (DotNetBrowser.Extensions.Internal.ExtensionActionType) input.ReadEnum();
						break;
					}
				}
			}
		}
    }
    /// <summary>
    /// Client for the "rpc.ExtensionAction" service; every command sends an ExtensionActionId
    /// message and returns the reply type chosen for that method.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("StyleCop.CSharp.ReadabilityRules", "SA1507:CodeSnippetsMustNotContainBlankLinesAtStartOfFile", Justification = "Generated file.")]
	[global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
	internal class ExtensionActionCommands : IExtensionActionCommands, grpcipc::IRpcService, grpcipc::IRpcCommandsStub, IDisposable {
        /// <summary>
        /// True only when this instance should dispose its event stub and dispatch; the
        /// connection-based constructors always pass true.
        /// </summary>
        private readonly bool dispose;
        private readonly grpcipc::IRpcCommandsStub dispatch;

        /// <exception cref="ArgumentNullException">is thrown if provided <paramref name="dispatch"/> is <see langword="null"/>.</exception>
        public ExtensionActionCommands(grpcipc::IRpcCommandsStub dispatch)
            : this(dispatch, true) {
        }

        /// <exception cref="ArgumentNullException">is thrown if provided <paramref name="dispatch"/> is <see langword="null"/>.</exception>
		public ExtensionActionCommands(grpcipc::IRpcCommandsStub dispatch, bool dispose) {
            // Every constructor reaches this check, since the others chain here through this(...).
            if (dispatch == null) {
                throw new ArgumentNullException("dispatch");
            }

            this.dispatch = dispatch;
            // Given the throw above, this stores the caller's dispose flag.
            this.dispose = dispose && dispatch != null;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="connection">Connection the calls go through</param>
		/// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
		public ExtensionActionCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId)
		  : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection), true)
		  => DefaultTargetId = defaultTargetId;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="connection">Connection the calls go through</param>
		/// <param name="defaultTargetId">Id the events and callbacks are bound to</param>
		/// <param name="parameters">Parameters of the dispatch stub; null for the defaults</param>
		public ExtensionActionCommands(global::DotNetBrowser.Internals.Ipc.Connections.IConnection connection, global::Google.Protobuf.IMessage defaultTargetId, global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters parameters)
		  : this(new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub(ServiceName, connection, parameters ?? new global::DotNetBrowser.Internals.Ipc.Connections.RpcCommandsStub.Parameters()), true)
		  => DefaultTargetId = defaultTargetId;

        /// <summary>
        /// Passed as the service name on every call and event stub created here, and given to
        /// RpcCommandsStub by the connection-based constructors.
        /// </summary>
        public const string ServiceName = "rpc.ExtensionAction";
        string grpcipc::IRpcService.Name { get { return ServiceName; } }

		/// <summary>
		/// Set only by the connection-based constructors; when built straight from a dispatch stub
		/// it stays null, and that null becomes the event's default subscription id.
		/// </summary>
		public IMessage DefaultTargetId { get; }

		/// <summary>
		/// Explicit interface implementation that forwards unchanged, so callers holding
		/// IRpcCommandsStub can reach any method through this object.
		/// </summary>
		Task<TMessage> grpcipc::IRpcCommandsStub.CallMethod<TMessage>(string serviceName, string method,
            IMessage request) {
            return dispatch.CallMethod<TMessage>(serviceName, method, request);
        }

		/// <summary>
		/// Forwards to dispatch unchanged; WhenExtensionActionUpdated uses this to build its stub.
		/// </summary>
		public grpcstreams::RpcEvent<TMessage> CreateEventStub<TMessage>(string serviceName, string method,
            IMessage defaultSubscriptionId)
            where TMessage : class, IMessage, IMessage<TMessage>, new() {
            return dispatch.CreateEventStub<TMessage>(serviceName, method, defaultSubscriptionId);
        }

		/// <summary>
		/// Forwards to dispatch unchanged; no callback stub is created or cached elsewhere in this
		/// class.
		/// </summary>
		public grpcstreams::RpcCallback<TId, TReq, TResp> CreateCallbackStub<TId, TReq, TResp>(string serviceName, string method, MessageParser callbackMessageParser)
			where TId : class, IMessage
			where TReq : class, IMessage, new()
			where TResp : class, IMessage, new()
		{
            return dispatch.CreateCallbackStub<TId, TReq, TResp>(serviceName, method, callbackMessageParser);
        }

        /// <summary>
        /// See the <see cref="IExtensionActionCommands.GetBadge(ExtensionActionId)"/>.
        /// </summary>
		public virtual Task<StringValue> GetBadge(DotNetBrowser.Internal.Rpc.ExtensionActionId extensionactionid) {
            // The string "GetBadge" is the method name sent with the request; the reply is parsed
            // as a StringValue wrapper.
            return dispatch.CallMethod<StringValue>(ServiceName, "GetBadge", extensionactionid);
        }

        /// <summary>
        /// See the <see cref="IExtensionActionCommands.GetTooltip(ExtensionActionId)"/>.
        /// </summary>
		public virtual Task<StringValue> GetTooltip(DotNetBrowser.Internal.Rpc.ExtensionActionId extensionactionid) {
            // Same pattern as GetBadge, with method name "GetTooltip" and a StringValue reply.
            return dispatch.CallMethod<StringValue>(ServiceName, "GetTooltip", extensionactionid);
        }

        /// <summary>
        /// See the <see cref="IExtensionActionCommands.GetIcon(ExtensionActionId)"/>.
        /// </summary>
		public virtual Task<DotNetBrowser.Ui.Internal.Rpc.Bitmap> GetIcon(DotNetBrowser.Internal.Rpc.ExtensionActionId extensionactionid) {
            // The reply is parsed as a Bitmap message.
            return dispatch.CallMethod<DotNetBrowser.Ui.Internal.Rpc.Bitmap>(ServiceName, "GetIcon", extensionactionid);
        }

        /// <summary>
        /// See the <see cref="IExtensionActionCommands.GetType(ExtensionActionId)"/>.
        /// </summary>
		public virtual Task<ExtensionActionTypeResponse> GetType(DotNetBrowser.Internal.Rpc.ExtensionActionId extensionactionid) {
            // This overload takes a parameter, so it sits beside object.GetType(); calling
            // GetType() with no argument still returns the runtime type.
            return dispatch.CallMethod<ExtensionActionTypeResponse>(ServiceName, "GetType", extensionactionid);
        }

        /// <summary>
        /// See the <see cref="IExtensionActionCommands.IsEnabled(ExtensionActionId)"/>.
        /// </summary>
		public virtual Task<BoolValue> IsEnabled(DotNetBrowser.Internal.Rpc.ExtensionActionId extensionactionid) {
            // The reply wraps a bool in BoolValue.
            return dispatch.CallMethod<BoolValue>(ServiceName, "IsEnabled", extensionactionid);
        }

        /// <summary>
        /// See the <see cref="IExtensionActionCommands.Click(ExtensionActionId)"/>.
        /// </summary>
		public virtual Task<Empty> Click(DotNetBrowser.Internal.Rpc.ExtensionActionId extensionactionid) {
            // The reply is Empty, so completion of the task is the only result.
            return dispatch.CallMethod<Empty>(ServiceName, "Click", extensionactionid);
        }

		/// <summary>
		/// Cached event stub; null until WhenExtensionActionUpdated is first read and again after
		/// Dispose.
		/// </summary>
		protected grpcstreams::RpcEvent<ExtensionActionUpdated> _whenExtensionActionUpdated;

        /// <summary>
        /// See the <see cref="IExtensionActionCommands.WhenExtensionActionUpdated"/>.
        /// </summary>
		public virtual grpcstreams::IRpcEvent<ExtensionActionUpdated> WhenExtensionActionUpdated {
            get {
                // Created on the first read with DefaultTargetId as the default subscription id,
                // then the same stub is returned on later reads.
                return _whenExtensionActionUpdated ?? (_whenExtensionActionUpdated = this.CreateEventStub<ExtensionActionUpdated>(ServiceName, "WhenExtensionActionUpdated", DefaultTargetId));
            }
        }

		/// <summary>
		/// When dispose is false nothing is released here, and the event stub and dispatch stay
		/// open.
		/// </summary>
		public void Dispose() {
			if (dispose) {
				if (_whenExtensionActionUpdated != null) {
					// The event stub is created through dispatch, so it is disposed before the
					// dispatch itself.
					_whenExtensionActionUpdated.Dispose();
					// Clearing the field means a second Dispose call does not dispose the same
					// stub twice.
					_whenExtensionActionUpdated = null;
				}


				// Disposed last, after the event stub that was built on it.
				dispatch.Dispose();
			}
		}
	}
}
