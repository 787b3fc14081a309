/*
 * Pairs a browser id with a Rect describing its window bounds, as a protobuf-net message using
 * fields 1 and 2. Both members are references, so equality defers to their own Equals, and hashing
 * skips whichever is null. Two messages match only when the exact types, the ids and the
 * rectangles all agree.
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
  internal class WindowBounds : IExtensible, IRpcMessage
  {
    /// <summary>
    /// Keeps undeclared wire fields, created on demand by the method below.
    /// </summary>
    private IExtension __pbn__extensionData;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"browser_id")]
    internal BrowserId BrowserId { get; set; }

    [ProtoMember(2, Name = @"bounds")]
    internal Rect Bounds { get; set; }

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
        return false;
      }

      return Equals((WindowBounds) obj);
    }

    private bool Equals(WindowBounds other)
    {
      if (!Equals(BrowserId, other.BrowserId))
      {
        return false;
      }

      // The static object.Equals returns true when both Bounds are null and calls Rect's Equals
      // otherwise.
      if (!Equals(Bounds, other.Bounds))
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
      return $"WindowBounds{{BrowserId: {BrowserId}; Bounds: {Bounds}; }}";
    }

    [SuppressMessage(
        "MicrosoftCodeAnalysisCorrectness",
        "RS1024:Symbols should be compared for equality",
        Justification = "Should be overridden.")]
    public override int GetHashCode()
    {
      // The hash starts from the type's hash, so a message with both fields null still hashes to
      // that value rather than 0.
      Int32 hash = GetType().GetHashCode();

      if (BrowserId != null)
      {
        hash ^= BrowserId.GetHashCode();
      }

      // A null Bounds contributes nothing, so it hashes the same as a missing field.
      if (Bounds != null)
      {
        hash ^= Bounds.GetHashCode();
      }

      return hash;
    }

    public string FullMessageName => "rpc.WindowBounds";

    public static readonly WindowBounds DefaultInstance = new WindowBounds();
  }
}
