/*
 * Carries a browser id and an on/off flag as a protobuf-net message for the RPC layer. The id goes
 * as field 1 and the flag as field 2. Equality, hashing and ToString all use these same two
 * fields, so two messages with the same browser and flag compare equal and hash alike.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Browser.Internal.Rpc
{
  [ProtoContract]
  internal class ActivationIndependence : IExtensible, IRpcMessage
  {
    /// <summary>
    /// Holds wire fields that this contract does not declare. protobuf-net creates it lazily
    /// through the method below when createIfMissing is true, which lets unknown fields survive a
    /// read and write.
    /// </summary>
    private IExtension __pbn__extensionData;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"browser_id")]
    internal BrowserId BrowserId { get; set; }

    [ProtoMember(2, Name = @"enabled")]
    internal bool Enabled { get; set; }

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

      // Types must match exactly, so an instance of a derived type never equals a base one.
      if (obj.GetType() != GetType())
      {
        return false;
      }

      return Equals((ActivationIndependence) obj);
    }

    private bool Equals(ActivationIndependence other)
    {
      // The static object.Equals handles a null BrowserId on either side.
      if (!Equals(BrowserId, other.BrowserId))
      {
        return false;
      }

      if (!Equals(Enabled, other.Enabled))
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
      return $"ActivationIndependence{{BrowserId: {BrowserId}; Enabled: {Enabled}; }}";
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

      // Boolean hashes are 1 for true and 0 for false, so Enabled false leaves the hash as it was.
      hash ^= Enabled.GetHashCode();

      return hash;
    }

    public string FullMessageName => "rpc.ActivationIndependence";

    public static readonly ActivationIndependence DefaultInstance = new ActivationIndependence();
  }
}
