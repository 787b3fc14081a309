/*
 * Carries a browser id and a flag for whether its window titlebar is visible, as a protobuf-net
 * message in fields 1 and 2. Equality needs the exact type, so a title-visibility message holding
 * the same values is never equal to this one. Hashing XORs the type hash with the non-null id and
 * the flag.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Browser.Internal.Rpc
{
  [ProtoContract]
  internal class WindowTitlebarVisibility : IExtensible, IRpcMessage
  {
    /// <summary>
    /// Holds wire fields the contract does not declare, created on demand by the method below.
    /// </summary>
    private IExtension __pbn__extensionData;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"browser_id")]
    internal BrowserId BrowserId { get; set; }

    [ProtoMember(2, Name = @"visible")]
    internal bool Visible { get; set; }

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

      return Equals((WindowTitlebarVisibility) obj);
    }

    private bool Equals(WindowTitlebarVisibility other)
    {
      // Null-safe comparison: two null ids count as equal, and otherwise BrowserId's own Equals
      // decides.
      if (!Equals(BrowserId, other.BrowserId))
      {
        return false;
      }

      if (!Equals(Visible, other.Visible))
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
      // A null BrowserId prints as empty, giving "BrowserId: ;".
      return $"WindowTitlebarVisibility{{BrowserId: {BrowserId}; Visible: {Visible}; }}";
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

      // Boolean hashes are 1 for true and 0 for false, so a hidden titlebar leaves the hash
      // unchanged.
      hash ^= Visible.GetHashCode();

      return hash;
    }

    public string FullMessageName => "rpc.WindowTitlebarVisibility";

    /// <summary>
    /// One shared instance with a null id and Visible false.
    /// </summary>
    public static readonly WindowTitlebarVisibility DefaultInstance = new WindowTitlebarVisibility();
  }
}
