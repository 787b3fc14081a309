/*
 * Wraps a single optional string, csharp_outer_classname, as a protobuf-net message that also
 * reports a name through IRpcMessage, with value equality and a hash built from that one string.
 */
#pragma warning disable 1591

namespace ProtoBuf.Generator.Options
{

    [ProtoBuf.ProtoContract()]
    internal class CSharpFileOptions : ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
    {
    
    /// <summary>
    /// The initializer and DefaultValue both use the empty string, so a new instance starts at the
    /// value protobuf-net treats as this member's default.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"csharp_outer_classname")]
    [System.ComponentModel.DefaultValue("")]
    internal string CsharpOuterClassname { get; set; } = "";
    private ProtoBuf.IExtension __pbn__extensionData;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    public override bool Equals(object obj)
    {
        if (obj == null) return false;
        if (ReferenceEquals(this, obj)) return true;
        if (obj.GetType() != GetType()) return false;
        return Equals((CSharpFileOptions) obj);
    }

    private bool Equals(CSharpFileOptions other)
    {
        if (!Equals(CsharpOuterClassname, other.CsharpOuterClassname)) return false;
        return true;
    }

  public override string ToString() => ""
        + "CSharpFileOptions{"
        + "CsharpOuterClassname: " + CsharpOuterClassname + "; "
        + "}";

    public override int GetHashCode()
    {
        unchecked
        {
            var hashCode = typeof(CSharpFileOptions).GetHashCode();
            // The property can still be assigned null after construction. In that case the hash
            // skips it and stays at the type's hash.
            if (CsharpOuterClassname != null) {
              hashCode ^= CsharpOuterClassname.GetHashCode();
            }
            return hashCode;
        }
    }
    
    #region Implementation of IRpcMessage

    public string FullName => ".CSharpFileOptions";

    #endregion

    public static readonly CSharpFileOptions DefaultInstance = new CSharpFileOptions();
  }
}
#pragma warning restore 1591
