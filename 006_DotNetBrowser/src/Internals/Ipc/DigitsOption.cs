/*
 * A protocol-buffer message with two integer limits, IntegerMax (1) and FractionMax (2), plus a
 * MsgFormat string (3), serialized by protobuf-net. Unknown wire fields are kept in the extension
 * slot for round-tripping. Equals, GetHashCode and ToString cover the three fields in that order
 * and skip the extension data.
 */
using ProtoBuf;
using System.ComponentModel;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Internals.Ipc {
  [global::ProtoBuf.ProtoContract()]
  internal class DigitsOption : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
  {

    #region ProtoBuf.IExtensible Members
    private ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    #endregion
    /// <summary>
    /// TwosComplement writes a plain varint. Zero is omitted as the default, a small positive value
    /// takes one byte, and a negative value such as -1 takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"integer_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    internal int IntegerMax { get; set; }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fraction_max", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    internal int FractionMax { get; set; }
    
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
      return Equals((DigitsOption) obj);
    }
    
    private bool Equals(DigitsOption other)
    {
      if (!Equals(IntegerMax, other.IntegerMax)) {
        return false;
      }
      if (!Equals(FractionMax, other.FractionMax)) {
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
          "DigitsOption" +
          "{" +
          $"IntegerMax: {IntegerMax.ToString()}; " +
          $"FractionMax: {FractionMax.ToString()}; " +
          $"MsgFormat: {MsgFormat}; " +
          "}";
    }
    
    /// <summary>
    /// int.GetHashCode returns the value itself, so each limit is XORed straight onto the type
    /// seed. Only MsgFormat needs a null check.
    /// </summary>
    public override int GetHashCode()
    {
      int hashCode = typeof(DigitsOption).GetHashCode();
      _ = IntegerMax;
      hashCode ^= IntegerMax.GetHashCode();
      _ = FractionMax;
      hashCode ^= FractionMax.GetHashCode();
      if (MsgFormat != null) {
        hashCode ^= MsgFormat.GetHashCode();
      }
      return hashCode;
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"msg_format", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    internal string MsgFormat { get; set; } = "";
  
    public string FullName { get { return "tordetix.proto.DigitsOption"; } }
    /// <summary>
    /// One shared empty instance. Its properties stay settable, so writing to it changes what every
    /// user of DefaultInstance sees.
    /// </summary>
    public static readonly DigitsOption DefaultInstance = new DigitsOption();
    }
}
