/*
 * Carries a browser id and a flag for whether its window title is visible, as a protobuf-net
 * message in fields 1 and 2. It has the same shape as the titlebar message but a different type,
 * so exact-type equality keeps the two apart even when they hold the same values. Hashing and
 * ToString cover the same two fields.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Browser.Internal.Rpc
{
  [ProtoContract]
  internal class WindowTitleVisibility : IExtensible, IRpcMessage
  {
    /// <summary>
    /// Holds undeclared wire fields, created lazily by the method below.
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

      // This check is what keeps a title message from equalling a titlebar message that has the
      // same id and flag.
      if (obj.GetType() != GetType())
      {
        return false;
      }

      return Equals((WindowTitleVisibility) obj);
    }

    private bool Equals(WindowTitleVisibility other)
    {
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
      return $"WindowTitleVisibility{{BrowserId: {BrowserId}; Visible: {Visible}; }}";
    }

    [SuppressMessage(
        "MicrosoftCodeAnalysisCorrectness",
        "RS1024:Symbols should be compared for equality",
        Justification = "Should be overridden.")]
    public override int GetHashCode()
    {
      // The seed differs by type, so identical fields in the titlebar message usually hash
      // differently.
      Int32 hash = GetType().GetHashCode();

      if (BrowserId != null)
      {
        hash ^= BrowserId.GetHashCode();
      }

      // A false Visible adds 0 to the hash, and a true one flips the lowest bit.
      hash ^= Visible.GetHashCode();

      return hash;
    }

    public string FullMessageName => "rpc.WindowTitleVisibility";

    public static readonly WindowTitleVisibility DefaultInstance = new WindowTitleVisibility();
  }
}
