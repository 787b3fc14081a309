/*
 * Sets whether a given window button is shown. It does this by wrapping a WindowButton message,
 * which supplies the browser and the button type, and adding a visible flag in field 2. Equality
 * therefore relies on WindowButton's own Equals, which compares the browser id and the type.
 * Hashing XORs in the nested message's hash, which is itself built from the id and the type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Browser.Internal.Rpc
{
  [ProtoContract]
  internal class WindowButtonVisibility : IExtensible, IRpcMessage
  {
    /// <summary>
    /// Keeps undeclared wire fields, created on demand by the method below.
    /// </summary>
    private IExtension __pbn__extensionData;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"button")]
    internal WindowButton Button { get; set; }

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

      return Equals((WindowButtonVisibility) obj);
    }

    private bool Equals(WindowButtonVisibility other)
    {
      // The static object.Equals calls WindowButton.Equals, so two separate button objects with
      // the same id and type match.
      if (!Equals(Button, other.Button))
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
      return $"WindowButtonVisibility{{Button: {Button}; Visible: {Visible}; }}";
    }

    [SuppressMessage(
        "MicrosoftCodeAnalysisCorrectness",
        "RS1024:Symbols should be compared for equality",
        Justification = "Should be overridden.")]
    public override int GetHashCode()
    {
      Int32 hash = GetType().GetHashCode();

      // A null Button is skipped, and a false Visible adds 0, so such a message hashes to the type
      // hash alone.
      if (Button != null)
      {
        hash ^= Button.GetHashCode();
      }

      hash ^= Visible.GetHashCode();

      return hash;
    }

    public string FullMessageName => "rpc.WindowButtonVisibility";

    public static readonly WindowButtonVisibility DefaultInstance = new WindowButtonVisibility();
  }
}
