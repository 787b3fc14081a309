/*
 * Represents a protobuf-net message asking for an HTML string to be loaded into the frame given by
 * FrameId, with a base URL and a replace flag. Equals and GetHashCode cover the same four
 * properties, so two equal requests get equal hashes.
 */
using System;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Frame.Internal.Rpc
{
  [global::ProtoBuf.ProtoContract()]
  internal class LoadHtmlRequest : global::ProtoBuf.IExtensible, IRpcMessage
  {
    /// <summary>
    /// Keeps any undeclared fields read from the wire so they survive reserialization.
    /// GetExtensionObject creates this holder lazily when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// Tags here are numbered on their own, apart from LoadDataRequest: base_url is tag 3 here but
    /// tag 4 there.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"frame_id")]
    internal FrameId FrameId { get; set; }

    /// <summary>
    /// The empty-string default matches the initializer, so an absent field decodes as empty rather
    /// than null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"html")]
    [global::System.ComponentModel.DefaultValue("")]
    internal string Html { get; set; } = "";

    [global::ProtoBuf.ProtoMember(3, Name = @"base_url")]
    [global::System.ComponentModel.DefaultValue("")]
    internal string BaseUrl { get; set; } = "";

    [global::ProtoBuf.ProtoMember(4, Name = @"replace")]
    internal bool Replace { get; set; }

    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      // Only the exact runtime type matches, so subclasses never compare equal to this type.
      if (obj.GetType() != GetType())
        return false;
      return Equals((LoadHtmlRequest) obj);
    }

    private bool Equals(LoadHtmlRequest other)
    {
      // object.Equals treats two nulls as equal, so a FrameId left unset on both sides passes this
      // check.
      if (!Equals(FrameId, other.FrameId))
        return false;
      if (!Equals(Html, other.Html))
        return false;
      if (!Equals(BaseUrl, other.BaseUrl))
        return false;
      if (!Equals(Replace, other.Replace))
        return false;
      return true;
    }

    public override string ToString()
      => $@"LoadHtmlRequest{{FrameId: {FrameId}; Html: {Html}; BaseUrl: {BaseUrl}; Replace: {Replace}; }}";

    /// <summary>
    /// Replace is always mixed in. A bool hashes to 1 for true and 0 for false, so two requests
    /// that differ only in Replace have hashes that differ only in the low bit.
    /// </summary>
    public override int GetHashCode()
    {
      int result = typeof(LoadHtmlRequest).GetHashCode();
      if (FrameId != null)
        result = result ^ FrameId.GetHashCode();
      if (Html != null)
        result = result ^ Html.GetHashCode();
      if (BaseUrl != null)
        result = result ^ BaseUrl.GetHashCode();
      result = result ^ Replace.GetHashCode();
      return result;
    }

    /// <summary>
    /// An all-default instance: FrameId null, Html and BaseUrl empty, and Replace false.
    /// </summary>
    public static readonly LoadHtmlRequest DefaultInstance = new LoadHtmlRequest();

    public string FullName => "tordetix.browsercore.frame.LoadHtmlRequest";
  }
}
