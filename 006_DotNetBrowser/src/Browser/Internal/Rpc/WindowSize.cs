/*
 * Pairs a browser id with a Size value for its window, as a protobuf-net message in fields 1 and
 * 2. Both fields are references: equality passes null-safe comparisons through to their own
 * Equals, and hashing XORs in only the non-null ones. ToString prints either field as empty when
 * it is null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Ui.Internal.Rpc;
using ProtoBuf;

namespace DotNetBrowser.Browser.Internal.Rpc
{
  [ProtoContract]
  internal class WindowSize : IExtensible, IRpcMessage
  {
    /// <summary>
    /// Keeps wire fields that are not declared here, created lazily by the method below.
    /// </summary>
    private IExtension __pbn__extensionData;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"browser_id")]
    internal BrowserId BrowserId { get; set; }

    [ProtoMember(2, Name = @"size")]
    internal Size Size { get; set; }

    public override bool Equals(object obj)
    {
      if (obj == null)
      {
        return false;
      }

      if (ReferenceEquals(this, obj))
      {
        return true;
      }

      if (obj.GetType() != GetType())
      {
        // Types must match exactly, so a derived instance is never equal to this one.
        return false;
      }

      return Equals((WindowSize) obj);
    }

    private bool Equals(WindowSize other)
    {
      if (!Equals(BrowserId, other.BrowserId))
      {
        return false;
      }

      // Compares using Size's own Equals when both are non-null, and is true when both are null.
      if (!Equals(Size, other.Size))
      {
        return false;
      }

      return true;
    }

    [SuppressMessage(
        "MicrosoftCodeAnalysisCorrectness",
        "RS1024:Symbols should be compared for equality",
        Justification = "Should be overridden.")]
    public override string ToString()
    {
      return $"WindowSize{{BrowserId: {BrowserId}; Size: {Size}; }}";
    }

    [SuppressMessage(
        "MicrosoftCodeAnalysisCorrectness",
        "RS1024:Symbols should be compared for equality",
        Justification = "Should be overridden.")]
    public override int GetHashCode()
    {
      // The hash is seeded with the type hash, so messages of other types with the same fields are
      // likely to hash differently.
      Int32 hash = GetType().GetHashCode();

      if (BrowserId != null)
      {
        hash ^= BrowserId.GetHashCode();
      }

      if (Size != null)
      {
        hash ^= Size.GetHashCode();
      }

      return hash;
    }

    public string FullMessageName => "rpc.WindowSize";

    public static readonly WindowSize DefaultInstance = new WindowSize();
  }
}
