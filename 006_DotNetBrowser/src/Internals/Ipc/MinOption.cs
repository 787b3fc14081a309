/*
 * A protocol-buffer message for a lower bound, holding a string Value (1) and MsgFormat (2),
 * serialized by protobuf-net. Unrecognized fields are preserved in the extension slot. Its members
 * match the upper-bound message exactly, but the runtime-type check in Equals keeps the two from
 * ever comparing equal.
 */
using ProtoBuf;
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Internals.Ipc {
  [global::ProtoBuf.ProtoContract()]
  internal class MinOption : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
  {

    #region ProtoBuf.IExtensible Members
    private ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    #endregion
    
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
      return Equals((MinOption) obj);
    }
    
    private bool Equals(MinOption other)
    {
      // This is the static object.Equals: two nulls are equal, null against "" is not, and
      // otherwise ordinal string comparison applies.
      if (!Equals(Value, other.Value)) {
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
          "MinOption" +
          "{" +
          $"Value: {Value}; " +
          $"MsgFormat: {MsgFormat}; " +
          "}";
    }
    
    public override int GetHashCode()
    {
      // Mixes in the same two fields that Equals compares, which keeps equal instances on equal
      // hashes. Null strings are skipped.
      int hashCode = typeof(MinOption).GetHashCode();
      if (Value != null) {
        hashCode ^= Value.GetHashCode();
      }
      if (MsgFormat != null) {
        hashCode ^= MsgFormat.GetHashCode();
      }
      return hashCode;
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    internal string Value { get; set; } = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg_format", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    internal string MsgFormat { get; set; } = "";
  
    public string FullName { get { return "tordetix.proto.MinOption"; } }
    /// <summary>
    /// Shared empty instance. Value and MsgFormat stay settable on it, so it must not be modified.
    /// </summary>
    public static readonly MinOption DefaultInstance = new MinOption();
    }
}
