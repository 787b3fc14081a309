/*
 * A protobuf message that pairs a browser identifier with a UI size, so the two travel as one RPC
 * payload. Equality, hashing and ToString are all built from those two fields, and a missing field
 * is treated as null. FullMessageName gives the protobuf name of the message for the RPC layer.
 */
using System;
using System.Runtime.CompilerServices;

using ProtoBuf;

using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Browser.Internal.Rpc
{
	[global::ProtoBuf.ProtoContract()]
	internal class Size: ProtoBuf.IExtensible, IRpcMessage
	{
		/// <summary>
		/// Holds fields read from the wire that this class does not declare, so protobuf-net can
		/// keep them when the message is serialized again.
		/// </summary>
		private ProtoBuf.IExtension __pbn__extensionData;
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
		}

		[global::ProtoBuf.ProtoMember(1, Name = @"browser_id", IsRequired = false)]
		internal DotNetBrowser.Internal.Rpc.BrowserId BrowserId { get; set; }
		[global::ProtoBuf.ProtoMember(2, IsRequired = false)]
		internal DotNetBrowser.Ui.Internal.Rpc.Size size { get; set; }

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (ReferenceEquals(this, obj))
			{
				return true;
			}

			// Requires the exact same runtime type, so an instance of a subclass is never equal to
			// a plain Size, and Equals stays symmetric.
			if (obj.GetType() != this.GetType())
			{
				return false;
			}

			return Equals((Size)obj);
		}

		private bool Equals(Size other)
		{
			// object.Equals treats two nulls as equal, so two messages with both fields unset
			// compare equal.
			if (!object.Equals(this.BrowserId, other.BrowserId))
			{
				return false;
			}
			if (!object.Equals(this.size, other.size))
			{
				return false;
			}
			return true;
		}

		public override string ToString()
		{
			return "Size{BrowserId: " + BrowserId?.ToString() + "; size: " + size?.ToString() + "; }";
		}

		public override int GetHashCode()
		{
			// Hashing starts from the type's hash and XORs in only the fields that are set, so a
			// message with both fields null hashes to typeof(Size).GetHashCode(), in line with
			// Equals.
			int result = typeof(Size).GetHashCode();
			if (BrowserId != null)
			{
				result ^= BrowserId.GetHashCode();
			}
			if (size != null)
			{
				result ^= size.GetHashCode();
			}
			return result;
		}

		public string FullMessageName
		{
			get { return "platinum.Size"; }
		}

		public Size() { }

		/// <summary>Default instance of {Size}</summary>
		public static readonly Size DefaultInstance = new Size();
	}
}
