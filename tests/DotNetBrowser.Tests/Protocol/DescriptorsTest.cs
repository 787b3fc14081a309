/*
 * Checks the generated protobuf code of the RPC assembly through its descriptors. AllFiles finds
 * every static FileDescriptor on the Reflection classes, and All flattens each file's messages
 * with their nested types, so the first two tests walk every message. One checks that each
 * message, field and enum is linked to a CLR type, and one that envelope and sensitive markers in
 * the schema match the interfaces the classes implement. The third serializes and parses a request
 * to show a nested message survives a round trip.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internal.Rpc.Rpc;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Logging;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Xunit;

namespace DotNetBrowser.Tests.Protocol
{
    /// <summary>
    /// The tests only read descriptors and build standalone messages, so they need no engine.
    /// </summary>
    public class DescriptorsTest
    {
        [Fact]
        public void EveryDescriptorInitialisesAndLinksItsFieldsToClrTypes()
        {
            var files = AllFiles();
            var unlinked = new List<string>();
            foreach (var file in files)
            {
                // Map entry descriptors are left out, since protobuf generates no class for them.
                foreach (var message in All(file.MessageTypes).Where(m => !m.IsMapEntry))
                {
                    if (message.ClrType == null || message.Parser == null) unlinked.Add(message.FullName);
                    foreach (var field in message.Fields.InDeclarationOrder())
                    {
                        // A field counts as unlinked when its message or enum type has no CLR type
                        // or it has no accessor; map fields are exempt from the message type
                        // check.
                        if (field.FieldType == FieldType.Message && !field.IsMap && field.MessageType.ClrType == null
                            || field.FieldType == FieldType.Enum && field.EnumType.ClrType == null
                            || field.Accessor == null)
                            unlinked.Add(field.FullName);
                    }
                }
                unlinked.AddRange(file.EnumTypes.Where(e => e.ClrType == null).Select(e => e.FullName));
            }
            // With no files found the loops add nothing and Assert.Empty would pass, so this count
            // check makes a scan that finds too few files fail.
            Assert.True(files.Count >= 174, $"{files.Count} descriptors");
            Assert.Empty(unlinked);
        }

        [Fact]
        public void CallbackEnvelopesAndSensitiveMessagesCarryTheirInterfaces()
        {
            // The parser needs the extension registry to read the sensitive message custom option
            // out of the message options.
            var options = MessageOptions.Parser.WithExtensionRegistry(new ExtensionRegistry { ProtoBuf.Generator.Options.OptionsExtensions.SensitiveMessage });
            var wrong = new List<string>();
            foreach (var message in AllFiles().SelectMany(f => All(f.MessageTypes)).Where(m => !m.IsMapEntry))
            {
                var stage = message.Oneofs.FirstOrDefault(o => o.Name == "stage")?.Fields.Select(f => f.Name);
                // A message is an envelope when it has a target field and a oneof named stage
                // whose fields are exactly subscribe, request and response in that order.
                var envelope = message.FindFieldByName("target") != null && stage != null && stage.SequenceEqual(new[] { "subscribe", "request", "response" });
                var callback = message.ClrType.GetInterfaces().Any(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IRpcCallbackMessage<,,>));
                // Messages without options are parsed from empty bytes, which gives the
                // extension's default value.
                var sensitive = options.ParseFrom(message.GetOptions()?.ToByteString() ?? ByteString.Empty).GetExtension(ProtoBuf.Generator.Options.OptionsExtensions.SensitiveMessage);
                // A message is wrong when the schema and the class disagree in either direction,
                // for example an envelope without the callback interface or a callback class that
                // is no envelope.
                if (envelope != callback || sensitive != typeof(ISensitiveMessage).IsAssignableFrom(message.ClrType)) wrong.Add(message.FullName);
            }
            Assert.Empty(wrong);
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

            // The request, with id 7 and a browser id packed as bytes, goes to bytes and back.
            var parsed = RpcRequest.Parser.ParseFrom(request.ToByteArray());

            Assert.Equal(request, parsed);
            // The parsed oneof must still point at request data, not at another case.
            Assert.Equal(RpcRequest.DataOneofCase.RequestData, parsed.DataCase);
            Assert.Equal(browserId, BrowserId.Parser.ParseFrom(parsed.RequestData.SerializedMessage));
        }

        // touches every Reflection class of the assembly
        private static List<FileDescriptor> AllFiles() =>
            typeof(BrowserId).Assembly.GetTypes()
                .Where(t => t.Name.EndsWith("Reflection"))
                .Select(t => t.GetProperty("Descriptor", BindingFlags.Public | BindingFlags.Static))
                .Where(p => p?.PropertyType == typeof(FileDescriptor))
                .Select(p => (FileDescriptor)p.GetValue(null))
                .ToList();

        /// <summary>
        /// Recurses depth first, yielding each message before its nested types.
        /// </summary>
        private static IEnumerable<MessageDescriptor> All(IEnumerable<MessageDescriptor> messages) =>
            messages.SelectMany(m => new[] { m }.Concat(All(m.NestedTypes)));
    }
}
