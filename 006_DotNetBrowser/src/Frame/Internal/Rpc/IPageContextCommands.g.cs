using System;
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
using System.Threading.Tasks;
using System;
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;
namespace DotNetBrowser.Frame.Internal.Rpc {
    /// <summary>
    ///  Represents commands executed on PageContext.
    ///
    ///  This is an internal API and not intended for public use.
    /// </summary>

    [System.CodeDom.Compiler.GeneratedCode("protoc-gen-dotnetbrowser", "4.4.0.8656")]
    internal interface IPageContextCommands :
            IRpcService
    {
        ///
        /// <summary>
        ///  Creates a `Array` object in the `v8::Context`.
        /// </summary>
        ///
        Task<CreateObjectResponse> CreateArray (CreateArrayRequest request);
        ///
        /// <summary>
        ///  Creates a `Set` object in the `v8::Context`.
        /// </summary>
        ///
        ///
        Task<CreateObjectResponse> CreateSet (CreateSetRequest request);
        ///
        /// <summary>
        ///  Creates a `Map` object in the `v8::Context`.
        /// </summary>
        ///
        ///
        Task<CreateObjectResponse> CreateMap (CreateMapRequest request);
        ///
        /// <summary>
        ///  Creates a `ArrayBuffer` object in the `v8::Context`.
        /// </summary>
        ///
        ///
        Task<CreateObjectResponse> CreateArrayBuffer (CreateArrayBufferRequest request);
        ///
        /// <summary>
        ///  Creates a `Promise` object in the `v8::Context`.
        /// </summary>
        ///
        ///
        Task<CreatePromiseResponse> CreatePromise (PageContextId request);
    }
}
