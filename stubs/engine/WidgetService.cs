// Stand-in for the engine process (see Program.cs): the widget of a browser rendered off-screen. It paints
// blank frames into shared memory, takes blank bitmaps of the page, and passes the input it receives to
// the page model.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AngleSharp.Dom;
using AngleSharp.Html.Dom;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Os.Internal.Rpc;
using DotNetBrowser.Ui.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Cursor = DotNetBrowser.Ui.Internal.Rpc.Cursor;
using CursorType = DotNetBrowser.Ui.Internal.Rpc.CursorType;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// The rpc.BrowserWidget, rpc.Ime and rpc.Gpu services and the bitmap of rpc.Browser. A frame is white
    /// BGRA pixels of the view size, written to a file in /dev/shm that the library opens through the
    /// stand-in libtoolkit; it is painted when the view is shown, resized or asked to paint again.
    /// The input events are first offered to the library's interception callbacks; those it does not
    /// suppress reach the page as DOM events. The page is not laid out, so every point is over the body;
    /// keys and text go to the focused element. Focusing and unfocusing the widget tell the library
    /// when its focus changes.
    /// </summary>
    internal sealed class WidgetService
    {
        private const string Browser = "rpc.Browser";
        private const string DragAndDrop = "rpc.DragAndDrop";
        private const string Ime = "rpc.Ime";
        private const string Widget = "rpc.BrowserWidget";

        private readonly Pages pages;
        private readonly DragAndDropService dragAndDrop;

        /// <summary>
        /// The tooltip and cursor last reported per browser; only changes are reported.
        /// </summary>
        private readonly Dictionary<BrowserId, (string Tooltip, CursorType Cursor)> hovered =
            new Dictionary<BrowserId, (string Tooltip, CursorType Cursor)>();

        /// <summary>
        /// The browsers whose widget has the focus.
        /// </summary>
        private readonly HashSet<BrowserId> focused = new HashSet<BrowserId>();

        public WidgetService(Dispatcher dispatcher, Pages pages, DragAndDropService dragAndDrop)
        {
            this.pages = pages;
            this.dragAndDrop = dragAndDrop;
            pages.Resized += browser => Task.Run(() => Paint(browser));
            // As an engine's next frame does, a frame reaches the library once it asks for a browser's frames.
            pages.Streams.SubscriptionAdded += (service, method, target) =>
            {
                if (service == "rpc.Gpu" && method == "OnPaint" && !target.IsEmpty)
                {
                    Task.Run(() => Paint(pages.Find(BrowserId.Parser.ParseFrom(target))));
                }
            };

            dispatcher.Command<BrowserId>(Browser, "GetBitmap", id =>
            {
                BrowserState browser = pages.Find(id);
                return new GetBitmapResult { Bitmap = Blank(browser.Width, browser.Height) };
            });
            dispatcher.Command<BrowserId>(Widget, "Show", id =>
            {
                Task.Run(() => Paint(pages.Find(id)));
                return new Empty();
            });
            dispatcher.Command<ViewBounds>(Widget, "SetViewBounds", SetViewBounds);
            dispatcher.Command<FocusRequest>(Widget, "Focus", request => SetFocus(request.BrowserId, true));
            dispatcher.Command<BrowserId>(Widget, "Unfocus", id => SetFocus(id, false));

            dispatcher.Command<KeyPressRequest>(Widget, "ForwardKeyPress", request => Input(request.BrowserId,
                "OnPressKey", new PressKey { Target = request.BrowserId, Request = new PressKey.Types.Request { Event = request.KeyPressed } },
                answer => answer.Response?.Suppress, page => Dispatch(Focused(page), "keydown")));
            dispatcher.Command<KeyTypeRequest>(Widget, "ForwardKeyType", request => Input(request.BrowserId,
                "OnTypeKey", new TypeKey { Target = request.BrowserId, Request = new TypeKey.Types.Request { Event = request.KeyTyped } },
                answer => answer.Response?.Suppress, page =>
                {
                    Dispatch(Focused(page), "keypress");
                    Insert(page, request.KeyTyped.KeyChar);
                }));
            dispatcher.Command<KeyReleaseRequest>(Widget, "ForwardKeyRelease", request => Input(request.BrowserId,
                "OnReleaseKey", new ReleaseKey { Target = request.BrowserId, Request = new ReleaseKey.Types.Request { Event = request.KeyReleased } },
                answer => answer.Response?.Suppress, page => Dispatch(Focused(page), "keyup")));

            dispatcher.Command<MousePressRequest>(Widget, "ForwardMousePress", request => Input(request.BrowserId,
                "OnPressMouse", new PressMouse { Target = request.BrowserId, Request = new PressMouse.Types.Request { Event = request.MousePressed } },
                answer => answer.Response?.Suppress, page =>
                {
                    Dispatch(page.Body, "mousedown");
                    if (request.MousePressed.Button == MouseButton.Secondary)
                    {
                        PageServices.ShowContextMenu(pages.Find(request.BrowserId), request.MousePressed.Location);
                    }
                }));
            dispatcher.Command<MouseReleaseRequest>(Widget, "ForwardMouseRelease", request => Input(request.BrowserId,
                "OnReleaseMouse", new ReleaseMouse { Target = request.BrowserId, Request = new ReleaseMouse.Types.Request { Event = request.MouseReleased } },
                answer => answer.Response?.Suppress, page =>
                {
                    Dispatch(page.Body, "mouseup");
                    Dispatch(page.Body, "click");
                }));
            dispatcher.Command<MouseMoveRequest>(Widget, "ForwardMouseMove", request => Input(request.BrowserId,
                "OnMoveMouse", new MoveMouse { Target = request.BrowserId, Request = new MoveMouse.Types.Request { Event = request.MouseMoved } },
                answer => answer.Response?.Suppress, page =>
                {
                    Dispatch(page.Body, "mousemove");
                    Hover(request.BrowserId, page.Body);
                }));
            dispatcher.Command<MouseEnterRequest>(Widget, "ForwardMouseEnter", request => Input(request.BrowserId,
                "OnEnterMouse", new EnterMouse { Target = request.BrowserId, Request = new EnterMouse.Types.Request { Event = request.MouseEntered } },
                answer => answer.Response?.Suppress, page => Dispatch(page.Body, "mouseover")));
            dispatcher.Command<MouseExitRequest>(Widget, "ForwardMouseExit", request => Input(request.BrowserId,
                "OnExitMouse", new ExitMouse { Target = request.BrowserId, Request = new ExitMouse.Types.Request { Event = request.MouseExited } },
                answer => answer.Response?.Suppress, page => Dispatch(page.Body, "mouseout")));
            dispatcher.Command<MouseWheelRequest>(Widget, "ForwardMouseWheel", request => Input(request.BrowserId,
                "OnMoveMouseWheel", new MoveMouseWheel { Target = request.BrowserId, Request = new MoveMouseWheel.Types.Request { Event = request.MouseWheel } },
                answer => answer.Response?.Suppress, page => Dispatch(page.Body, "wheel")));

            dispatcher.Command<TouchStartRequest>(Widget, "ForwardTouchStart", request => Input(request.BrowserId,
                "OnStartTouch", new StartTouch { Target = request.BrowserId, Request = new StartTouch.Types.Request { Event = request.TouchStarted } },
                answer => answer.Response?.Suppress, page => Dispatch(page.Body, "touchstart")));
            dispatcher.Command<TouchMoveRequest>(Widget, "ForwardTouchMove", request => Input(request.BrowserId,
                "OnMoveTouch", new MoveTouch { Target = request.BrowserId, Request = new MoveTouch.Types.Request { Event = request.TouchMoved } },
                answer => answer.Response?.Suppress, page => Dispatch(page.Body, "touchmove")));
            dispatcher.Command<TouchEndRequest>(Widget, "ForwardTouchEnd", request => Input(request.BrowserId,
                "OnEndTouch", new EndTouch { Target = request.BrowserId, Request = new EndTouch.Types.Request { Event = request.TouchEnded } },
                answer => answer.Response?.Suppress, page => Dispatch(page.Body, "touchend")));
            dispatcher.Command<TouchCancelRequest>(Widget, "ForwardTouchCancel", request => Input(request.BrowserId,
                "OnCancelTouch", new CancelTouch { Target = request.BrowserId, Request = new CancelTouch.Types.Request { Event = request.TouchCanceled } },
                answer => answer.Response?.Suppress, page => Dispatch(page.Body, "touchcancel")));

            dispatcher.Command<MouseDragRequest>(Widget, "ForwardMouseDrag", StartDrag);
            dispatcher.Command<DragEnterRequest>(Widget, "ForwardDragEnter", request =>
            {
                pages.Streams.Call(DragAndDrop, "OnEnterDrag", new EnterDrag
                {
                    Target = request.BrowserId,
                    Request = new EnterDrag.Types.Request
                    {
                        Event = new DragEvent { Location = request.Location, ScreenLocation = request.ScreenLocation, Empty = new Empty() }
                    }
                });
                return new Empty();
            });
            dispatcher.Command<DragOverRequest>(Widget, "ForwardDragOver", request =>
            {
                pages.Streams.Push(Widget, "WhenDragCursorUpdated", request.BrowserId,
                    new DragCursorUpdated { BrowserId = request.BrowserId, DragOperation = DragOperation.OperationCopy });
                return new Empty();
            });
            dispatcher.Command<DragDropRequest>(Widget, "ForwardDragDrop", Drop);

            dispatcher.Command<ImeCommitTextRequest>(Ime, "CommitText", request =>
            {
                Page(request.BrowserId, page => Insert(page, request.Text));
                return new Empty();
            });
            dispatcher.Command<ImeSetCompositionRequest>(Ime, "SetComposition", request =>
            {
                pages.Streams.Push(Ime, "WhenImeCaretRectChanged", request.BrowserId, new ImeCaretRectChanged
                {
                    BrowserId = request.BrowserId,
                    NewRect = new Rect { Origin = new Point { X = request.End }, Size = new Size { Width = 1, Height = 16 } }
                });
                return new Empty();
            });
            dispatcher.Command<BrowserId>(Ime, "CancelComposition", id =>
            {
                pages.Streams.Push(Ime, "WhenImeCompositionCancelled", id, new ImeCompositionCancelled { BrowserId = id });
                return new Empty();
            });
        }

        /// <summary>
        /// White pixels, 4 bytes each.
        /// </summary>
        private static Bitmap Blank(int width, int height)
        {
            var pixels = new byte[Math.Max(width, 0) * Math.Max(height, 0) * 4];
            Array.Fill(pixels, (byte) 0xFF);
            return new Bitmap { Size = new Size { Width = width, Height = height }, Pixels = ByteString.CopyFrom(pixels) };
        }

        /// <summary>
        /// Writes a blank frame of the browser's size into a new shared memory file, has the library open
        /// it, asks it to paint the whole view from it, and removes it again. Nothing is painted while the
        /// library does not ask for frames of this browser or the view is empty.
        /// </summary>
        private void Paint(BrowserState browser)
        {
            int width = browser.Width, height = browser.Height;
            ByteString target = browser.Id.ToByteString();
            if (width <= 0 || height <= 0 ||
                !pages.Streams.Targets("rpc.Gpu", "OnPaint").Any(t => t.IsEmpty || t.Equals(target)))
            {
                return;
            }

            string name = "dotnetbrowser-standin-" + Guid.NewGuid().ToString("N");
            string path = Path.Combine("/dev/shm", name);
            File.WriteAllBytes(path, Blank(width, height).Pixels.ToByteArray());
            try
            {
                OpenMemory open = pages.Streams.Call("rpc.os.SharedMemoryManager", "OnOpenMemory", new OpenMemory
                {
                    Request = new OpenMemory.Types.Request { MemoryInfo = new MemoryInfo { Name = name, Size = width * height * 4 } }
                });
                if (open?.Response?.Id == null)
                {
                    return;
                }

                pages.Streams.Call("rpc.Gpu", "OnPaint", new Paint
                {
                    Target = browser.Id,
                    Request = new Paint.Types.Request
                    {
                        PaintRequest = new PaintRequest
                        {
                            ViewSize = new Size { Width = width, Height = height },
                            DirtyRect = new Rect { Origin = new Point(), Size = new Size { Width = width, Height = height } },
                            ScaleFactor = 1,
                            MemoryId = open.Response.Id
                        }
                    }
                });
                pages.Streams.Call("rpc.os.SharedMemoryManager", "OnCloseMemory", new CloseMemory
                {
                    Request = new CloseMemory.Types.Request { Id = open.Response.Id }
                });
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// In off-screen rendering the view bounds give the size of the view.
        /// </summary>
        private IMessage SetViewBounds(ViewBounds bounds)
        {
            BrowserState browser = pages.Find(bounds.BrowserId);
            browser.Width = bounds.BoundsInWindow?.Size?.Width ?? browser.Width;
            browser.Height = bounds.BoundsInWindow?.Size?.Height ?? browser.Height;
            Task.Run(() => Paint(browser));
            return new Empty();
        }

        private IMessage SetFocus(BrowserId id, bool focus)
        {
            lock (focused)
            {
                if (focus ? !focused.Add(id) : !focused.Remove(id))
                {
                    return new Empty();
                }
            }

            pages.Streams.Push(Browser, focus ? "WhenFocusGained" : "WhenFocusLost", id,
                focus ? new FocusGained { BrowserId = id } : new FocusLost { BrowserId = id });
            return new Empty();
        }

        /// <summary>
        /// Offers an input event to the library's interception callback and, unless it is suppressed,
        /// applies it to the page.
        /// </summary>
        private IMessage Input<T>(BrowserId id, string callback, T envelope, Func<T, bool?> suppressed, Action<IDocument> apply)
            where T : class, IMessage
        {
            T answer = pages.Streams.Call(Browser, callback, envelope);
            if (answer == null || suppressed(answer) != true)
            {
                Page(id, apply);
            }

            return new Empty();
        }

        /// <summary>
        /// Applies an input event to the page after those sent before it. While the page is busy (a script
        /// waits for a dialog's answer, or a load runs), the event waits for it and lets the next commands
        /// go on; whoever gets the page applies the waiting events in the order they were sent.
        /// </summary>
        private void Page(BrowserId id, Action<IDocument> apply)
        {
            BrowserState browser = pages.Find(id);
            lock (browser.Input)
            {
                browser.Input.Enqueue(apply);
            }

            if (!Monitor.TryEnter(browser))
            {
                Dispatcher.Release();
                Monitor.Enter(browser);
            }

            try
            {
                while (true)
                {
                    Action<IDocument> next;
                    lock (browser.Input)
                    {
                        if (!browser.Input.TryDequeue(out next))
                        {
                            return;
                        }
                    }

                    IDocument document = browser.MainFrame?.Document;
                    if (document != null)
                    {
                        next(document);
                    }
                }
            }
            finally
            {
                Monitor.Exit(browser);
            }
        }

        private static void Dispatch(IElement target, string type)
        {
            target?.Dispatch(new AngleSharp.Dom.Events.Event(type, true, true));
        }

        /// <summary>
        /// The element with the focus; before any other has it, the one marked autofocus.
        /// </summary>
        private static IElement Focused(IDocument document)
        {
            IElement active = document.ActiveElement;
            return active == null || active == document.Body
                ? document.QuerySelector("[autofocus]") ?? document.Body
                : active;
        }

        /// <summary>
        /// Text typed, committed or dropped goes into the focused text field.
        /// </summary>
        private static void Insert(IDocument document, string text)
        {
            IElement focused = Focused(document);
            switch (focused)
            {
                case IHtmlInputElement input:
                    input.Value += text;
                    break;
                case IHtmlTextAreaElement textArea:
                    textArea.Value += text;
                    break;
                default:
                    return;
            }

            Dispatch(focused, "input");
        }

        /// <summary>
        /// The tooltip is the title of the element under the mouse and the cursor its CSS cursor;
        /// a change of either is reported.
        /// </summary>
        private void Hover(BrowserId id, IElement element)
        {
            if (element == null)
            {
                return;
            }

            string tooltip = element.GetAttribute("title") ?? string.Empty;
            string style = element.GetAttribute("style") ?? string.Empty;
            CursorType cursor = CursorOf(style.Split(';').Select(rule => rule.Split(':'))
                .Where(rule => rule.Length == 2 && rule[0].Trim() == "cursor")
                .Select(rule => rule[1].Trim()).LastOrDefault());
            (string Tooltip, CursorType Cursor) last;
            lock (hovered)
            {
                hovered.TryGetValue(id, out last);
                hovered[id] = (tooltip, cursor);
            }

            if (last.Tooltip != tooltip)
            {
                pages.Streams.Push(Widget, "WhenTooltipChanged", id, new TooltipChanged { BrowserId = id, TooltipText = tooltip });
            }

            if (last.Cursor != cursor)
            {
                pages.Streams.Push(Widget, "WhenCursorChanged", id,
                    new CursorChanged { BrowserId = id, Standard = new Cursor { Type = cursor } });
            }
        }

        private static CursorType CursorOf(string cursor)
        {
            switch (cursor)
            {
                case "pointer":
                    return CursorType.Hand;
                case "text":
                    return CursorType.IBeam;
                case "crosshair":
                    return CursorType.Cross;
                case "wait":
                    return CursorType.Wait;
                case "help":
                    return CursorType.Help;
                case "move":
                    return CursorType.Move;
                case "not-allowed":
                    return CursorType.NotAllowed;
                default:
                    return CursorType.Pointer;
            }
        }

        /// <summary>
        /// Dragging the mouse over the page drags its text.
        /// </summary>
        private IMessage StartDrag(MouseDragRequest request)
        {
            string text = string.Empty;
            Page(request.BrowserId, page => text = page.Body?.TextContent.Trim() ?? string.Empty);
            pages.Streams.Call(DragAndDrop, "OnStartDrag", new StartDrag
            {
                Target = request.BrowserId,
                Request = new StartDrag.Types.Request
                {
                    Location = request.MouseDragged.Location,
                    DropData = new DropData { Text = text },
                    OperationsAllowed = (int) DragOperation.OperationCopy
                }
            });
            return new Empty();
        }

        /// <summary>
        /// The drop is offered to the library's drop handler; its text then goes into the focused field.
        /// </summary>
        private IMessage Drop(DragDropRequest request)
        {
            if (!dragAndDrop.IsEnabled(request.BrowserId))
            {
                return new Empty();
            }

            pages.Streams.Call(DragAndDrop, "OnDrop", new Drop
            {
                Target = request.BrowserId,
                Request = new Drop.Types.Request
                {
                    Event = new DragEvent
                    {
                        Location = request.Location,
                        ScreenLocation = request.ScreenLocation,
                        DropData = request.DropData,
                        Empty = new Empty()
                    }
                }
            });
            Page(request.BrowserId, page =>
            {
                Dispatch(page.Body, "drop");
                Insert(page, request.DropData?.Text ?? string.Empty);
            });
            return new Empty();
        }
    }
}
