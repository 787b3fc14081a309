/*
 * Holds one mouse-move event as a protobuf message with four optional sub-messages: the pointer
 * position, the position on screen, and the key and mouse modifier states, each left null when
 * absent. Parser and MergeFrom(CodedInputStream) send incoming bytes through ReadRawMessage into
 * InternalMergeFrom, and WriteTo sends output through WriteRawMessage into InternalWriteTo.
 * CalculateSize must agree byte for byte with what InternalWriteTo emits, because a containing
 * message takes this message's length prefix from it. Clone and the copy constructor make deep
 * copies, and MergeFrom(MouseMoved) merges field by field. Fields whose tags are not recognized
 * are kept in _unknownFields, so they survive a parse-and-write round trip.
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
	[DebuggerDisplay("{ToString(),nq}")]
	internal sealed class MouseMoved : IMessage<MouseMoved>, IDeepCloneable<MouseMoved>, IBufferMessage, ISensitiveMessage
	{
		/// <summary>
		/// Shared parser; its factory makes a fresh empty MouseMoved for each message parsed.
		/// </summary>
		static readonly MessageParser<MouseMoved> _parser = new MessageParser<MouseMoved>(() => new MouseMoved());
		/// <summary>
		/// Shared instance with every field null; its setters are public, so a change made through
		/// it is seen by every holder.
		/// </summary>
		public static readonly MouseMoved DefaultInstance = new MouseMoved();
		/// <summary>
		/// Holds fields read with unrecognized tags; it stays null until the first one arrives, and
		/// its contents are written back after the known fields.
		/// </summary>
		private UnknownFieldSet _unknownFields;

		/// <summary>
		/// Field numbers fix the wire tags, where tag = field number × 8 + wire type 2: field 1
		/// gives 10, field 2 gives 18, field 3 gives 26 and field 4 gives 34.
		/// </summary>
		public const int LocationFieldNumber = 1;
		private Point location_;

		public const int LocationOnScreenFieldNumber = 2;

		private Point locationOnScreen_;

		public const int KeyModifiersFieldNumber = 3;

		private KeyModifiers keyModifiers_;

		public const int MouseModifiersFieldNumber = 4;

		private MouseModifiers mouseModifiers_;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public static MessageParser<MouseMoved> Parser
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
				// Position 14 in the message list of UiEventReflection.Descriptor; it must follow
				// that list's order, or reflection and JSON formatting will describe a different
				// message.
				return UiEventReflection.Descriptor.MessageTypes[14];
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
		public MouseMoved()
		{
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public MouseMoved(MouseMoved other) : this()
		{
			// Each non-null sub-message is cloned, so the copy shares no mutable state with other;
			// unknown fields are copied as well.
			location_ = (other.location_ != null) ? other.location_.Clone() : null;
			locationOnScreen_ = (other.locationOnScreen_ != null) ? other.locationOnScreen_.Clone() : null;
			keyModifiers_ = (other.keyModifiers_ != null) ? other.keyModifiers_.Clone() : null;
			mouseModifiers_ = (other.mouseModifiers_ != null) ? other.mouseModifiers_.Clone() : null;
			_unknownFields = UnknownFieldSet.Clone(other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public MouseMoved Clone()
		{
			return new MouseMoved(this);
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
				// Stores the reference as given, so later changes to that Point show up here;
				// assigning null clears the field, and it is then not written.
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
		public override bool Equals(object other)
		{
			// A null argument or one of another type becomes null here, so the result is false.
			return Equals(other as MouseMoved);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public bool Equals(MouseMoved other)
		{
			if (other == null)
			{
				return false;
			}
			if (ReferenceEquals(other, this))
			{
				return true;
			}
			// Sub-messages compare by value through their own Equals; two nulls are equal, but
			// null against non-null is not.
			if (!object.Equals(Location, other.Location))
			{
				return false;
			}
			if (!object.Equals(LocationOnScreen, other.LocationOnScreen))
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
			// Unknown fields count too: two events with the same known fields but different
			// unknown data are unequal.
			return object.Equals(_unknownFields, other._unknownFields);
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public override int GetHashCode()
		{
			// Starts at 1 and XORs in the hash of each non-null member, so an all-null message
			// hashes to 1; equal messages give equal hashes because Equals checks the same
			// members.
			int hash = 1;
			if (location_ != null)
			{
				hash ^= Location.GetHashCode();
			}
			if (locationOnScreen_ != null)
			{
				hash ^= LocationOnScreen.GetHashCode();
			}
			if (keyModifiers_ != null)
			{
				hash ^= KeyModifiers.GetHashCode();
			}
			if (mouseModifiers_ != null)
			{
				hash ^= MouseModifiers.GetHashCode();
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
			if (location_ != null)
			{
				// Raw tag 10 is field 1 with wire type 2; WriteMessage then writes the Point's
				// length followed by its bytes.
				output.WriteRawTag(10);
				output.WriteMessage(Location);
			}
			if (locationOnScreen_ != null)
			{
				output.WriteRawTag(18);
				output.WriteMessage(LocationOnScreen);
			}
			if (keyModifiers_ != null)
			{
				output.WriteRawTag(26);
				output.WriteMessage(KeyModifiers);
			}
			if (mouseModifiers_ != null)
			{
				output.WriteRawTag(34);
				output.WriteMessage(MouseModifiers);
			}
			if (_unknownFields != null)
			{
				// Unknown fields go last, after the known ones.
				_unknownFields.WriteTo(ref output);
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public int CalculateSize()
		{
			int size = 0;
			if (location_ != null)
			{
				// One byte for the tag, because field numbers below 16 fit in a single tag byte,
				// plus the length prefix and the body; a Point of 4 bytes adds 1 + 1 + 4 = 6.
				size += 1 + CodedOutputStream.ComputeMessageSize(Location);
			}
			if (locationOnScreen_ != null)
			{
				size += 1 + CodedOutputStream.ComputeMessageSize(LocationOnScreen);
			}
			if (keyModifiers_ != null)
			{
				size += 1 + CodedOutputStream.ComputeMessageSize(KeyModifiers);
			}
			if (mouseModifiers_ != null)
			{
				size += 1 + CodedOutputStream.ComputeMessageSize(MouseModifiers);
			}
			if (_unknownFields != null)
			{
				size += _unknownFields.CalculateSize();
			}
			return size;
		}

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
		public void MergeFrom(MouseMoved other)
		{
			if (other == null)
			{
				// Merging from null changes nothing.
				return;
			}
			if (other.location_ != null)
			{
				// When the target is absent, an empty Point is created first and the source is
				// merged into it, so the source instance itself is never shared.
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
			if (other.keyModifiers_ != null)
			{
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
			// Unknown fields from other are merged into this message's set, which is created if
			// needed.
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
			// ReadTag returns 0 at the end of the input, which ends the loop.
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
						// Any tag not matched below, including a known field number with an
						// unexpected wire type, is kept as an unknown field instead of failing.
						_unknownFields = UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
						break;
					case 10:
					{
						// If the field appears twice in the stream, the second occurrence merges
						// into the Point built from the first instead of replacing it.
						if (location_ == null)
						{
							Location = new Point();
						}
						input.ReadMessage(Location);
						break;
					}
					case 18:
					{
						if (locationOnScreen_ == null)
						{
							LocationOnScreen = new Point();
						}
						input.ReadMessage(LocationOnScreen);
						break;
					}
					case 26:
					{
						if (keyModifiers_ == null)
						{
							KeyModifiers = new KeyModifiers();
						}
						input.ReadMessage(KeyModifiers);
						break;
					}
					case 34:
					{
						if (mouseModifiers_ == null)
						{
							MouseModifiers = new MouseModifiers();
						}
						input.ReadMessage(MouseModifiers);
						break;
					}
				}
			}
		}
	}
}
