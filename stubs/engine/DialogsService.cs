// Stand-in for the engine process (see Program.cs): its rpc.Dialogs callbacks.
using System.Linq;
using DotNetBrowser.Browser.Dialogs.Internal.Rpc;
using DotNetBrowser.Io.Internal.Rpc;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// <c>rpc.Dialogs</c>: the file and folder choosers a page opens (its showOpenFilePicker,
    /// showSaveFilePicker and showDirectoryPicker), answered by the library.
    /// </summary>
    internal sealed class DialogsService
    {
        private const string Name = "rpc.Dialogs";
        private readonly Streams streams;

        public DialogsService(Streams streams)
        {
            this.streams = streams;
        }

        /// <summary>
        /// The paths chosen, or null when the chooser was cancelled or nothing answers it.
        /// </summary>
        public string[] Pick(BrowserState browser, string kind, string suggestedName)
        {
            switch (kind)
            {
                case "files":
                    OpenFiles files = streams.Call(Name, "OnOpenFiles", new OpenFiles
                    {
                        Target = browser.Id, Request = new OpenFiles.Types.Request()
                    });
                    return files?.Response?.OpenFiles?.FilePath.Select(path => path.Value).ToArray();
                case "save":
                    SaveFile save = streams.Call(Name, "OnSaveFile", new SaveFile
                    {
                        Target = browser.Id,
                        Request = new SaveFile.Types.Request
                        {
                            SuggestedFileName = new FileName { Value = suggestedName }, AcceptAll = true
                        }
                    });
                    return Single(save?.Response?.SaveFile?.Value);
                case "folder":
                    OpenFolder folder = streams.Call(Name, "OnOpenFolder", new OpenFolder
                    {
                        Target = browser.Id, Request = new OpenFolder.Types.Request()
                    });
                    return Single(folder?.Response?.OpenFolder?.Value);
                default:
                    OpenFile file = streams.Call(Name, "OnOpenFile", new OpenFile
                    {
                        Target = browser.Id, Request = new OpenFile.Types.Request { AcceptAll = true }
                    });
                    return Single(file?.Response?.OpenFile?.Value);
            }
        }

        private static string[] Single(string path) => path == null ? null : new[] { path };
    }
}
