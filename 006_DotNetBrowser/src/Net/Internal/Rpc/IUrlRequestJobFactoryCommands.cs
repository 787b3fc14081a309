namespace DotNetBrowser.Net.Internal.Rpc
{
	using System.CodeDom.Compiler;
	using System.Threading.Tasks;

	[GeneratedCode("protoc-gen-dotnetbrowser", "4.5.1.8962")]
	internal interface IUrlRequestJobFactoryCommands : DotNetBrowser.Internals.Ipc.IRpcService
	{	
		
		Task<global::DotNetBrowser.Internal.Rpc.UrlRequestJobId> CreateUrlRequestJob(UrlRequestJobOptions request);

	}
}
