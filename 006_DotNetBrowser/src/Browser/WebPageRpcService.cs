/*
 * Exposes a browser's page title, URL and page saving over an RPC connection, blocking each caller
 * until the reply arrives. Every request carries the owning browser's Id, and the shorter
 * constructor builds the default command and callback stubs for the longer one.
 */
using System.Runtime.CompilerServices;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Io.Internal.Rpc;
using DotNetBrowser.Util;
using Google.Protobuf.WellKnownTypes;

namespace DotNetBrowser.Browser {
  internal class WebPageRpcService :
    RpcServiceBase<IWebPageCommands, IWebPageCallbacks> {
    private readonly IBrowserImpl browser;

    /// <summary>
    /// Each read sends a new request and waits synchronously for its reply; this class keeps no
    /// copy of the value.
    /// </summary>
    internal string Title => Commands.GetTitle(browser.Id).WaitResult().Value;
    internal string Url => Commands.GetUrl(browser.Id).WaitResult().Value;

    internal WebPageRpcService(IBrowserImpl browser, IConnection connection) : this(browser, connection,
      new WebPageCommands(connection, browser.Id), new WebPageCallbacks()) {
    }

    internal WebPageRpcService(IBrowserImpl browser, IConnection connection, IWebPageCommands commands,
      IRpcCallbacksStub<IWebPageCommands, IWebPageCallbacks> callbacks) : base(connection, commands, callbacks, true) {
      this.browser = browser;
    }

    /// <summary>
    /// Packs both paths and the save type into one SavePage request, then blocks and returns the
    /// boolean reply.
    /// </summary>
    internal bool SaveWebPage(string filePath, string resourcesDir, Internal.Rpc.SavePageType savePageType) {
      return Commands.Save(new SavePage {
        BrowserId = browser.Id,
        Type = savePageType,
        TargetFilePath = new FilePath {
          Value = filePath
        },
        TargetFolderPath = new FolderPath {
          Value = resourcesDir
        }
      }).WaitResult().Value;
    }
  }
}
