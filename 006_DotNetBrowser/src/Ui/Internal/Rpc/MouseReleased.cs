/*
 * Carries one mouse-button release as a protobuf message: the button as an enum, key and mouse
 * modifier sub-messages, the pointer position in two coordinate spaces, and a click count. Bytes
 * enter through Parser or MergeFrom(CodedInputStream), which hand off to InternalMergeFrom, and
 * leave through WriteTo, which hands off to InternalWriteTo. CalculateSize mirrors InternalWriteTo
 * field for field and must stay in step with it. Scalars treat zero or Unspecified as absent and
 * sub-messages treat null as absent, and writing, sizing, hashing and merging all skip a member in
 * that state. Unrecognized tags are kept in _unknownFields and written back after the known
 * fields.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using DotNetBrowser.Logging;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using reflection = Google.Protobuf.Reflection;

namespace DotNetBrowser.Ui.Internal.Rpc
{
	/// <summary>
	/// Wire message for a mouse button release. Fields holding their default (Unspecified button, zero
	/// click count, null sub-message) are never written, so the receiver cannot tell them apart
	/// from absent ones.
	/// </summary>
	[DebuggerDisplay("{ToString(),nq}")]
	internal sealed class MouseReleased : IMessage<MouseReleased>, IDeepCloneable<MouseReleased>, IBufferMessage, ISensitiveMessage
	{
		/// <summary>
		/// Shared parser whose factory creates an empty MouseReleased for each parse.
		/// </summary>
		static readonly MessageParser<MouseReleased> _parser = new MessageParser<MouseReleased>(() => new MouseReleased());
		/// <summary>
		/// Shared empty instance; because the setters are public, a change made through it is seen
		/// by every holder.
		/// </summary>
		public static readonly MouseReleased DefaultInstance = new MouseReleased();
		private UnknownFieldSet _unknownFields;

		/// <summary>
		/// Tags follow from field number × 8 + wire type: Button is a varint (type 0), giving 8;
		/// fields 2 to 5 are length-delimited, giving 18, 26, 34 and 42; ClickCount is a varint,
		/// giving 48.
		/// </summary>
		public const int ButtonFieldNumber = 1;
		/// <summary>
		/// Starts at the enum's zero value.
		/// </summary>
		private MouseButton button_ = default(MouseButton);

		public const int KeyModifiersFieldNumber = 2;

		private KeyModifiers keyModifiers_;

		public const int MouseModifiersFieldNumber = 3;

		private MouseModifiers mouseModifiers_;

		public const int LocationFieldNumber = 4;

		private Point location_;

		public const int LocationOnScreenFieldNumber = 5;

		private Point locationOnScreen_;

		public const int ClickCountFieldNumber = 6;

		/// <summary>
		/// Zero is treated as absent and never written; a negative value is accepted and takes ten
		/// varint bytes on the wire.
		/// </summary>
		private int clickCount_;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static MessageParser<MouseReleased> Parser
		{
			get
			{
				return _parser;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static MessageDescriptor Descriptor
		{
			get
			{
				// Index 13 in the message list of UiEventReflection.Descriptor; it must match that
				// list's order.
				return UiEventReflection.Descriptor.MessageTypes[13];
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		MessageDescriptor Google.Protobuf.IMessage.Descriptor
		{
			get
			{
				return Descriptor;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public MouseReleased()
		{
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public MouseReleased(MouseReleased other) : this()
		{
			// Scalars are copied directly and sub-messages are cloned, so the copy is independent
			// of other.
			button_ = other.button_;
			keyModifiers_ = (other.keyModifiers_ != null) ? other.keyModifiers_.Clone() : null;
			mouseModifiers_ = (other.mouseModifiers_ != null) ? other.mouseModifiers_.Clone() : null;
			location_ = (other.location_ != null) ? other.location_.Clone() : null;
			locationOnScreen_ = (other.locationOnScreen_ != null) ? other.locationOnScreen_.Clone() : null;
			clickCount_ = other.clickCount_;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public MouseReleased Clone()
		{
			return new MouseReleased(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public MouseButton Button
		{
			get
			{
				return button_;
			}
			set
			{
				// Any int cast to MouseButton is stored as is, including values with no named
				// member.
				button_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public KeyModifiers KeyModifiers
		{
			get
			{
				return keyModifiers_;
			}
			set
			{
				keyModifiers_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public MouseModifiers MouseModifiers
		{
			get
			{
				return mouseModifiers_;
			}
			set
			{
				mouseModifiers_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public Point Location
		{
			get
			{
				return location_;
			}
			set
			{
				location_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public Point LocationOnScreen
		{
			get
			{
				return locationOnScreen_;
			}
			set
			{
				locationOnScreen_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public int ClickCount
		{
			get
			{
				return clickCount_;
			}
			set
			{
				// No range check is made, so zero and negative counts pass through.
				clickCount_ = value;
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override bool Equals(object other)
		{
			return Equals(other as MouseReleased);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool Equals(MouseReleased other)
		{
			if (other == null)
			{
				return false;
			}
			if (ReferenceEquals(other, this))
			{
				return true;
			}
			// The enum and the count compare directly, sub-messages compare by value through their
			// Equals, and unknown fields compare last; the first difference returns false.
			if (Button != other.Button)
			{
				return false;
			}
			if (!object.Equals(KeyModifiers, other.KeyModifiers))
			{
				return false;
			}
			if (!object.Equals(MouseModifiers, other.MouseModifiers))
			{
				return false;
			}
			if (!object.Equals(Location, other.Location))
			{
				return false;
			}
			if (!object.Equals(LocationOnScreen, other.LocationOnScreen))
			{
				return false;
			}
			if (ClickCount != other.ClickCount)
			{
				return false;
			}
			return object.Equals(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override int GetHashCode()
		{
			int hash = 1;
			// Members at their absent value add nothing, matching the write path; a release with
			// only Button set hashes to 1 XOR the button's hash.
			if (Button != MouseButton.Unspecified)
			{
				hash ^= Button.GetHashCode();
			}
			if (keyModifiers_ != null)
			{
				hash ^= KeyModifiers.GetHashCode();
			}
			if (mouseModifiers_ != null)
			{
				hash ^= MouseModifiers.GetHashCode();
			}
			if (location_ != null)
			{
				hash ^= Location.GetHashCode();
			}
			if (locationOnScreen_ != null)
			{
				hash ^= LocationOnScreen.GetHashCode();
			}
			if (ClickCount != 0)
			{
				hash ^= ClickCount.GetHashCode();
			}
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
			return JsonFormatter.ToDiagnosticString(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void WriteTo(CodedOutputStream output)
		{
			output.WriteRawMessage(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void IBufferMessage.InternalWriteTo(ref WriteContext output)
		{
			if (Button != MouseButton.Unspecified)
			{
				// Tag 8 is followed by the enum's integer value as a varint; an Unspecified button
				// writes nothing, so the receiver sees the field's default.
				output.WriteRawTag(8);
				output.WriteEnum((int)Button);
			}
			if (keyModifiers_ != null)
			{
				output.WriteRawTag(18);
				output.WriteMessage(KeyModifiers);
			}
			if (mouseModifiers_ != null)
			{
				output.WriteRawTag(26);
				output.WriteMessage(MouseModifiers);
			}
			if (location_ != null)
			{
				output.WriteRawTag(34);
				output.WriteMessage(Location);
			}
			if (locationOnScreen_ != null)
			{
				output.WriteRawTag(42);
				output.WriteMessage(LocationOnScreen);
			}
			if (ClickCount != 0)
			{
				// Tag 48 is followed by the count as a varint: a count of 2 takes 1 + 1 = 2 bytes,
				// while -1 takes 1 + 10 = 11.
				output.WriteRawTag(48);
				output.WriteInt32(ClickCount);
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
			int size = 0;
			if (Button != MouseButton.Unspecified)
			{
				// One byte for tag 8, then the varint size of the enum value.
				size++;
				size += CodedOutputStream.ComputeEnumSize((int) Button);
			}
			if (keyModifiers_ != null)
			{
				size += 1 + CodedOutputStream.ComputeMessageSize(KeyModifiers);
			}
			if (mouseModifiers_ != null)
			{
				size += 1 + CodedOutputStream.ComputeMessageSize(MouseModifiers);
			}
			if (location_ != null)
			{
				size += 1 + CodedOutputStream.ComputeMessageSize(Location);
			}
			if (locationOnScreen_ != null)
			{
				size += 1 + CodedOutputStream.ComputeMessageSize(LocationOnScreen);
			}
			if (ClickCount != 0)
			{
				// Matches the write path: a ClickCount of 300 needs a two-byte varint, so this
				// adds 3.
				size += 1 + CodedOutputStream.ComputeInt32Size(ClickCount);
			}
			if (_unknownFields != null)
			{
				size += _unknownFields.CalculateSize();
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(MouseReleased other)
		{
			// A null source leaves this message untouched.
			if (other == null)
			{
				return;
			}
			// Scalars are overwritten only when the source holds a non-default value, so a merge
			// can never reset Button to Unspecified or ClickCount to zero.
			if (other.Button != MouseButton.Unspecified)
			{
				Button = other.Button;
			}
			if (other.keyModifiers_ != null)
			{
				// An absent sub-message is created empty and then merged into, so nested fields
				// are merged and the source instance is never adopted.
				if (keyModifiers_ == null)
				{
					KeyModifiers = new KeyModifiers();
				}
				KeyModifiers.MergeFrom(other.KeyModifiers);
			}
			if (other.mouseModifiers_ != null)
			{
				if (mouseModifiers_ == null)
				{
					MouseModifiers = new MouseModifiers();
				}
				MouseModifiers.MergeFrom(other.MouseModifiers);
			}
			if (other.location_ != null)
			{
				if (location_ == null)
				{
					Location = new Point();
				}
				Location.MergeFrom(other.Location);
			}
			if (other.locationOnScreen_ != null)
			{
				if (locationOnScreen_ == null)
				{
					LocationOnScreen = new Point();
				}
				LocationOnScreen.MergeFrom(other.LocationOnScreen);
			}
			if (other.ClickCount != 0)
			{
				ClickCount = other.ClickCount;
			}
			// Unknown fields of both messages are combined into this message's set.
			_unknownFields = UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(CodedInputStream input)
		{
			input.ReadRawMessage(this);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		void IBufferMessage.InternalMergeFrom(ref ParseContext input)
		{
			uint tag;
			while ((tag = input.ReadTag()) != 0)
			{
				if ((tag & 7) == 4)
				{
					// Abort on any end group tag.
					return;
				}
				switch (tag)
				{
					default:
						// Unrecognized tags, and known field numbers arriving with a different
						// wire type, are stored rather than rejected, and InternalWriteTo writes
						// them back.
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
					case 8:
					{
						// A later occurrence of tag 8 overwrites an earlier one; the value is cast
						// without checking that it names a MouseButton member.
						Button = (MouseButton) input.ReadEnum();
						break;
					}
					case 18:
					{
						// A repeated sub-message field merges into the instance already built
						// instead of a fresh one.
						if (keyModifiers_ == null)
						{
							KeyModifiers = new KeyModifiers();
						}
						input.ReadMessage(KeyModifiers);
						break;
					}
					case 26:
					{
						if (mouseModifiers_ == null)
						{
							MouseModifiers = new MouseModifiers();
						}
						input.ReadMessage(MouseModifiers);
						break;
					}
					case 34:
					{
						if (location_ == null)
						{
							Location = new Point();
						}
						input.ReadMessage(Location);
						break;
					}
					case 42:
					{
						if (locationOnScreen_ == null)
						{
							LocationOnScreen = new Point();
						}
						input.ReadMessage(LocationOnScreen);
						break;
					}
					case 48:
					{
						// The last value read wins; a zero read here leaves ClickCount at zero,
						// which is then not written back.
						ClickCount = input.ReadInt32();
						break;
					}
				}
			}
		}
	}
}
