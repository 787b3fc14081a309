/*
 * A protocol-buffer message holding two enum fields, kind (1) and visibility (2). Both enums are
 * nested in the class and mapped to schema names through ProtoEnum. A new instance holds the zero
 * members KindUnknown and VisibilityUnknown. Equality and hashing compare only these two enums,
 * and extension data taken from the wire is ignored.
 */
using ProtoBuf;
using DotNetBrowser.Internals.Ipc;
namespace DotNetBrowser.Internals.Ipc {
  [global::ProtoBuf.ProtoContract()]
  internal class EntityOption : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage
  {

    #region ProtoBuf.IExtensible Members
    private ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    #endregion
    /// <summary>
    /// No Name or DataFormat is given, so protobuf-net uses the property name and writes the enum's
    /// underlying integer as a varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1)]
    internal EntityOption.Kind kind { get; set; }
    [global::ProtoBuf.ProtoMember(2)]
    internal EntityOption.Visibility visibility { get; set; }
    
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
      return Equals((EntityOption) obj);
    }
    
    private bool Equals(EntityOption other)
    {
      if (!Equals(kind, other.kind)) {
        return false;
      }
      if (!Equals(visibility, other.visibility)) {
        return false;
      }
      return true;
    }
    
    public override string ToString()
    {
      // Enum ToString yields member names, for example EntityOption{kind: Aggregate; visibility:
      // Query; }.
      return
          "EntityOption" +
          "{" +
          $"kind: {kind.ToString()}; " +
          $"visibility: {visibility.ToString()}; " +
          "}";
    }
    
    public override int GetHashCode()
    {
      int hashCode = typeof(EntityOption).GetHashCode();
      _ = kind;
      hashCode ^= kind.GetHashCode();
      _ = visibility;
      hashCode ^= visibility.GetHashCode();
      return hashCode;
    }
    /// <summary>
    /// The zero member is the unknown placeholder, so an unset value reads as KindUnknown. The
    /// numbers are the wire values and must not be reassigned.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    internal enum Kind
    {
      
      [global::ProtoBuf.ProtoEnum(Name=@"KIND_UNKNOWN")]
      KindUnknown = 0,
      
      [global::ProtoBuf.ProtoEnum(Name=@"AGGREGATE")]
      Aggregate = 1,
      
      [global::ProtoBuf.ProtoEnum(Name=@"PROJECTION")]
      Projection = 2,
      
      [global::ProtoBuf.ProtoEnum(Name=@"PROCESS_MANAGER")]
      ProcessManager = 3,
      
      [global::ProtoBuf.ProtoEnum(Name=@"ENTITY")]
      Entity = 4,
    }
    
    /// <summary>
    /// Same layout as Kind. The ProtoEnum names give the schema spellings, while the binary wire
    /// carries only the numbers 0 to 4.
    /// </summary>
    [global::ProtoBuf.ProtoContract()]
    internal enum Visibility
    {
      
      [global::ProtoBuf.ProtoEnum(Name=@"VISIBILITY_UNKNOWN")]
      VisibilityUnknown = 0,
      
      [global::ProtoBuf.ProtoEnum(Name=@"NONE")]
      None = 1,
      
      [global::ProtoBuf.ProtoEnum(Name=@"SUBSCRIBE")]
      Subscribe = 2,
      
      [global::ProtoBuf.ProtoEnum(Name=@"QUERY")]
      Query = 3,
      
      [global::ProtoBuf.ProtoEnum(Name=@"FULL")]
      Full = 4,
    }

    public string FullName { get { return "tordetix.proto.EntityOption"; } }
    public static readonly EntityOption DefaultInstance = new EntityOption();
    }
}
