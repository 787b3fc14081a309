/*
 * Models a query about whether a browser command can run, as one protobuf-net message that holds a
 * target browser plus exactly one of three stage values: a subscribe flag, a Request naming the
 * command, or a Response giving the answer. The three stages share a single union field, so
 * setting one replaces whichever was set before. The explicit IRpcCallbackMessage members expose
 * the same four values under interface names, so generic callback code can read and fill the
 * message without knowing this type. Equality and hashing read every stage through its getter.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using ProtoBuf;

namespace DotNetBrowser.Browser.Internal.Rpc
{
  [ProtoContract]
  internal class CanExecuteCommand :
      IExtensible,
      IRpcMessage,
      IRpcCallbackMessage<BrowserId, CanExecuteCommand.Request, CanExecuteCommand.Response>
  {
    /// <summary>
    /// Holds wire fields that the contract does not declare, created lazily by the method below.
    /// </summary>
    private IExtension __pbn__extensionData;

    IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

    [ProtoMember(1, Name = @"target")]
    internal BrowserId Target { get; set; }

    [ProtoMember(2, Name = @"subscribe")]
    internal bool Subscribe
    {
      get
      {
        return __pbn__stage.Is(2) ? __pbn__stage.Boolean : false;
      }

      set
      {
        __pbn__stage = new ProtoBuf.DiscriminatedUnion32Object(2, value);
      }
    }

    /// <summary>
    /// protobuf-net calls this to decide whether to write field 2. The field is written only while
    /// Subscribe is the active stage, even when its value is false.
    /// </summary>
    internal bool ShouldSerializeSubscribe() => __pbn__stage.Is(2);

    /// <summary>
    /// Clears the union only if Subscribe is the active stage. An active request or response is
    /// left untouched.
    /// </summary>
    internal void ResetSubscribe() => ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 2);

    /// <summary>
    /// Shared storage for fields 2, 3 and 4, keyed by field number. For example, setting Subscribe
    /// to true and then assigning request leaves Subscribe reading false.
    /// </summary>
    private ProtoBuf.DiscriminatedUnion32Object __pbn__stage;

    [ProtoMember(3)]
    internal Request request
    {
      get
      {
        // Returns null whenever another stage is active.
        return __pbn__stage.Is(3) ? (Request) __pbn__stage.Object : null;
      }

      set
      {
        __pbn__stage = new ProtoBuf.DiscriminatedUnion32Object(3, value);
      }
    }

    internal bool ShouldSerializerequest() => __pbn__stage.Is(3);

    internal void Resetrequest() => ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 3);

    [ProtoMember(4)]
    internal Response response
    {
      get
      {
        return __pbn__stage.Is(4) ? (Response) __pbn__stage.Object : null;
      }

      set
      {
        __pbn__stage = new ProtoBuf.DiscriminatedUnion32Object(4, value);
      }
    }

    internal bool ShouldSerializeresponse() => __pbn__stage.Is(4);

    internal void Resetresponse() => ProtoBuf.DiscriminatedUnion32Object.Reset(ref __pbn__stage, 4);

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

      return Equals((CanExecuteCommand) obj);
    }

    /// <summary>
    /// Because every stage is compared through its getter, the inactive stages read as false or
    /// null on both sides. Two messages therefore match when their active stage and its value
    /// match.
    /// </summary>
    private bool Equals(CanExecuteCommand other)
    {
      if (!Equals(Target, other.Target))
      {
        return false;
      }

      if (!Equals(Subscribe, other.Subscribe))
      {
        return false;
      }

      if (!Equals(request, other.request))
      {
        return false;
      }

      if (!Equals(response, other.response))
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
      return $"CanExecuteCommand{{Target: {Target}; Subscribe: {Subscribe}; request: {request}; response: {response}; }}";
    }

    [SuppressMessage(
        "MicrosoftCodeAnalysisCorrectness",
        "RS1024:Symbols should be compared for equality",
        Justification = "Should be overridden.")]
    public override int GetHashCode()
    {
      Int32 hash = GetType().GetHashCode();

      if (Target != null)
      {
        hash ^= Target.GetHashCode();
      }

      // With a request or response active, Subscribe reads false and adds 0 to the XOR.
      hash ^= Subscribe.GetHashCode();

      if (request != null)
      {
        hash ^= request.GetHashCode();
      }

      if (response != null)
      {
        hash ^= response.GetHashCode();
      }

      return hash;
    }

    public string FullMessageName => "rpc.CanExecuteCommand";

    /// <summary>
    /// These explicit members forward to the internal properties, so values set through the
    /// interface land in the same union.
    /// </summary>
    BrowserId IRpcCallbackMessage<BrowserId, Request, Response>.Target
    {
      get
      {
        return Target;
      }
      set
      {
        Target = value;
      }
    }

    bool IRpcCallbackMessage<BrowserId, Request, Response>.Subscribe
    {
      get
      {
        return Subscribe;
      }
      set
      {
        Subscribe = value;
      }
    }

    Request IRpcCallbackMessage<BrowserId, Request, Response>.Request
    {
      get
      {
        return request;
      }
      set
      {
        request = value;
      }
    }

    Response IRpcCallbackMessage<BrowserId, Request, Response>.Response
    {
      get
      {
        return response;
      }
      set
      {
        response = value;
      }
    }

    /// <summary>
    /// One shared instance with no target and no stage set.
    /// </summary>
    public static readonly CanExecuteCommand DefaultInstance = new CanExecuteCommand();

    #region Nested Types

    [ProtoContract]
    internal class Request : IExtensible, IRpcMessage
    {
      private IExtension __pbn__extensionData;

      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

      [ProtoMember(1, Name = @"command_id")]
      internal BrowserCommandId CommandId { get; set; }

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

        return Equals((Request) obj);
      }

      private bool Equals(Request other)
      {
        if (!Equals(CommandId, other.CommandId))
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
        return $"Request{{CommandId: {CommandId}; }}";
      }

      [SuppressMessage(
          "MicrosoftCodeAnalysisCorrectness",
          "RS1024:Symbols should be compared for equality",
          Justification = "Should be overridden.")]
      public override int GetHashCode()
      {
        Int32 hash = GetType().GetHashCode();

        // CommandId is hashed without a null check, unlike the reference fields of the outer type.
        hash ^= CommandId.GetHashCode();

        return hash;
      }

      public string FullMessageName => "rpc.Request";

      public static readonly Request DefaultInstance = new Request();
    }

    [ProtoContract]
    internal class Response : IExtensible, IRpcMessage
    {
      private IExtension __pbn__extensionData;

      IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) => Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);

      [ProtoMember(1, Name = @"can")]
      internal bool Can { get; set; }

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

        return Equals((Response) obj);
      }

      private bool Equals(Response other)
      {
        if (!Equals(Can, other.Can))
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
        return $"Response{{Can: {Can}; }}";
      }

      [SuppressMessage(
          "MicrosoftCodeAnalysisCorrectness",
          "RS1024:Symbols should be compared for equality",
          Justification = "Should be overridden.")]
      public override int GetHashCode()
      {
        Int32 hash = GetType().GetHashCode();

        hash ^= Can.GetHashCode();

        return hash;
      }

      public string FullMessageName => "rpc.Response";

      public static readonly Response DefaultInstance = new Response();
    }

    #endregion
  }
}
