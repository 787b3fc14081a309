/*
 * A protocol-buffer message with two strings, With (1) and MsgFormat (2), serialized by
 * protobuf-net. An extension slot carries unrecognized fields through a round trip. Equals,
 * GetHashCode and ToString each work over With and then MsgFormat and ignore extension data.
 */
using ProtoBuf;
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Internals.Ipc {
  [global::ProtoBuf.ProtoContract()]
  internal class GoesOption : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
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
      return Equals((GoesOption) obj);
    }
    
    /// <summary>
    /// This calls the static object.Equals, so two null strings count as equal and a null never
    /// equals an empty string.
    /// </summary>
    private bool Equals(GoesOption other)
    {
      if (!Equals(With, other.With)) {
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
          "GoesOption" +
          "{" +
          $"With: {With}; " +
          $"MsgFormat: {MsgFormat}; " +
          "}";
    }
    
    /// <summary>
    /// String hashes depend on content, so instances with equal With and MsgFormat hash alike
    /// within a process. A null field adds nothing to the type seed.
    /// </summary>
    public override int GetHashCode()
    {
      int hashCode = typeof(GoesOption).GetHashCode();
      if (With != null) {
        hashCode ^= With.GetHashCode();
      }
      if (MsgFormat != null) {
        hashCode ^= MsgFormat.GetHashCode();
      }
      return hashCode;
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"with", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    internal string With { get; set; } = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg_format", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    internal string MsgFormat { get; set; } = "";
  
    /// <summary>
    /// FullName is a constant package-qualified name and does not come from the CLR type name.
    /// </summary>
    public string FullName { get { return "tordetix.proto.GoesOption"; } }
    public static readonly GoesOption DefaultInstance = new GoesOption();
    }
}
