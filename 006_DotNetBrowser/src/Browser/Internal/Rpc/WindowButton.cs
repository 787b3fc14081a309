/*
 * Names one button of a browser's window, as a protobuf-net message with the browser id in field 1
 * and a WindowButtonType in field 2. WindowButtonVisibility embeds this message to say which
 * button it refers to. Equality and hashing combine the id and the type, with a null id skipped
 * when hashing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Browser.Internal.Rpc
{
  [ProtoContract]
  internal class WindowButton : IExtensible, IRpcMessage
  {
    /// <summary>
    /// Keeps wire fields the contract does not declare, created lazily by the method below.
    /// </summary>
    private IExtension __pbn__extensionData;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"browser_id")]
    internal BrowserId BrowserId { get; set; }

    [ProtoMember(2, Name = @"type")]
    internal WindowButtonType Type { get; set; }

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

      // Types must match exactly before the two fields are compared.
      if (obj.GetType() != GetType())
      {
        return false;
      }

      return Equals((WindowButton) obj);
    }

    private bool Equals(WindowButton other)
    {
      if (!Equals(BrowserId, other.BrowserId))
      {
        return false;
      }

      if (!Equals(Type, other.Type))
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
      return $"WindowButton{{BrowserId: {BrowserId}; Type: {Type}; }}";
    }

    [SuppressMessage(
        "MicrosoftCodeAnalysisCorrectness",
        "RS1024:Symbols should be compared for equality",
        Justification = "Should be overridden.")]
    public override int GetHashCode()
    {
      Int32 hash = GetType().GetHashCode();

      // A null id adds nothing to the hash, so only Type and the type's own hash remain.
      if (BrowserId != null)
      {
        hash ^= BrowserId.GetHashCode();
      }

      hash ^= Type.GetHashCode();

      return hash;
    }

    public string FullMessageName => "rpc.WindowButton";

    /// <summary>
    /// Shared instance with a null id and Type at its default value.
    /// </summary>
    public static readonly WindowButton DefaultInstance = new WindowButton();
  }
}
