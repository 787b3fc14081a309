// Stand-in for the engine process (see Program.cs): its rpc.Frame service (but LoadUrl) and the child frames.
using System;
using System.Collections.Generic;
using System.Linq;
using AngleSharp;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Frame.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Point = DotNetBrowser.Ui.Internal.Rpc.Point;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// The frames of the pages: the main frame's document gets a child frame per <c>iframe</c>
    /// (its <c>srcdoc</c> or a <c>data:</c>/<c>about:blank</c> <c>src</c>), each document gets the
    /// CSS and JavaScript the library injects, and scripts run in the frame's Jint engine.
    /// </summary>
    internal sealed class FrameService
    {
        private const string Name = "rpc.Frame";
        private readonly Pages pages;
        private readonly Scripts scripts;
        private readonly Dictionary<FrameId, FrameState> parents = new Dictionary<FrameId, FrameState>();
        private readonly Dictionary<FrameId, string> names = new Dictionary<FrameId, string>();
        private readonly HashSet<FrameId> selections = new HashSet<FrameId>();

        public FrameService(Dispatcher dispatcher, Pages pages, Scripts scripts)
        {
            this.pages = pages;
            this.scripts = scripts;
            pages.DocumentCreated += OnDocumentCreated;
            dispatcher.Command<ExecuteJavaScriptRequest>(Name, "ExecuteJavaScript", request =>
            {
                FrameState frame = Find(request.FrameId);
                return scripts.Get(frame).ToRpc(pages.Execute(frame, request.JavaScript));
            });
            dispatcher.Command<FrameId>(Name, "GetDocument", id => scripts.Get(Find(id)).NodeInfo(Find(id).Document));
            dispatcher.Command<FrameId>(Name, "GetHtml",
                id => new StringValue { Value = Find(id).Document.DocumentElement.OuterHtml });
            dispatcher.Command<FrameId>(Name, "GetText",
                id => new StringValue { Value = Find(id).Document.Body?.TextContent ?? string.Empty });
            dispatcher.Command<FrameId>(Name, "GetName", id => new StringValue { Value = FrameName(id) });
            dispatcher.Command<FrameId>(Name, "GetSelectionAsText",
                id => new StringValue { Value = Selected(id)?.TextContent ?? string.Empty });
            dispatcher.Command<FrameId>(Name, "GetSelectionAsMarkup",
                id => new StringValue { Value = Selected(id)?.InnerHtml ?? string.Empty });
            dispatcher.Command<EditorCommand>(Name, "ExecuteEditorCommand", ExecuteEditorCommand);
            // Only SelectAll and Unselect report as enabled; editor commands such as Copy or
            // Paste, which Chromium carries out, are always off in this stub.
            dispatcher.Command<EditorCommandName>(Name, "IsEditorCommandEnabled", command => new BoolValue
            {
                Value = command.CommandName == "SelectAll" || command.CommandName == "Unselect"
            });
            dispatcher.Command<CreateJsProxyObjectRequest>(Name, "CreateJsProxyObject", request =>
                scripts.Get(Find(request.FrameId)).CreateProxy(request.IsFunction, request.Fields, request.Methods));
            // Nothing is laid out, so frame and view coordinates are the same.
            dispatcher.Command<PointInFrame>(Name, "TransformFramePointToRootViewPoint", request => request.Point);
            // No hit test is done, unlike Chromium: the reply hands back the frame and point that
            // were asked about, or a zero point when none was given, and leaves every other field
            // unset.
            dispatcher.Command<Location>(Name, "Inspect",
                request => new PointInspection { FrameId = request.FrameId, LocalPoint = request.Point ?? new Point() });

            dispatcher.Command<TargetFrame>("rpc.Browser", "GetChildFrames", request =>
            {
                var list = new FrameIdList();
                lock (parents)
                {
                    list.FrameId.AddRange(parents.Where(p => p.Value.Id.Equals(request.TargetFrameId)).Select(p => p.Key));
                }

                return list;
            });
            dispatcher.Command<TargetFrame>("rpc.Browser", "GetParentFrame", request =>
            {
                lock (parents)
                {
                    return parents.TryGetValue(request.TargetFrameId, out FrameState parent) ? parent.Id : new FrameId();
                }
            });
        }

        public FrameState Find(FrameId id) => pages.FindFrame(id);

        private string FrameName(FrameId id)
        {
            lock (parents)
            {
                return names.TryGetValue(id, out string name) ? name : string.Empty;
            }
        }

        /// <summary>
        /// SelectAll selects the body of the frame's document; Unselect drops the selection.
        /// </summary>
        private IMessage ExecuteEditorCommand(EditorCommand command)
        {
            FrameId id = command.CommandName.FrameId;
            lock (selections)
            {
                switch (command.CommandName.CommandName)
                {
                    case "SelectAll":
                        selections.Add(id);
                        return new BoolValue { Value = true };
                    case "Unselect":
                        selections.Remove(id);
                        return new BoolValue { Value = true };
                    default:
                        // Every other command changes nothing and answers false, where Chromium
                        // would run it on the frame's document.
                        return new BoolValue { Value = false };
                }
            }
        }

        private IElement Selected(FrameId id)
        {
            lock (selections)
            {
                return selections.Contains(id) ? Find(id).Document.Body : null;
            }
        }

        private void OnDocumentCreated(FrameState frame)
        {
            scripts.Get(frame);
            lock (selections)
            {
                selections.Remove(frame.Id);
            }

            RemoveChildren(frame);
            ApplyInjectedCss(frame);
            pages.Streams.Call(Name, "OnInjectJs", new InjectJs
            {
                Target = frame.Id,
                Request = new InjectJs.Types.Request { FrameId = frame.Id }
            });
            int index = 0;
            foreach (IHtmlInlineFrameElement element in frame.Document.QuerySelectorAll("iframe").OfType<IHtmlInlineFrameElement>())
            {
                CreateChild(frame, element, index++);
            }
        }

        private void ApplyInjectedCss(FrameState frame)
        {
            InjectCss answer = pages.Streams.Call(Name, "OnInjectCss", new InjectCss
            {
                Target = frame.Id,
                Request = new InjectCss.Types.Request { FrameId = frame.Id }
            });
            if (answer?.Response?.ActionCase == InjectCss.Types.Response.ActionOneofCase.InjectCss)
            {
                IElement style = frame.Document.CreateElement("style");
                style.TextContent = answer.Response.InjectCss;
                (frame.Document.Head ?? frame.Document.DocumentElement).AppendChild(style);
            }
        }

        private void CreateChild(FrameState parent, IHtmlInlineFrameElement element, int index)
        {
            // Each child frame shares its parent's browser and render process id; this stub never
            // gives an iframe a process of its own, whatever its source, while Chromium's site
            // isolation can.
            var child = new FrameState(pages, Key(parent, index), parent.Browser, parent.RenderProcess);
            lock (parents)
            {
                parents[child.Id] = parent;
                names[child.Id] = element.Name ?? string.Empty;
            }

            lock (parent.Browser.ChildFrames)
            {
                parent.Browser.ChildFrames.Add(child);
            }

            pages.Streams.Call("rpc.Frames", "OnCreateFrame", new CreateFrame
            {
                Target = parent.Browser.Id,
                Request = new CreateFrame.Types.Request
                {
                    Event = new FrameCreated
                    {
                        BrowserId = parent.Browser.Id, FrameId = child.Id, RenderProcessId = child.RenderProcess,
                        IsMainFrame = false, PageContextId = child.PageContextId
                    }
                }
            });
            string source = element.Source;
            // An iframe whose src is neither a data: URL nor empty is not fetched, unlike in
            // Chromium: its child frame gets an empty document while reporting that src as its
            // URL.
            string html = !string.IsNullOrEmpty(element.ContentHtml) ? element.ContentHtml
                : source != null && source.StartsWith("data:") ? Uri.UnescapeDataString(source.Substring(source.IndexOf(',') + 1))
                : string.Empty;
            child.Url = string.IsNullOrEmpty(element.ContentHtml) && !string.IsNullOrEmpty(source) ? source : "about:srcdoc";
            child.Document = BrowsingContext.New(Configuration.Default)
                .OpenAsync(response => response.Content(html).Address("about:blank")).Result;
            child.Js = pages.CreateScriptEngine(child);
            OnDocumentCreated(child);
            pages.RunScripts(child);
        }

        /// <summary>
        /// A child frame keeps its id while its parent's document has an iframe at its place, so a
        /// reload deletes the old frame and creates a new one under a new id.
        /// </summary>
        private static FrameId Key(FrameState parent, int index)
        {
            return new FrameId { Uuid = parent.PageContextId.Uuid + "/" + index };
        }

        private void RemoveChildren(FrameState parent)
        {
            List<FrameState> removed;
            lock (parents)
            {
                removed = parent.Browser.Frames()
                    .Where(frame => parents.TryGetValue(frame.Id, out FrameState owner) && owner == parent).ToList();
                foreach (FrameState child in removed)
                {
                    parents.Remove(child.Id);
                    names.Remove(child.Id);
                }
            }

            foreach (FrameState child in removed)
            {
                lock (parent.Browser.ChildFrames)
                {
                    parent.Browser.ChildFrames.Remove(child);
                }

                RemoveChildren(child);
                pages.Streams.Call("rpc.Frames", "OnDeleteFrame", new DeleteFrame
                {
                    Target = parent.Browser.Id,
                    Request = new DeleteFrame.Types.Request
                    {
                        Event = new FrameDeleted
                        {
                            BrowserId = parent.Browser.Id, FrameId = child.Id, RenderProcessId = child.RenderProcess
                        }
                    }
                });
            }
        }
    }
}
