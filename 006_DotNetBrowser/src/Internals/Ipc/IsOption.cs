/*
 * A protocol-buffer message pairing a Generate flag (1) with a JavaType string (2), serialized by
 * protobuf-net, with unknown wire fields held in the extension slot. Equals, GetHashCode and
 * ToString use exactly these two fields. Generate is compared as a bool, and JavaType as a string
 * that may be null.
 */
using ProtoBuf;
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Internals.Ipc {
  [global::ProtoBuf.ProtoContract()]
  internal class IsOption : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
  {

    #region ProtoBuf.IExtensible Members
    private ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    #endregion
    /// <summary>
    /// Uses the default varint format. False is the default and is not written, so a false flag and
    /// a missing field decode the same way.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"generate", DataFormat = global::ProtoBuf.DataFormat.Default)]
    internal bool Generate { get; set; }
    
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
      return Equals((IsOption) obj);
    }
    
    private bool Equals(IsOption other)
    {
      if (!Equals(Generate, other.Generate)) {
        return false;
      }
      if (!Equals(JavaType, other.JavaType)) {
        return false;
      }
      return true;
    }
    
    public override string ToString()
    {
      return
          "IsOption" +
          "{" +
          $"Generate: {Generate.ToString()}; " +
          $"JavaType: {JavaType}; " +
          "}";
    }
    
    /// <summary>
    /// bool.GetHashCode gives 1 for true and 0 for false, so a false Generate leaves the seed
    /// unchanged before JavaType is mixed in.
    /// </summary>
    public override int GetHashCode()
    {
      int hashCode = typeof(IsOption).GetHashCode();
      _ = Generate;
      hashCode ^= Generate.GetHashCode();
      if (JavaType != null) {
        hashCode ^= JavaType.GetHashCode();
      }
      return hashCode;
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"java_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    internal string JavaType { get; set; } = "";
  
    public string FullName { get { return "tordetix.proto.IsOption"; } }
    public static readonly IsOption DefaultInstance = new IsOption();
    }
}
