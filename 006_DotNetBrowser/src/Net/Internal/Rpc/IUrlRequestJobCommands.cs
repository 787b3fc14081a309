namespace DotNetBrowser.Net.Internal.Rpc
{
	using System.CodeDom.Compiler;
	using System.Threading.Tasks;

	[GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
	internal interface IUrlRequestJobCommands : DotNetBrowser.Internals.Ipc.IRpcService
	{	
		
		Task<global::Google.Protobuf.WellKnownTypes.Empty> Write(UrlRequestJobData request);

		
		Task<global::Google.Protobuf.WellKnownTypes.Empty> Complete(global::DotNetBrowser.Internal.Rpc.UrlRequestJobId request);

		
		Task<global::Google.Protobuf.WellKnownTypes.Empty> Fail(global::DotNetBrowser.Internal.Rpc.UrlRequestJobId request);

	}
}
