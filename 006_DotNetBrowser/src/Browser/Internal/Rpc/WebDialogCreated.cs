// This file is generated. DO NOT EDIT!
using System;
using ProtoBuf;
using DotNetBrowser.Internals.Ipc;

namespace DotNetBrowser.Browser.Internal.Rpc {
[global::ProtoBuf.ProtoContractAttribute()]
internal class WebDialogCreated : global::ProtoBuf.IExtensible, IRpcMessage
{
  private global::ProtoBuf.IExtension __pbn__extensionData;
  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

  [global::ProtoBuf.ProtoMemberAttribute(1, Name = @"browser_id", IsRequired = false)]
  internal global::DotNetBrowser.Internal.Rpc.BrowserId BrowserId
  {
    get;
    set;
  }

  [global::ProtoBuf.ProtoMemberAttribute(2, Name = @"web_dialog_id", IsRequired = false)]
  internal global::DotNetBrowser.Internal.Rpc.WebDialogId WebDialogId
  {
    get;
    set;
  }

  [global::ProtoBuf.ProtoMemberAttribute(3, Name = @"initial_bounds", IsRequired = false)]
  internal global::DotNetBrowser.Ui.Internal.Rpc.Rect InitialBounds
  {
    get;
    set;
  }

  [global::ProtoBuf.ProtoMemberAttribute(4, Name = @"scale_factor", IsRequired = false)]
  internal double ScaleFactor
  {
    get;
    set;
  }

  public override bool Equals(object obj) {
    if (obj == null) {
        return false;
    }
    if (ReferenceEquals(this, obj)) {
        return true;
    }
    if (obj.GetType() != GetType()) {
        return false;
    }
    return Equals((WebDialogCreated) obj);
  }

  private bool Equals(WebDialogCreated other) {
    if (!object.Equals(BrowserId, other.BrowserId)) {
      return false;
    }
    if (!object.Equals(WebDialogId, other.WebDialogId)) {
      return false;
    }
    if (!object.Equals(InitialBounds, other.InitialBounds)) {
      return false;
    }
    if (!object.Equals(ScaleFactor, other.ScaleFactor)) {
      return false;
    }
    return true;
  }

  public override string ToString() {
      return "WebDialogCreated" + "{" +
        "BrowserId: " + BrowserId + "; " +
        "WebDialogId: " + WebDialogId + "; " +
        "InitialBounds: " + InitialBounds + "; " +
        "ScaleFactor: " + ScaleFactor + "; " +
      "}";
  }

  public override int GetHashCode() {
    int hash = typeof(WebDialogCreated).GetHashCode();
    if (BrowserId != null) {
      hash ^= BrowserId.GetHashCode();
    }
    if (WebDialogId != null) {
      hash ^= WebDialogId.GetHashCode();
    }
    if (InitialBounds != null) {
      hash ^= InitialBounds.GetHashCode();
    }
    hash ^= ScaleFactor.GetHashCode();
    return hash;
  }

  public string FullName {
    get {
      return "tordetix.browsercore.browser.WebDialogCreated";
    }
  }

  public static readonly WebDialogCreated DefaultInstance = new WebDialogCreated();
}
}
