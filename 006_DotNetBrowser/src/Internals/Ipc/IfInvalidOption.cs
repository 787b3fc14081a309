/*
 * A protocol-buffer message with a single string field, MsgFormat (1), serialized by protobuf-net,
 * plus an extension slot that keeps unrecognized wire fields. Equality, hashing and text output
 * depend only on MsgFormat.
 */
using ProtoBuf;
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Internals.Ipc {
  [global::ProtoBuf.ProtoContract()]
  internal class IfInvalidOption : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
  {

    #region ProtoBuf.IExtensible Members
    /// <summary>
    /// This is filled lazily: with createIfMissing false, GetExtensionObject can return null when
    /// no extension has been created yet.
    /// </summary>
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
      return Equals((IfInvalidOption) obj);
    }
    
    private bool Equals(IfInvalidOption other)
    {
      if (!Equals(MsgFormat, other.MsgFormat)) {
        return false;
      }
      return true;
    }
    
    public override string ToString()
    {
      return
          "IfInvalidOption" +
          "{" +
          $"MsgFormat: {MsgFormat}; " +
          "}";
    }
    
    public override int GetHashCode()
    {
      // When MsgFormat is null the result is the bare type seed. With any string it is the seed
      // XOR that string's hash.
      int hashCode = typeof(IfInvalidOption).GetHashCode();
      if (MsgFormat != null) {
        hashCode ^= MsgFormat.GetHashCode();
      }
      return hashCode;
    }
    /// <summary>
    /// Empty is the default and is not written, so a message without field 1 decodes with MsgFormat
    /// still empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"msg_format", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    internal string MsgFormat { get; set; } = "";
  
    public string FullName { get { return "tordetix.proto.IfInvalidOption"; } }
    public static readonly IfInvalidOption DefaultInstance = new IfInvalidOption();
    }
}
