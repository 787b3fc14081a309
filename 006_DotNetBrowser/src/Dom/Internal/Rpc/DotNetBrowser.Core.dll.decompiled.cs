using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace DotNetBrowser.Dom.Internal.Rpc
{
	[DebuggerDisplay("{ToString(),nq}")]
	internal sealed class IsSelectedRequest : IMessage<IsSelectedRequest>, IMessage, IEquatable<IsSelectedRequest>, IDeepCloneable<IsSelectedRequest>, IBufferMessage
	{
		private UnknownFieldSet _unknownFields;

		private static readonly MessageParser<IsSelectedRequest> _parser = new MessageParser<IsSelectedRequest>(() => new IsSelectedRequest());

		public static readonly IsSelectedRequest DefaultInstance = new IsSelectedRequest();

		public const int FrameIdFieldNumber = 1;

		private FrameId frameId_;

		public const int NodeIdFieldNumber = 2;

		private NodeId nodeId_;

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public static MessageParser<IsSelectedRequest> Parser => _parser;

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public static MessageDescriptor Descriptor => OptionElementReflection.Descriptor.MessageTypes[0];

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		MessageDescriptor IMessage.Descriptor => Descriptor;

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public FrameId FrameId
		{
			get
			{
				return frameId_;
			}
			set
			{
				frameId_ = value;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public NodeId NodeId
		{
			get
			{
				return nodeId_;
			}
			set
			{
				nodeId_ = value;
			}
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public IsSelectedRequest()
		{
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public IsSelectedRequest(IsSelectedRequest other)
			: this()
		{
			FrameId frameId = other.frameId_;
			frameId_ = ((frameId != null) ? frameId.Clone() : null);
			NodeId nodeId = other.nodeId_;
			nodeId_ = ((nodeId != null) ? nodeId.Clone() : null);
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public IsSelectedRequest Clone()
		{
			return new IsSelectedRequest(this);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public override bool Equals(object other)
		{
			return Equals(other as IsSelectedRequest);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public bool Equals(IsSelectedRequest other)
		{
			if (other == null)
			{
				return false;
			}
			if (other == this)
			{
				return true;
			}
			if (!object.Equals(FrameId, other.FrameId))
			{
				return false;
			}
			if (!object.Equals(NodeId, other.NodeId))
			{
				return false;
			}
			return object.Equals(_unknownFields, other._unknownFields);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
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

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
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

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public int CalculateSize()
		{
			int size = 0;
			if (frameId_ != null)
			{
				size += 1 + CodedOutputStream.ComputeMessageSize(FrameId);
			}
			if (nodeId_ != null)
			{
				size += 1 + CodedOutputStream.ComputeMessageSize(NodeId);
			}
			if (_unknownFields != null)
			{
				size += _unknownFields.CalculateSize();
			}
			return size;
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public void MergeFrom(IsSelectedRequest other)
		{
			if (other == null)
			{
				return;
			}
			if (other.frameId_ != null)
			{
				if (frameId_ == null)
				{
					FrameId = new FrameId();
				}
				FrameId.MergeFrom(other.FrameId);
			}
			if (other.nodeId_ != null)
			{
				if (nodeId_ == null)
				{
					NodeId = new NodeId();
				}
				NodeId.MergeFrom(other.NodeId);
			}
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		[DebuggerNonUserCode]
		[GeneratedCode("protoc", null)]
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7u) == 4u)
				{
					break;
				}
				switch (tag)
				{
				default:
					_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
					break;
				case 18u:
					if (nodeId_ == null)
					{
						NodeId = new NodeId();
					}
					input.ReadMessage(NodeId);
					break;
				case 10u:
					if (frameId_ == null)
					{
						FrameId = new FrameId();
					}
					input.ReadMessage(FrameId);
					break;
				}
			}
		}
	}
}
