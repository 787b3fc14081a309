#pragma warning disable 0612, 1591, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace DotNetBrowser.Card.Internal.Rpc {
  #region Interfaces
  #pragma warning disable 1591
  /// <summary>
  /// Saved payment cards per profile. AddCreditCard answers with the new card's GUID as a
  /// StringValue. Keep that GUID, because RemoveCreditCard identifies the card by it.
  /// GetAllCreditCards and Clear take only a ProfileId, so they act on the whole store of that
  /// profile.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
  internal interface ICreditCardsCommands : global::DotNetBrowser.Internals.Ipc.IRpcService {
    /// <summary>
    /// Adds a credit card. Returns credit card GUID.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.StringValue> AddCreditCard(global::DotNetBrowser.Card.Internal.Rpc.AddCreditCardRequest request);
    /// <summary>
    /// Gets all credit cards.
    /// </summary>
    global::System.Threading.Tasks.Task<global::DotNetBrowser.Card.Internal.Rpc.CreditCardList> GetAllCreditCards(global::DotNetBrowser.Internal.Rpc.ProfileId request);
    /// <summary>
    /// Removes a credit card by guid.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> RemoveCreditCard(global::DotNetBrowser.Card.Internal.Rpc.RemoveCreditCardRequest request);
    /// <summary>
    /// Clears all credit cards from the store.
    /// </summary>
    global::System.Threading.Tasks.Task<global::Google.Protobuf.WellKnownTypes.Empty> Clear(global::DotNetBrowser.Internal.Rpc.ProfileId request);
  }

  #pragma warning restore 1591
  #endregion
}

#endregion Designer generated code
