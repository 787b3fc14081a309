/*
 * Represents a protobuf-net message asking for raw data to be loaded into the frame given by
 * FrameId, together with a text encoding, a base URL, a MIME type and a replace flag. Equals
 * compares all six properties, and GetHashCode mixes in the same properties, so two equal requests
 * get equal hashes. DefaultInstance holds an all-default message, and FullName returns the
 * qualified protobuf message name.
 */
using System;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Net.Internal.Rpc;
using ProtoBuf;

namespace DotNetBrowser.Frame.Internal.Rpc
{
  [global::ProtoBuf.ProtoContract()]
  internal class LoadDataRequest : global::ProtoBuf.IExtensible, IRpcMessage
  {
    /// <summary>
    /// Holds any fields read from the wire that this contract does not declare, so they are kept if
    /// the message is written again. GetExtensionObject creates the holder only when
    /// createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension __pbn__extensionData;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    /// <summary>
    /// The ProtoMember numbers are the wire tags, and the peer decoding this message relies on
    /// them.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name = @"frame_id")]
    internal FrameId FrameId { get; set; }

    /// <summary>
    /// The DefaultValue matches the initializer, so protobuf-net treats an empty string as the
    /// default and may leave it off the wire. A message read without this field then keeps an empty
    /// string, not null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name = @"data")]
    [global::System.ComponentModel.DefaultValue("")]
    internal string Data { get; set; } = "";

    [global::ProtoBuf.ProtoMember(3, Name = @"text_encoding")]
    [global::System.ComponentModel.DefaultValue("")]
    internal string TextEncoding { get; set; } = "";

    [global::ProtoBuf.ProtoMember(4, Name = @"base_url")]
    [global::System.ComponentModel.DefaultValue("")]
    internal string BaseUrl { get; set; } = "";

    [global::ProtoBuf.ProtoMember(5, Name = @"mime_type")]
    internal MimeType MimeType { get; set; }

    [global::ProtoBuf.ProtoMember(6, Name = @"replace")]
    internal bool Replace { get; set; }

    /// <summary>
    /// This requires the exact same runtime type, so a derived-class instance never equals a base
    /// instance.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;
      if (ReferenceEquals(this, obj))
        return true;
      if (obj.GetType() != GetType())
        return false;
      return Equals((LoadDataRequest) obj);
    }

    private bool Equals(LoadDataRequest other)
    {
      // The static object.Equals returns true when both sides are null, so a FrameId or MimeType
      // left unset on both requests counts as a match.
      if (!Equals(FrameId, other.FrameId))
        return false;
      if (!Equals(Data, other.Data))
        return false;
      if (!Equals(TextEncoding, other.TextEncoding))
        return false;
      if (!Equals(BaseUrl, other.BaseUrl))
        return false;
      if (!Equals(MimeType, other.MimeType))
        return false;
      if (!Equals(Replace, other.Replace))
        return false;
      return true;
    }

    public override string ToString()
      =>
        $@"LoadDataRequest{{FrameId: {FrameId}; Data: {Data}; TextEncoding: {TextEncoding}; BaseUrl: {BaseUrl}; MimeType: {MimeType}; Replace: {Replace}; }}";

    /// <summary>
    /// Starts from the type's hash and XORs in each non-null property plus Replace, the same set
    /// that Equals compares. A null property adds nothing, which fits Equals treating null on both
    /// sides as equal.
    /// </summary>
    public override int GetHashCode()
    {
      int result = typeof(LoadDataRequest).GetHashCode();
      if (FrameId != null)
        result = result ^ FrameId.GetHashCode();
      if (Data != null)
        result = result ^ Data.GetHashCode();
      if (TextEncoding != null)
        result = result ^ TextEncoding.GetHashCode();
      if (BaseUrl != null)
        result = result ^ BaseUrl.GetHashCode();
      if (MimeType != null)
        result = result ^ MimeType.GetHashCode();
      result = result ^ Replace.GetHashCode();
      return result;
    }

    /// <summary>
    /// A shared instance with every property at its default: FrameId and MimeType null, the strings
    /// empty, and Replace false.
    /// </summary>
    public static readonly LoadDataRequest DefaultInstance = new LoadDataRequest();

    public string FullName => "tordetix.browsercore.frame.LoadDataRequest";
  }
}
