using System.CodeDom.Compiler;
using System.Threading.Tasks;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Card.Internal.Rpc
{
    [GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface ICreditCardsCommands : IRpcService
    {
        Task<StringValue> AddCreditCard(AddCreditCardRequest request);

        Task<CreditCardList> GetAllCreditCards(ProfileId request);

        Task<Empty> RemoveCreditCard(RemoveCreditCardRequest request);

        Task<Empty> Clear(ProfileId request);
    }
}
