/*
 * A protobuf-net message pairing an EngineId with a text string that reports its wire name through
 * FullMessageName, with field-wise value equality, a matching hash and a readable ToString.
 */
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using ProtoBuf;

namespace DotNetBrowser.Engine.Internal.Rpc {
	[global::ProtoBuf.ProtoContract()]
	internal class DockBadgeText : global::ProtoBuf.IExtensible, IRpcMessage {
		private global::ProtoBuf.IExtension __pbn__extensionData;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			=> global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

		[global::ProtoBuf.ProtoMember(1, Name=@"engine_id")]
		internal DotNetBrowser.Internal.Rpc.EngineId EngineId { get; set; }
		
		/// <summary>
		/// DefaultValue matches the initializer, so protobuf-net sees an unset Text and an empty
		/// one as the same value; Text can still be assigned null, which Equals and GetHashCode
		/// both tolerate.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"text")]
		[global::System.ComponentModel.DefaultValue("")]
		internal string Text { get; set; } = "";
	
		public override bool Equals(object obj) {
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			// The types must match exactly, so an instance of a subclass never equals a
			// DockBadgeText, even with identical fields.
			if (obj.GetType() != GetType()) return false;
			return Equals((DockBadgeText)obj);
		}

		private bool Equals(DockBadgeText other) {
			if (!object.Equals(this.EngineId, other.EngineId)) return false;
			if (!object.Equals(this.Text, other.Text)) return false;
			return true;
		}

		public override string ToString() {
			return "DockBadgeText{EngineId: " + this.EngineId + "; Text: " + this.Text + "; }";
		}

		public override int GetHashCode() {
			int result = typeof(DockBadgeText).GetHashCode();
			if (this.EngineId != null) {
				result ^= this.EngineId.GetHashCode();
			}
			if (this.Text != null) {
				result ^= this.Text.GetHashCode();
			}
			return result;
		}
		public string FullMessageName { get; } = "rpc.DockBadgeText";
		public DockBadgeText() {}
		public static readonly DockBadgeText DefaultInstance = new DockBadgeText();
	}
}
