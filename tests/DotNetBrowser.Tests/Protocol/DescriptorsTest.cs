using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internal.Rpc.Rpc;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Xunit;

namespace DotNetBrowser.Tests.Protocol
{
    public class DescriptorsTest
    {
        [Fact]
        public void EveryDescriptorInitialisesAndLinksItsFieldsToClrTypes()
        {
            var reflections = typeof(BrowserId).Assembly.GetTypes()
                .Where(t => t.Name.EndsWith("Reflection") && t.GetProperty("Descriptor", BindingFlags.Public | BindingFlags.Static)?.PropertyType == typeof(FileDescriptor))
                .ToList();
            var unlinked = new List<string>();
            foreach (var reflection in reflections)
            {
                var file = (FileDescriptor)reflection.GetProperty("Descriptor").GetValue(null);
                foreach (var message in All(file.MessageTypes).Where(m => !m.IsMapEntry))
                {
                    if (message.ClrType == null || message.Parser == null) unlinked.Add(message.FullName);
                    foreach (var field in message.Fields.InDeclarationOrder())
                    {
                        if (field.FieldType == FieldType.Message && !field.IsMap && field.MessageType.ClrType == null
                            || field.FieldType == FieldType.Enum && field.EnumType.ClrType == null
                            || field.Accessor == null)
                            unlinked.Add(field.FullName);
                    }
                }
                unlinked.AddRange(file.EnumTypes.Where(e => e.ClrType == null).Select(e => e.FullName));
            }
            Assert.True(reflections.Count >= 172, $"{reflections.Count} Reflection classes");
            Assert.Empty(unlinked);
        }

        [Fact]
        public void RequestCarryingBrowserIdRoundTrips()
        {
            var browserId = new BrowserId { Uuid = "5a1d0c8e-7e2f-4a4e-9c43-1f0d2b6a9e11" };
            var request = new RpcRequest
            {
                Id = new RpcRequestId { Value = 7 },
                ServiceName = "rpc.browser.Browser",
                MethodName = "GetUrl",
                RequestData = new RequestData { SerializedMessage = browserId.ToByteString() }
            };

            var parsed = RpcRequest.Parser.ParseFrom(request.ToByteArray());

            Assert.Equal(request, parsed);
            Assert.Equal(RpcRequest.DataOneofCase.RequestData, parsed.DataCase);
            Assert.Equal(browserId, BrowserId.Parser.ParseFrom(parsed.RequestData.SerializedMessage));
        }

        private static IEnumerable<MessageDescriptor> All(IEnumerable<MessageDescriptor> messages) =>
            messages.SelectMany(m => new[] { m }.Concat(All(m.NestedTypes)));
    }
}
