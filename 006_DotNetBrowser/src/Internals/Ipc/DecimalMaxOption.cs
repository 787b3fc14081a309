/*
 * A protocol-buffer message that protobuf-net serializes, holding a string Value (field 1), an
 * Inclusive flag (2) and a MsgFormat string (3). Unknown fields read from the wire go into the
 * extension slot, so they survive a round trip. Equals, GetHashCode and ToString work over the
 * three declared fields only and ignore extension data. DefaultInstance gives one shared empty
 * instance.
 */
using ProtoBuf;
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Internals.Ipc {
  [global::ProtoBuf.ProtoContract()]
  internal class DecimalMaxOption : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
  {

    #region ProtoBuf.IExtensible Members
    private ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    #endregion
    /// <summary>
    /// Field numbers are the wire contract, and renumbering one breaks decoding on the other side.
    /// A false value is the default and is not written.
    /// </summary>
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
      // This is an exact runtime-type match, so a subclass instance never equals a base instance,
      // even with the same fields.
      if (obj.GetType() != GetType()) {
        return false;
      }
      return Equals((DecimalMaxOption) obj);
    }
    
    private bool Equals(DecimalMaxOption other)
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
      return
          "DecimalMaxOption" +
          "{" +
          $"Value: {Value}; " +
          $"Inclusive: {Inclusive.ToString()}; " +
          $"MsgFormat: {MsgFormat}; " +
          "}";
    }
    
    /// <summary>
    /// Starts from the type's hash and XORs in the same fields that Equals compares, so equal
    /// instances get equal hashes. A null string is skipped rather than dereferenced.
    /// </summary>
    public override int GetHashCode()
    {
      int hashCode = typeof(DecimalMaxOption).GetHashCode();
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
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    internal string Value { get; set; } = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"msg_format", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    internal string MsgFormat { get; set; } = "";
  
    public string FullName { get { return "tordetix.proto.DecimalMaxOption"; } }
    public static readonly DecimalMaxOption DefaultInstance = new DecimalMaxOption();
    }
}
