/*
 * A protocol-buffer message that matches the max-bound one field for field: Value (1), Inclusive
 * (2) and MsgFormat (3), serialized by protobuf-net. Unrecognized fields read from the wire are
 * kept in the extension slot and written back out. Equality, hashing and text output ignore them.
 * Equals demands the same runtime type, so this message never equals its max counterpart, even
 * with identical values.
 */
using ProtoBuf;
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Internals.Ipc {
  [global::ProtoBuf.ProtoContract()]
  internal class DecimalMinOption : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
  {

    #region ProtoBuf.IExtensible Members
    private ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    #endregion
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"inclusive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    internal bool Inclusive { get; set; }
    
    public override bool Equals(object obj)
    {
      if (obj == null) {
        return false;
      }
      if (ReferenceEquals(this, obj)) {
        return true;
      }
      if (obj.GetType() != GetType()) {
        return false;
      }
      return Equals((DecimalMinOption) obj);
    }
    
    private bool Equals(DecimalMinOption other)
    {
      if (!Equals(Value, other.Value)) {
        return false;
      }
      if (!Equals(Inclusive, other.Inclusive)) {
        return false;
      }
      if (!Equals(MsgFormat, other.MsgFormat)) {
        return false;
      }
      return true;
    }
    
    public override string ToString()
    {
      // Produces, for example, DecimalMinOption{Value: 0.5; Inclusive: True; MsgFormat: ; } for
      // Value "0.5", Inclusive true and an empty MsgFormat, since bool.ToString capitalizes.
      return
          "DecimalMinOption" +
          "{" +
          $"Value: {Value}; " +
          $"Inclusive: {Inclusive.ToString()}; " +
          $"MsgFormat: {MsgFormat}; " +
          "}";
    }
    
    public override int GetHashCode()
    {
      int hashCode = typeof(DecimalMinOption).GetHashCode();
      if (Value != null) {
        hashCode ^= Value.GetHashCode();
      }
      _ = Inclusive;
      hashCode ^= Inclusive.GetHashCode();
      if (MsgFormat != null) {
        hashCode ^= MsgFormat.GetHashCode();
      }
      return hashCode;
    }
    /// <summary>
    /// Because of DefaultValue("") and the initializer, an empty string is left off the wire, and a
    /// message without field 1 decodes back to empty, not null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    internal string Value { get; set; } = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"msg_format", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    internal string MsgFormat { get; set; } = "";
  
    public string FullName { get { return "tordetix.proto.DecimalMinOption"; } }
    public static readonly DecimalMinOption DefaultInstance = new DecimalMinOption();
    }
}
