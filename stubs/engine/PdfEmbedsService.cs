// Stand-in for the engine process (see Program.cs): the PDF viewer plugin of a page's
// <embed type="application/pdf">.
using System.Linq;
using AngleSharp.Dom;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Plugin.Internal.Rpc;
using Google.Protobuf;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// When a page embeds a PDF, the PDF viewer shows it if the profile has the viewer on and the
    /// library's handler allows the plugin (with no handler subscribed every plugin is allowed);
    /// otherwise the embed is taken out of the page.
    /// </summary>
    internal sealed class PdfEmbedsService
    {
        private const string Name = "rpc.PluginManager";
        private readonly Pages pages;
        private readonly PluginsService plugins;

        public PdfEmbedsService(Pages pages, PluginsService plugins)
        {
            this.pages = pages;
            this.plugins = plugins;
            pages.DocumentCreated += Embed;
        }

        private void Embed(FrameState frame)
        {
            IElement[] embeds = frame.Document.QuerySelectorAll("embed[type='application/pdf']").ToArray();
            if (embeds.Length > 0 && !Allowed(frame.Browser.Profile))
            {
                foreach (IElement embed in embeds)
                {
                    embed.Remove();
                }
            }
        }

        private bool Allowed(ProfileId profile)
        {
            if (!plugins.IsPdfViewerEnabled(profile))
            {
                return false;
            }

            ByteString engine = pages.Streams.Targets(Name, "OnAllowPlugin").FirstOrDefault();
            AllowPlugin answer = pages.Streams.Call(Name, "OnAllowPlugin", new AllowPlugin
            {
                Target = engine == null ? null : EngineId.Parser.ParseFrom(engine),
                Request = new AllowPlugin.Types.Request { Plugin = PluginsService.PdfViewer, ProfileId = profile }
            });
            return answer?.Response?.Allow ?? true;
        }
    }
}
