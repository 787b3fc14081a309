/*
 * A protocol-buffer message with an enum field In of type TimeEnum (1) and a MsgFormat string (2),
 * serialized by protobuf-net. Unknown wire fields are held in the extension slot. Equals,
 * GetHashCode and ToString cover In and MsgFormat only.
 */
using ProtoBuf;
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Internals.Ipc {
  [global::ProtoBuf.ProtoContract()]
  internal class TimeOption : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
  {

    #region ProtoBuf.IExtensible Members
    private ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    #endregion
    /// <summary>
    /// TwosComplement writes the enum's underlying integer as a plain varint. The zero value is the
    /// default for a new instance.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"in", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    internal TimeEnum In { get; set; }
    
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
      return Equals((TimeOption) obj);
    }
    
    private bool Equals(TimeOption other)
    {
      if (!Equals(In, other.In)) {
        return false;
      }
      if (!Equals(MsgFormat, other.MsgFormat)) {
        return false;
      }
      return true;
    }
    
    public override string ToString()
    {
      // In.ToString prints the enum member's name, or the number when the value matches no member.
      return
          "TimeOption" +
          "{" +
          $"In: {In.ToString()}; " +
          $"MsgFormat: {MsgFormat}; " +
          "}";
    }
    
    public override int GetHashCode()
    {
      int hashCode = typeof(TimeOption).GetHashCode();
      _ = In;
      hashCode ^= In.GetHashCode();
      if (MsgFormat != null) {
        hashCode ^= MsgFormat.GetHashCode();
      }
      return hashCode;
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"msg_format", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    internal string MsgFormat { get; set; } = "";
  
    /// <summary>
    /// FullName is a constant qualified schema name and does not depend on the CLR type name.
    /// </summary>
    public string FullName { get { return "tordetix.proto.TimeOption"; } }
    public static readonly TimeOption DefaultInstance = new TimeOption();
    }
}
