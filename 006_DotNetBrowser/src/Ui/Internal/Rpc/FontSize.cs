/*
 * A protobuf-net message holding one float font size. It is compared and hashed by that value and
 * named for the RPC layer through FullName.
 */
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Logging;
#pragma warning disable 612
#pragma warning disable 1591

namespace DotNetBrowser.Ui.Internal.Rpc
{
  [ProtoBuf.ProtoContract()]
  #pragma warning disable CS0660, CS0661
  internal class FontSize : ProtoBuf.IExtensible, IRpcMessage
  {

    [ProtoBuf.ProtoMember(1, Name = @"value")]
    internal float Value { get; set; }

    private ProtoBuf.IExtension __pbn__extensionData;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    public override bool Equals(object obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((FontSize) obj);
    }

    private bool Equals(FontSize other)
    {
        // object.Equals boxes both floats and uses float.Equals, so two NaN values compare equal
        // here even though NaN == NaN is false.
        if (!Equals(Value, other.Value)) return false;
        return true;
    }

  public override string ToString() => ""
        + "FontSize{"
        + "Value: " + Value + "; "
        + "}";

    public override int GetHashCode()
    {
        unchecked
        {
            var hashCode = typeof(FontSize).GetHashCode();
            // No null check is needed because float is a value type; the type's hash is XORed with
            // the value's hash.
            hashCode ^= Value.GetHashCode();
            return hashCode;
        }
    }
    
    #region Implementation of IRpcMessage

    public string FullName => "tordetix.browsercore.ui.FontSize";

    #endregion

    /// <summary>
    /// A shared instance whose Value is 0.
    /// </summary>
    public static readonly FontSize DefaultInstance = new FontSize();
  }
  #pragma warning restore CS0660, CS0661
}
#pragma warning restore 1591
#pragma warning restore 612
