/*
 * A protocol-buffer message whose only declared field is the MsgFormat string (1). protobuf-net
 * serializes it and stores any unknown wire fields in the extension slot. It has the same shape as
 * the invalid-value message, but Equals checks the exact runtime type, so the two never compare
 * equal.
 */
using ProtoBuf;
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Internals.Ipc {
  [global::ProtoBuf.ProtoContract()]
  internal class IfMissingOption : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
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
      return Equals((IfMissingOption) obj);
    }
    
    private bool Equals(IfMissingOption other)
    {
      if (!Equals(MsgFormat, other.MsgFormat)) {
        return false;
      }
      return true;
    }
    
    public override string ToString()
    {
      // For example, MsgFormat "x" prints as IfMissingOption{MsgFormat: x; }, and a null prints
      // the same as an empty string.
      return
          "IfMissingOption" +
          "{" +
          $"MsgFormat: {MsgFormat}; " +
          "}";
    }
    
    public override int GetHashCode()
    {
      int hashCode = typeof(IfMissingOption).GetHashCode();
      if (MsgFormat != null) {
        hashCode ^= MsgFormat.GetHashCode();
      }
      return hashCode;
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"msg_format", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    internal string MsgFormat { get; set; } = "";
  
    public string FullName { get { return "tordetix.proto.IfMissingOption"; } }
    /// <summary>
    /// Shared default instance. Setting MsgFormat on it would change it for every caller.
    /// </summary>
    public static readonly IfMissingOption DefaultInstance = new IfMissingOption();
    }
}
