// Stand-in for the engine process (see Program.cs): its rpc.dom services (Node, Element, Document,
// FormElement, FormControlElement, InputElement, SelectElement, OptionElement, Attribute, XPathResult,
// EventTarget, Event) over the frames' AngleSharp documents.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.XPath;
using AngleSharp.Dom;
using AngleSharp.Dom.Events;
using AngleSharp.Html.Dom;
using AngleSharp.Html.Dom.Events;
using DotNetBrowser.Dom.Event.Internal.Rpc;
using DotNetBrowser.Dom.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using DomEvent = AngleSharp.Dom.Events.Event;
using DocumentPosition = DotNetBrowser.Dom.Internal.Rpc.DocumentPosition;
using EventType = DotNetBrowser.Dom.Event.Internal.Rpc.EventType;
using Rect = DotNetBrowser.Ui.Internal.Rpc.Rect;
using XPathResultType = DotNetBrowser.Dom.Internal.Rpc.XPathResultType;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// The DOM calls of the library: nodes and events are known by the ids their page context gave
    /// them, listeners call back through <c>rpc.dom.EventTarget/OnProcessEvent</c>.
    /// </summary>
    internal sealed class DomService
    {
        private readonly Scripts scripts;
        private readonly FrameService frames;

        public DomService(Dispatcher dispatcher, Scripts scripts, FrameService frames)
        {
            this.scripts = scripts;
            this.frames = frames;
            const string node = "rpc.dom.Node";
            dispatcher.Command<GetDocumentRequest>(node, "GetDocument",
                r => Page(r.NodeId).NodeInfo(Node(r.NodeId).Owner ?? Node(r.NodeId)));
            dispatcher.Command<GetNodeNameRequest>(node, "GetNodeName", r => Text(Node(r.NodeId).NodeName));
            dispatcher.Command<GetNodeValueRequest>(node, "GetNodeValue", r => Text(Node(r.NodeId).NodeValue));
            dispatcher.Command<SetNodeValueRequest>(node, "SetNodeValue", r => Done(() => Node(r.NodeId).NodeValue = r.NodeValue));
            dispatcher.Command<GetParentRequest>(node, "GetParent", r => Page(r.NodeId).NodeInfo(Node(r.NodeId).Parent));
            dispatcher.Command<GetChildrenRequest>(node, "GetChildren", r => List(r.NodeId, Node(r.NodeId).ChildNodes));
            dispatcher.Command<GetNextSiblingRequest>(node, "GetNextSibling",
                r => Page(r.NodeId).NodeInfo(Node(r.NodeId).NextSibling));
            dispatcher.Command<GetPreviousSiblingRequest>(node, "GetPreviousSibling",
                r => Page(r.NodeId).NodeInfo(Node(r.NodeId).PreviousSibling));
            dispatcher.Command<ClickRequest>(node, "Click", r => Done(() => (Node(r.NodeId) as IHtmlElement)?.DoClick()));
            dispatcher.Command<InsertChildRequest>(node, "InsertChild",
                r => Try(() => Node(r.NodeId).InsertBefore(Node(r.InsertNodeId), Node(r.BeforeNodeId))));
            dispatcher.Command<ReplaceChildRequest>(node, "ReplaceChild",
                r => Try(() => Node(r.NodeId).ReplaceChild(Node(r.NewNodeId), Node(r.OldNodeId))));
            dispatcher.Command<RemoveChildRequest>(node, "RemoveChild",
                r => Try(() => Node(r.NodeId).RemoveChild(Node(r.ChildNodeId))));
            dispatcher.Command<AppendChildRequest>(node, "AppendChild",
                r => Try(() => Node(r.NodeId).AppendChild(Node(r.ChildNodeId))));
            dispatcher.Command<GetTextContentRequest>(node, "GetTextContent", r => Text(Node(r.NodeId).TextContent));
            dispatcher.Command<SetTextContentRequest>(node, "SetTextContent",
                r => Done(() => Node(r.NodeId).TextContent = r.TextContent));
            dispatcher.Command<EvaluateRequest>(node, "Evaluate", Evaluate);
            dispatcher.Command<GetElementsByTagNameRequest>(node, "GetElementsByTagName",
                r => Search(r.NodeId, "*", e => e.LocalName.Equals(r.TagName, StringComparison.OrdinalIgnoreCase)));
            dispatcher.Command<GetElementsByNameRequest>(node, "GetElementsByName",
                r => Search(r.NodeId, "*", e => e.GetAttribute("name") == r.Name));
            dispatcher.Command<GetElementsByClassNameRequest>(node, "GetElementsByClassName",
                r => Search(r.NodeId, "*", e => e.ClassList.Contains(r.ClassName)));
            dispatcher.Command<GetElementsByCssSelectorRequest>(node, "GetElementsByCssSelector",
                r => Search(r.NodeId, r.CssSelector, e => true));
            dispatcher.Command<GetXPathRequest>(node, "GetXPath", r => Text(XPath(Node(r.NodeId))));
            dispatcher.Command<CompareDocumentPositionRequest>(node, "CompareDocumentPosition", r =>
            {
                var positions = Node(r.FrameNode.NodeId).CompareDocumentPosition(Node(r.OtherFrameNode.NodeId));
                var value = new DocumentPositionsValue();
                value.Value.AddRange(new[] { 1, 2, 4, 8, 16, 32 }.Where(flag => ((int) positions & flag) != 0)
                    .Select(flag => (DocumentPosition) flag));
                return value;
            });

            const string element = "rpc.dom.Element";
            dispatcher.Command<GetAttributeRequest>(element, "GetAttribute",
                r => Text(Element(r.NodeId).GetAttribute(r.AttributeName)));
            dispatcher.Command<SetAttributeRequest>(element, "SetAttribute",
                r => Done(() => Element(r.NodeId).SetAttribute(r.AttributeName, r.AttributeValue)));
            dispatcher.Command<RemoveAttributeRequest>(element, "RemoveAttribute",
                r => Done(() => Element(r.NodeId).RemoveAttribute(r.AttributeName)));
            dispatcher.Command<HasAttributeRequest>(element, "HasAttribute",
                r => new BoolValue { Value = Element(r.NodeId).HasAttribute(r.AttributeName) });
            dispatcher.Command<GetAttributesRequest>(element, "GetAttributes", r =>
            {
                var response = new GetAttributesResponse();
                foreach (IAttr attribute in Element(r.NodeId).Attributes)
                {
                    response.Attributes[attribute.Name] = attribute.Value;
                }

                return response;
            });
            dispatcher.Command<GetAttributeNodesRequest>(element, "GetAttributeNodes",
                r => List(r.NodeId, Element(r.NodeId).Attributes.Cast<INode>()));
            dispatcher.Command<GetInnerHtmlRequest>(element, "GetInnerHtml", r => Text(Element(r.NodeId).InnerHtml));
            dispatcher.Command<SetInnerHtmlRequest>(element, "SetInnerHtml",
                r => Try(() => Element(r.NodeId).InnerHtml = r.InnerHtml));
            dispatcher.Command<GetOuterHtmlRequest>(element, "GetOuterHtml", r => Text(Element(r.NodeId).OuterHtml));
            dispatcher.Command<SetOuterHtmlRequest>(element, "SetOuterHtml",
                r => Try(() => Element(r.NodeId).OuterHtml = r.OuterHtml));
            // Inner text here is the element's text content. A rendering browser's innerText
            // leaves out hidden elements and adds line breaks for block layout, so the two can
            // differ on the same markup.
            dispatcher.Command<GetInnerTextRequest>(element, "GetInnerText", r => Text(Element(r.NodeId).TextContent));
            dispatcher.Command<SetInnerTextRequest>(element, "SetInnerText",
                r => Try(() => Element(r.NodeId).TextContent = r.InnerText));
            // Nothing is laid out: every element has an empty box at the origin.
            dispatcher.Command<GetBoundingClientRectRequest>(element, "GetBoundingClientRect", r => new Rect
            {
                Origin = new DotNetBrowser.Ui.Internal.Rpc.Point(), Size = new DotNetBrowser.Ui.Internal.Rpc.Size()
            });
            dispatcher.Command<FocusRequest>(element, "Focus", r => Done(() => (Element(r.NodeId) as IHtmlElement)?.DoFocus()));
            dispatcher.Command<BlurRequest>(element, "Blur", r => Done(() => (Element(r.NodeId) as IHtmlElement)?.DoBlur()));
            dispatcher.Command<GetOwnerElementRequest>("rpc.dom.Attribute", "GetOwnerElement",
                r => Page(r.NodeId).NodeInfo(Node<IAttr>(r.NodeId).OwnerElement));

            const string document = "rpc.dom.Document";
            dispatcher.Command<FrameId>(document, "GetDocumentElement", id => Frame(id, out IDocument d).NodeInfo(d.DocumentElement));
            dispatcher.Command<FrameId>(document, "GetBaseUri", id => Text(Frame(id, out IDocument d) != null ? d.BaseUri : null));
            dispatcher.Command<FrameId>(document, "GetFocusedElement",
                id => Frame(id, out IDocument d).NodeInfo(d.ActiveElement));
            dispatcher.Command<CreateTextNodeRequest>(document, "CreateTextNode",
                r => Frame(r.FrameId, out IDocument d).NodeInfo(d.CreateTextNode(r.Text)));
            dispatcher.Command<CreateElementRequest>(document, "CreateElement",
                r => Frame(r.FrameId, out IDocument d).NodeInfo(d.CreateElement(r.TagName)));
            dispatcher.Command<CreateEventRequest>(document, "CreateDomEvent", r => CreateEvent(r.FrameId,
                new DomEvent(r.EventType.Value, r.EventParams.Bubbles, r.EventParams.Cancelable)));
            dispatcher.Command<CreateMouseEventRequest>(document, "CreateDomMouseEvent", r => CreateEvent(r.FrameId,
                new MouseEvent(r.EventType.Value,
                    r.MouseEventParams.UiEventModifiersParams?.EventParams?.Bubbles ?? false,
                    r.MouseEventParams.UiEventModifiersParams?.EventParams?.Cancelable ?? false, null, 0,
                    r.MouseEventParams.ScreenLocation?.X ?? 0, r.MouseEventParams.ScreenLocation?.Y ?? 0,
                    r.MouseEventParams.ClientLocation?.X ?? 0, r.MouseEventParams.ClientLocation?.Y ?? 0,
                    false, false, false, false, (MouseButton) r.MouseEventParams.Button, null, 0, 0)));
            dispatcher.Command<CreateKeyEventRequest>(document, "CreateDomKeyEvent", r => CreateEvent(r.FrameId,
                new KeyboardEvent(r.KeyEventType == KeyEventType.KeyUp ? "keyup"
                    : r.KeyEventType == KeyEventType.KeyPress ? "keypress" : "keydown",
                    r.KeyEventParams.UiEventModifiersParams?.EventParams?.Bubbles ?? false,
                    r.KeyEventParams.UiEventModifiersParams?.EventParams?.Cancelable ?? false, null, 0,
                    r.KeyEventParams.Character, KeyboardLocation.Standard, string.Empty, false)));

            const string form = "rpc.dom.FormElement";
            dispatcher.Command<GetActionRequest>(form, "GetAction", r => Text(Node<IHtmlFormElement>(r.NodeId).Action));
            dispatcher.Command<GetControlsRequest>(form, "GetControls",
                r => List(r.NodeId, Node<IHtmlFormElement>(r.NodeId).Elements));
            dispatcher.Command<GetMethodRequest>(form, "GetMethod", r => Text(Node<IHtmlFormElement>(r.NodeId).Method));
            dispatcher.Command<GetNameRequest>(form, "GetName", r => Text(Node<IHtmlFormElement>(r.NodeId).Name));
            dispatcher.Command<ResetRequest>(form, "Reset", r => Done(() => Node<IHtmlFormElement>(r.NodeId).Reset()));
            dispatcher.Command<SubmitRequest>(form, "Submit", r => Done(() => Submit(Node<IHtmlFormElement>(r.NodeId))));

            const string control = "rpc.dom.FormControlElement";
            dispatcher.Command<IsEnabledRequest>(control, "IsEnabled",
                r => new BoolValue { Value = !Element(r.NodeId).HasAttribute("disabled") });
            dispatcher.Command<GetValueRequest>(control, "GetValue", r => Text(Value(Element(r.NodeId))));
            dispatcher.Command<SetValueRequest>(control, "SetValue", r => Done(() => SetValue(Element(r.NodeId), r.Value, r.SendEvents)));
            dispatcher.Command<GetFormRequest>(control, "GetForm",
                r => Page(r.NodeId).NodeInfo(Element(r.NodeId).Closest("form")));

            const string input = "rpc.dom.InputElement";
            dispatcher.Command<IsCheckboxRequest>(input, "IsCheckbox", r => InputType(r.NodeId, "checkbox"));
            dispatcher.Command<IsRadioButtonRequest>(input, "IsRadioButton", r => InputType(r.NodeId, "radio"));
            dispatcher.Command<IsEmailFieldRequest>(input, "IsEmailField", r => InputType(r.NodeId, "email"));
            dispatcher.Command<IsPasswordFieldRequest>(input, "IsPasswordField", r => InputType(r.NodeId, "password"));
            dispatcher.Command<IsTextFieldRequest>(input, "IsTextField",
                r => InputType(r.NodeId, "text", "email", "password", "search", "tel", "url", "number"));
            dispatcher.Command<IsTextRequest>(input, "IsText", r => InputType(r.NodeId, "text"));
            dispatcher.Command<IsFileRequest>(input, "IsFile", r => InputType(r.NodeId, "file"));
            dispatcher.Command<IsMultipleFileRequest>(input, "IsMultipleFile", r => new BoolValue
            {
                Value = InputType(r.NodeId, "file").Value && Node<IHtmlInputElement>(r.NodeId).IsMultiple
            });
            dispatcher.Command<IsCheckedRequest>(input, "IsChecked",
                r => new BoolValue { Value = Node<IHtmlInputElement>(r.NodeId).IsChecked });
            dispatcher.Command<SetCheckedRequest>(input, "SetChecked", r => Done(() =>
            {
                var box = Node<IHtmlInputElement>(r.NodeId);
                box.IsChecked = r.Checked;
                if (r.SendEvents)
                {
                    box.Dispatch(new DomEvent("change", true, false));
                }
            }));
            // The file list is always empty in this stub, whereas a real file input reports the
            // files chosen for it.
            dispatcher.Command<GetFilesRequest>(input, "GetFiles", r => new FilePathList());

            const string select = "rpc.dom.SelectElement";
            dispatcher.Command<GetOptionsRequest>(select, "GetOptions",
                r => List(r.NodeId, Node<IHtmlSelectElement>(r.NodeId).Options));
            dispatcher.Command<IsMultipleRequest>(select, "IsMultiple",
                r => new BoolValue { Value = Node<IHtmlSelectElement>(r.NodeId).IsMultiple });
            dispatcher.Command<SetMultipleRequest>(select, "SetMultiple",
                r => Done(() => Node<IHtmlSelectElement>(r.NodeId).IsMultiple = r.Multiple));
            dispatcher.Command<IsSelectedRequest>("rpc.dom.OptionElement", "IsSelected",
                r => new BoolValue { Value = Node<IHtmlOptionElement>(r.NodeId).IsSelected });
            dispatcher.Command<SetSelectedRequest>("rpc.dom.OptionElement", "SetSelected",
                r => Done(() => Node<IHtmlOptionElement>(r.NodeId).IsSelected = r.Selected));

            const string xpath = "rpc.dom.XPathResult";
            dispatcher.Command<XPathResultInfo>(xpath, "GetNumber", r => new XPathNumberResponse { NumberValue = (double) Result(r).Value });
            dispatcher.Command<XPathResultInfo>(xpath, "GetString", r => new XPathStringResponse { StringValue = (string) Result(r).Value });
            dispatcher.Command<XPathResultInfo>(xpath, "GetBoolean", r => new XPathBooleanResponse { BoolValue = (bool) Result(r).Value });
            dispatcher.Command<XPathResultInfo>(xpath, "GetSingleNode",
                r => new XPathNodeResponse { NodeInfo = Result(r).Page.NodeInfo(Result(r).Nodes.FirstOrDefault()) });
            dispatcher.Command<XPathResultInfo>(xpath, "GetSnapshotNodes", r =>
            {
                var list = new NodeInfoList();
                list.NodeInfo.AddRange(Result(r).Nodes.Select(Result(r).Page.NodeInfo));
                return new XPathSnapshotNodesResponse { NodeInfos = list };
            });
            dispatcher.Command<XPathResultInfo>(xpath, "IterateNext", r =>
            {
                XPathValue result = Result(r);
                INode next = result.Next < result.Nodes.Count ? result.Nodes[result.Next++] : null;
                return new IterateNextResponse { NodeInfo = next == null ? new NodeInfo() : result.Page.NodeInfo(next) };
            });

            const string target = "rpc.dom.EventTarget";
            dispatcher.Command<AddEventListenerRequest>(target, "AddEventListener", AddEventListener);
            dispatcher.Command<RemoveEventListenerRequest>(target, "RemoveEventListener", r =>
            {
                PageScripts page = Page(r.EventTargetInfo.NodeId);
                Node(r.EventTargetInfo.NodeId).RemoveEventListener(r.EventType.Value,
                    page.Get<DomEventHandler>(r.EventListenerId.Value), r.UseCapture);
                return new Empty();
            });
            dispatcher.Command<DispatchEventRequest>(target, "DispatchEvent", r => new BoolValue
            {
                Value = Node(r.EventTargetInfo.NodeId).Dispatch(Page(r.EventTargetInfo.NodeId).Get<DomEvent>(r.EventId.Value))
            });
            dispatcher.Command<PreventDefaultRequest>("rpc.dom.Event", "PreventDefault",
                r => Done(() => scripts.Find(r.EventId.PageContextId).Get<DomEvent>(r.EventId.Value).Cancel()));
            dispatcher.Command<StopPropagationRequest>("rpc.dom.Event", "StopPropagation",
                r => Done(() => scripts.Find(r.EventId.PageContextId).Get<DomEvent>(r.EventId.Value).Stop()));
        }

        /// <summary>
        /// Raised when a form is submitted and its submit event was not cancelled.
        /// </summary>
        public event Action<IHtmlFormElement> FormSubmitted;

        private void Submit(IHtmlFormElement form)
        {
            if (form.Dispatch(new DomEvent("submit", true, true)))
            {
                FormSubmitted?.Invoke(form);
            }
        }

        private PageScripts Page(NodeId id) => scripts.Find(id.PageContextId);

        private INode Node(NodeId id) => Page(id).Node(id);

        private T Node<T>(NodeId id) where T : class => Node(id) as T;

        private IElement Element(NodeId id) => Node<IElement>(id);

        /// <summary>
        /// The page context of a frame's document.
        /// </summary>
        private PageScripts Frame(FrameId id, out IDocument document)
        {
            FrameState frame = frames.Find(id);
            document = frame.Document;
            return scripts.Get(frame);
        }

        private static StringValue Text(string value) => new StringValue { Value = value ?? string.Empty };

        private static IMessage Done(Action action)
        {
            action();
            return new Empty();
        }

        private static IMessage Try(Action action)
        {
            try
            {
                action();
                return new BoolValue { Value = true };
            }
            catch (DomException)
            {
                return new BoolValue { Value = false };
            }
        }

        private IMessage List(NodeId id, IEnumerable<INode> nodes)
        {
            PageScripts page = Page(id);
            var list = new NodeInfoList();
            list.NodeInfo.AddRange(nodes.Select(page.NodeInfo));
            return list;
        }

        private IMessage Search(NodeId id, string selector, Func<IElement, bool> match)
        {
            INode root = Node(id);
            IEnumerable<IElement> found = root is IParentNode parent
                ? parent.QuerySelectorAll(selector).Where(match)
                : Enumerable.Empty<IElement>();
            return List(id, found);
        }

        private BoolValue InputType(NodeId id, params string[] types) =>
            new BoolValue { Value = Node<IHtmlInputElement>(id) is var e && e != null && types.Contains(e.Type) };

        private static string Value(IElement element)
        {
            switch (element)
            {
                case IHtmlInputElement input: return input.Value;
                case IHtmlTextAreaElement area: return area.Value;
                case IHtmlSelectElement list: return list.Value;
                case IHtmlButtonElement button: return button.Value;
                default: return element.GetAttribute("value");
            }
        }

        private static void SetValue(IElement element, string value, bool sendEvents)
        {
            switch (element)
            {
                case IHtmlInputElement input:
                    input.Value = value;
                    break;
                case IHtmlTextAreaElement area:
                    area.Value = value;
                    break;
                case IHtmlSelectElement list:
                    list.Value = value;
                    break;
                default:
                    element.SetAttribute("value", value);
                    break;
            }

            if (sendEvents)
            {
                element.Dispatch(new DomEvent("input", true, false));
                element.Dispatch(new DomEvent("change", true, false));
            }
        }

        private static string XPath(INode node)
        {
            var steps = new List<string>();
            for (INode current = node; current is IElement element; current = current.Parent)
            {
                int position = 1 + (element.Parent?.ChildNodes.OfType<IElement>()
                    .TakeWhile(sibling => sibling != element)
                    .Count(sibling => sibling.LocalName == element.LocalName) ?? 0);
                steps.Insert(0, element.LocalName + "[" + position + "]");
            }

            return "/" + string.Join("/", steps);
        }

        private IMessage Evaluate(EvaluateRequest request)
        {
            PageScripts page = Page(request.NodeId);
            object value;
            try
            {
                value = new DomNavigator(Node(request.NodeId)).Evaluate(request.Expression);
            }
            catch (XPathException e)
            {
                return new XPathResponse { ErrorMessage = e.Message };
            }

            XPathResultType type = request.Type;
            var nodes = new List<INode>();
            if (value is XPathNodeIterator iterator)
            {
                while (iterator.MoveNext())
                {
                    nodes.Add(((DomNavigator) iterator.Current).Node);
                }

                if (type == XPathResultType.Any)
                {
                    type = XPathResultType.UnorderedNodeIterator;
                }
            }
            else if (type == XPathResultType.Any)
            {
                type = value is double ? XPathResultType.Number
                    : value is bool ? XPathResultType.Boolean
                    : XPathResultType.String;
            }

            if (!(value is XPathNodeIterator) && type > XPathResultType.Boolean)
            {
                return new XPathResponse { ErrorMessage = "The result is not a node set." };
            }

            var result = new XPathValue(page, Convert(value, type, nodes), nodes);
            return new XPathResponse
            {
                EvaluationResult = new EvaluationResult
                {
                    ResultId = new XPathResultId { PageContextId = page.Id, Value = page.Register(result) }, Type = type
                }
            };
        }

        /// <summary>
        /// A node set read as a number, a string or a boolean, as the XPath functions would.
        /// </summary>
        private static object Convert(object value, XPathResultType type, List<INode> nodes)
        {
            if (value is XPathNodeIterator)
            {
                value = type == XPathResultType.Boolean ? nodes.Count > 0 : (object) (nodes.FirstOrDefault()?.TextContent ?? string.Empty);
            }

            switch (type)
            {
                case XPathResultType.Number:
                    return value is double number ? number : double.TryParse(value.ToString(), out double parsed) ? parsed : double.NaN;
                case XPathResultType.String:
                    return value is bool flag ? (flag ? "true" : "false") : value.ToString();
                case XPathResultType.Boolean:
                    return value is bool b ? b : value is double d ? d != 0 && !double.IsNaN(d) : value.ToString().Length > 0;
                default:
                    return value;
            }
        }

        private XPathValue Result(XPathResultInfo info)
        {
            return scripts.Find(info.ResultId.PageContextId).Get<XPathValue>(info.ResultId.Value);
        }

        private IMessage CreateEvent(FrameId frame, DomEvent domEvent)
        {
            PageScripts page = Frame(frame, out _);
            return new EventId { PageContextId = page.Id, Value = page.Register(domEvent) };
        }

        /// <summary>
        /// The listener tells the library each event that reaches the target, and waits for it.
        /// </summary>
        private IMessage AddEventListener(AddEventListenerRequest request)
        {
            EventTargetInfo targetInfo = request.EventTargetInfo;
            PageScripts page = Page(targetInfo.NodeId);
            DomEventHandler listener = (sender, domEvent) =>
            {
                var call = new ProcessEvent.Types.Request
                {
                    EventId = new EventId { PageContextId = page.Id, Value = page.Register(domEvent) },
                    EventType = new EventType { Value = domEvent.Type },
                    Target = page.NodeInfo(domEvent.OriginalTarget as INode),
                    CurrentTarget = page.NodeInfo(domEvent.CurrentTarget as INode),
                    EventPhase = (DotNetBrowser.Dom.Event.Internal.Rpc.EventPhase) (int) domEvent.Phase,
                    Event = new EventParams
                    {
                        Bubbles = domEvent.IsBubbling, Cancelable = domEvent.IsCancelable, IsTrusted = domEvent.IsTrusted
                    }
                };
                scripts.Streams.Call("rpc.dom.EventTarget", "OnProcessEvent",
                    new ProcessEvent { Target = targetInfo, Request = call });
            };
            Node(targetInfo.NodeId).AddEventListener(request.EventType.Value, listener, request.UseCapture);
            return new EventListenerId { PageContextId = page.Id, Value = page.Register(listener) };
        }

        private sealed class XPathValue
        {
            public XPathValue(PageScripts page, object value, List<INode> nodes)
            {
                Page = page;
                Value = value;
                Nodes = nodes;
            }

            public PageScripts Page { get; }
            public object Value { get; }
            public List<INode> Nodes { get; }
            public int Next { get; set; }
        }
    }
}
