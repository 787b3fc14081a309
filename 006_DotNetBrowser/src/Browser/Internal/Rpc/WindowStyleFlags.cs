/*
 * Carries a browser id and an always-on-top flag for its window, as a protobuf-net message in
 * fields 1 and 2. Equality requires the exact type, an equal id (null-safe) and the same flag.
 * Hashing XORs the type hash with whichever of these values are present, and a shared default
 * instance holds a null id with the flag false.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Browser.Internal.Rpc
{
  [ProtoContract]
  internal class WindowStyleFlags : IExtensible, IRpcMessage
  {
    /// <summary>
    /// Holds wire fields the contract does not declare, created on demand by the method below.
    /// </summary>
    private IExtension __pbn__extensionData;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"browser_id")]
    internal BrowserId BrowserId { get; set; }

    [ProtoMember(2, Name = @"always_on_top")]
    internal bool AlwaysOnTop { get; set; }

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

      return Equals((WindowStyleFlags) obj);
    }

    private bool Equals(WindowStyleFlags other)
    {
      // The static object.Equals treats two null ids as equal and a single null id as unequal.
      if (!Equals(BrowserId, other.BrowserId))
      {
        return false;
      }

      if (!Equals(AlwaysOnTop, other.AlwaysOnTop))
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
      // A null BrowserId prints as empty here, giving "BrowserId: ;".
      return $"WindowStyleFlags{{BrowserId: {BrowserId}; AlwaysOnTop: {AlwaysOnTop}; }}";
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

      // Boolean hashes are 1 for true and 0 for false, so setting AlwaysOnTop flips only the
      // lowest bit of the hash.
      hash ^= AlwaysOnTop.GetHashCode();

      return hash;
    }

    public string FullMessageName => "rpc.WindowStyleFlags";

    public static readonly WindowStyleFlags DefaultInstance = new WindowStyleFlags();
  }
}
