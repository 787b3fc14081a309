using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using DotNetBrowser.Internal.Rpc;

using Google.Protobuf;
using DotNetBrowser.Logging;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;
namespace DotNetBrowser.Extensions.Internal.Rpc {
    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IExtensionActionCallbacks {
        ///
        /// <summary>
        ///  The action of the extension has been updated.
        /// </summary>
        ///
        void WhenExtensionActionUpdated(
                ExtensionActionUpdated request);
    }
}
