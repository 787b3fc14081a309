/*
 * A protocol-buffer message carrying a bound as a string Value (1) and a MsgFormat string (2),
 * serialized by protobuf-net. Unlike the decimal variants, it has no inclusive flag. Unknown wire
 * fields are kept in the extension slot. Equality, hashing and ToString compare Value and then
 * MsgFormat and ignore extension data.
 */
using ProtoBuf;
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Internals.Ipc {
  [global::ProtoBuf.ProtoContract()]
  internal class MaxOption : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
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
      return Equals((MaxOption) obj);
    }
    
    /// <summary>
    /// Value is compared as text, so "10" and "10.0" make different messages.
    /// </summary>
    private bool Equals(MaxOption other)
    {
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
      // For Value "5" and MsgFormat "too big", the output is MaxOption{Value: 5; MsgFormat: too
      // big; }.
      return
          "MaxOption" +
          "{" +
          $"Value: {Value}; " +
          $"MsgFormat: {MsgFormat}; " +
          "}";
    }
    
    public override int GetHashCode()
    {
      int hashCode = typeof(MaxOption).GetHashCode();
      if (Value != null) {
        hashCode ^= Value.GetHashCode();
      }
      if (MsgFormat != null) {
        hashCode ^= MsgFormat.GetHashCode();
      }
      return hashCode;
    }
    /// <summary>
    /// The bound is kept as a string. The empty default is left off the wire and restored by the
    /// initializer on decoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    internal string Value { get; set; } = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg_format", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    internal string MsgFormat { get; set; } = "";
  
    public string FullName { get { return "tordetix.proto.MaxOption"; } }
    public static readonly MaxOption DefaultInstance = new MaxOption();
    }
}
