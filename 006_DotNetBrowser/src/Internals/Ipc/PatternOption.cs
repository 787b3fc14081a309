/*
 * A protocol-buffer message holding a Regex string (1), an integer Flag (2) and a MsgFormat string
 * (3), serialized by protobuf-net. Unknown wire fields go to the extension slot and are written
 * back unchanged. Equals, GetHashCode and ToString run over Regex, Flag and MsgFormat in field
 * order and never look at extension data.
 */
using ProtoBuf;
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Internals.Ipc {
  [global::ProtoBuf.ProtoContract()]
  internal class PatternOption : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
  {

    #region ProtoBuf.IExtensible Members
    private ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    #endregion
    /// <summary>
    /// Written as a plain varint. Flag 0 is the default and is omitted, and a negative Flag takes
    /// ten bytes because ZigZag is not used.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    internal int Flag { get; set; }
    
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
      return Equals((PatternOption) obj);
    }
    
    private bool Equals(PatternOption other)
    {
      // Regex is compared as plain text, not as a compiled pattern, so equivalent patterns spelled
      // differently are unequal.
      if (!Equals(Regex, other.Regex)) {
        return false;
      }
      if (!Equals(Flag, other.Flag)) {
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
          "PatternOption" +
          "{" +
          $"Regex: {Regex}; " +
          $"Flag: {Flag.ToString()}; " +
          $"MsgFormat: {MsgFormat}; " +
          "}";
    }
    
    /// <summary>
    /// Flag's int hash is the value itself, so Flag 2, for example, XORs 2 into the type seed.
    /// </summary>
    public override int GetHashCode()
    {
      int hashCode = typeof(PatternOption).GetHashCode();
      if (Regex != null) {
        hashCode ^= Regex.GetHashCode();
      }
      _ = Flag;
      hashCode ^= Flag.GetHashCode();
      if (MsgFormat != null) {
        hashCode ^= MsgFormat.GetHashCode();
      }
      return hashCode;
    }
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"regex", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    internal string Regex { get; set; } = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"msg_format", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    internal string MsgFormat { get; set; } = "";
  
    public string FullName { get { return "tordetix.proto.PatternOption"; } }
    public static readonly PatternOption DefaultInstance = new PatternOption();
    }
}
