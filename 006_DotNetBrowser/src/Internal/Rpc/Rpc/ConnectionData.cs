/*
 * Protobuf-net message pairing an int BufferSize with a string MemoryName, with value equality,
 * hashing and ToString over just those two properties.
 */
#pragma warning disable 1591, 0612, 3021

namespace DotNetBrowser.Internal.Rpc.Rpc {
  #region Messages

  [global::ProtoBuf.ProtoContractAttribute()]
  internal class ConnectionData : global::ProtoBuf.IExtensible, DotNetBrowser.Internals.Ipc.IRpcMessage {
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) { return global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing); }
    private global::ProtoBuf.IExtension __pbn__extensionData;

    /// <summary>Field number for the "buffer_size" field.</summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"buffer_size")]
    internal int BufferSize { get; set; }

    /// <summary>Field number for the "memory_name" field.</summary>
    [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"memory_name")]
    [global::System.ComponentModel.DefaultValue("")]
    internal string MemoryName { get; set; } = "";
  public override bool Equals(object obj) {
    if (obj == null) {
      return false;
    }
    if (ReferenceEquals(this, obj)) {
      return true;
    }
    return this.GetType() == obj.GetType() && Equals((ConnectionData) obj);
  }
  /// <summary>
  /// object.Equals boxes both ints but compares them by value, so 4096 equals 4096.
  /// </summary>
  private bool Equals(ConnectionData other) {
    if (!object.Equals(BufferSize, other.BufferSize)) {
      return false;
    }
    if (!object.Equals(MemoryName, other.MemoryName)) {
      return false;
    }
    return true;
  }
  public override string ToString() {
    return "ConnectionData{" +
      "BufferSize: " + BufferSize
      + "; MemoryName: " + MemoryName
      + "; }";
  }
  public override int GetHashCode() {
    int result = GetType().GetHashCode();
    // Int32.GetHashCode is the value itself, so a BufferSize of 4096 XORs 4096 into the type hash.
    // MemoryName is skipped when null.
    result ^= BufferSize.GetHashCode();
    if (MemoryName != null) {
      result ^= MemoryName.GetHashCode();
    }
    return result;
  }
  public string FullName {
    get { return "tordetix.browsercore.rpc.ConnectionData"; }
  }
  /// <summary>
  /// Shared static instance with BufferSize 0 and MemoryName "".
  /// </summary>
  public static readonly ConnectionData DefaultInstance = new ConnectionData();

  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
