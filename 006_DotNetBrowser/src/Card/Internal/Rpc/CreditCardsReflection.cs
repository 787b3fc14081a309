#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Card.Internal.Rpc {

  /// <summary>Holder for reflection information generated from card/credit_cards.proto</summary>
  internal static class CreditCardsReflection {
    #region Descriptor

    /// <summary>
    /// Assigned only in the static constructor. If that constructor throws, the CLR marks the type
    /// as failed, and every later use raises TypeInitializationException instead of returning null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Returns the descriptor built by the static constructor; the first read of this property is
    /// what triggers that construction.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static CreditCardsReflection() {
      // The Base64 text holds a serialized descriptor whose message and field layout must match
      // the CreditCard, CreditCardList, request and SaveCreditCard classes listed below. Editing
      // it by hand would make parsing fail or leave the descriptor out of step with the classes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdjYXJkL2NyZWRpdF9jYXJkcy5wcm90bxIDcnBjGiJycGMvY2FyZC9jcmVk",
            "aXRfY2FyZF9uZXR3b3JrLnByb3RvGhVycGMvaWRlbnRpZmllcnMucHJvdG8a",
            "G2dvb2dsZS9wcm90b2J1Zi9lbXB0eS5wcm90bxoeZ29vZ2xlL3Byb3RvYnVm",
            "L3dyYXBwZXJzLnByb3RvIsUBCgpDcmVkaXRDYXJkEgwKBGd1aWQYASABKAkS",
            "DgoGbnVtYmVyGAIgASgJEhIKCmNhcmRob2xkZXIYAyABKAkSGAoQZXhwaXJh",
            "dGlvbl9tb250aBgFIAEoBRIXCg9leHBpcmF0aW9uX3llYXIYBiABKAUSJwoH",
            "bmV0d29yaxgIIAEoDjIWLnJwYy5DcmVkaXRDYXJkTmV0d29yazop8uIaJWNv",
            "bS50ZWFtZGV2Lmp4YnJvd3Nlci5jYXJkLkNyZWRpdENhcmQiMQoOQ3JlZGl0",
            "Q2FyZExpc3QSHwoGcmVjb3JkGAEgAygLMg8ucnBjLkNyZWRpdENhcmQiXAoU",
            "QWRkQ3JlZGl0Q2FyZFJlcXVlc3QSHgoKcHJvZmlsZV9pZBgBIAEoCzIKLlBy",
            "b2ZpbGVJZBIkCgtjcmVkaXRfY2FyZBgCIAEoCzIPLnJwYy5DcmVkaXRDYXJk",
            "IkcKF1JlbW92ZUNyZWRpdENhcmRSZXF1ZXN0Eh4KCnByb2ZpbGVfaWQYASAB",
            "KAsyCi5Qcm9maWxlSWQSDAoEZ3VpZBgCIAEoCSKQAwoOU2F2ZUNyZWRpdENh",
            "cmQSGgoGdGFyZ2V0GAEgASgLMgouQnJvd3NlcklkEhMKCXN1YnNjcmliZRgC",
            "IAEoCEgAEi4KB3JlcXVlc3QYAyABKAsyGy5ycGMuU2F2ZUNyZWRpdENhcmQu",
            "UmVxdWVzdEgAEjAKCHJlc3BvbnNlGAQgASgLMhwucnBjLlNhdmVDcmVkaXRD",
            "YXJkLlJlc3BvbnNlSAAaeQoHUmVxdWVzdBIkCgtjcmVkaXRfY2FyZBgBIAEo",
            "CzIPLnJwYy5DcmVkaXRDYXJkOkjy4hpEY29tLnRlYW1kZXYuanhicm93c2Vy",
            "LmJyb3dzZXIuY2FsbGJhY2suU2F2ZUNyZWRpdENhcmRDYWxsYmFjay5QYXJh",
            "bXMaZwoIUmVzcG9uc2USJgoEc2F2ZRgBIAEoCzIWLmdvb2dsZS5wcm90b2J1",
            "Zi5FbXB0eUgAEikKB2RlY2xpbmUYAiABKAsyFi5nb29nbGUucHJvdG9idWYu",
            "RW1wdHlIAEIICgZhY3Rpb25CBwoFc3RhZ2UyhAIKC0NyZWRpdENhcmRzEkgK",
            "DUFkZENyZWRpdENhcmQSGS5ycGMuQWRkQ3JlZGl0Q2FyZFJlcXVlc3QaHC5n",
            "b29nbGUucHJvdG9idWYuU3RyaW5nVmFsdWUSNAoRR2V0QWxsQ3JlZGl0Q2Fy",
            "ZHMSCi5Qcm9maWxlSWQaEy5ycGMuQ3JlZGl0Q2FyZExpc3QSSAoQUmVtb3Zl",
            "Q3JlZGl0Q2FyZBIcLnJwYy5SZW1vdmVDcmVkaXRDYXJkUmVxdWVzdBoWLmdv",
            "b2dsZS5wcm90b2J1Zi5FbXB0eRIrCgVDbGVhchIKLlByb2ZpbGVJZBoWLmdv",
            "b2dsZS5wcm90b2J1Zi5FbXB0eUJ9Cidjb20udGVhbWRldi5qeGJyb3dzZXIu",
            "Y2FyZC5pbnRlcm5hbC5ycGNCEENyZWRpdENhcmRzUHJvdG+qAh9Eb3ROZXRC",
            "cm93c2VyLkNhcmQuSW50ZXJuYWwuUnBjkgMJCALCPgQQAxgAkuQaEENyZWRp",
            "dENhcmRzUHJvdG9iCGVkaXRpb25zcOkHeiJnb29nbGUvcHJvdG9idWYvY3Bw",
            "X2ZlYXR1cmVzLnByb3RvehFycGMvb3B0aW9ucy5wcm90bw=="));
      // The dependency array must line up with the imports recorded in the serialized bytes, or
      // descriptor building fails. Each GeneratedClrTypeInfo pairs a message class with its parser
      // and its property names in field order, and the entries follow the order of the messages in
      // the descriptor. The SaveCreditCard entry also names a oneof, Stage, and nests the entries
      // for its Request and Response types. Response in turn names its own oneof, Action, which
      // covers Save and Decline.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::DotNetBrowser.Address.Card.CreditCardNetworkReflection.Descriptor, global::DotNetBrowser.Internal.Rpc.IdentifiersReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.EmptyReflection.Descriptor, global::Google.Protobuf.WellKnownTypes.WrappersReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Card.Internal.Rpc.CreditCard), global::DotNetBrowser.Card.Internal.Rpc.CreditCard.Parser, new[]{ "Guid", "Number", "Cardholder", "ExpirationMonth", "ExpirationYear", "Network" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Card.Internal.Rpc.CreditCardList), global::DotNetBrowser.Card.Internal.Rpc.CreditCardList.Parser, new[]{ "Record" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Card.Internal.Rpc.AddCreditCardRequest), global::DotNetBrowser.Card.Internal.Rpc.AddCreditCardRequest.Parser, new[]{ "ProfileId", "CreditCard" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Card.Internal.Rpc.RemoveCreditCardRequest), global::DotNetBrowser.Card.Internal.Rpc.RemoveCreditCardRequest.Parser, new[]{ "ProfileId", "Guid" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard), global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Parser, new[]{ "Target", "Subscribe", "Request", "Response" }, new[]{ "Stage" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Request), global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Request.Parser, new[]{ "CreditCard" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Response), global::DotNetBrowser.Card.Internal.Rpc.SaveCreditCard.Types.Response.Parser, new[]{ "Save", "Decline" }, new[]{ "Action" }, null, null, null)})
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
