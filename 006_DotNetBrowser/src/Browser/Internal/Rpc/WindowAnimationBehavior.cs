/*
 * Carries a browser id together with a flag for that browser's window animation, as a protobuf-net
 * message in fields 1 and 2. Equality, hashing and ToString use exactly these two values, and a
 * shared default instance has a null id and a false flag.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Browser.Internal.Rpc
{
  [ProtoContract]
  internal class WindowAnimationBehavior : IExtensible, IRpcMessage
  {
    /// <summary>
    /// Keeps wire fields the contract does not declare. protobuf-net creates it lazily through the
    /// method below.
    /// </summary>
    private IExtension __pbn__extensionData;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"browser_id")]
    internal BrowserId BrowserId { get; set; }

    [ProtoMember(2, Name = @"none")]
    internal bool None { get; set; }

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

      // Types must match exactly, so derived instances never compare equal to this type.
      if (obj.GetType() != GetType())
      {
        return false;
      }

      return Equals((WindowAnimationBehavior) obj);
    }

    private bool Equals(WindowAnimationBehavior other)
    {
      if (!Equals(BrowserId, other.BrowserId))
      {
        return false;
      }

      if (!Equals(None, other.None))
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
      // Inside the interpolation a null BrowserId prints as an empty string, giving "BrowserId:
      // ;".
      return $"WindowAnimationBehavior{{BrowserId: {BrowserId}; None: {None}; }}";
    }

    [SuppressMessage(
        "MicrosoftCodeAnalysisCorrectness",
        "RS1024:Symbols should be compared for equality",
        Justification = "Should be overridden.")]
    public override int GetHashCode()
    {
      Int32 hash = GetType().GetHashCode();

      if (BrowserId != null)
      {
        hash ^= BrowserId.GetHashCode();
      }

      // A true flag XORs in 1 and a false flag XORs in 0.
      hash ^= None.GetHashCode();

      return hash;
    }

    public string FullMessageName => "rpc.WindowAnimationBehavior";

    public static readonly WindowAnimationBehavior DefaultInstance = new WindowAnimationBehavior();
  }
}
