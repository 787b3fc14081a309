/*
 * Bridges input method editing between the caller and the remote process. Cancel, commit and
 * set-composition requests go out as commands for this browser's id. Caret and cancellation
 * notices come back as callbacks and are raised as .NET events. Each event has its own backing
 * delegate and updates the matching command channel's subscriber count when a handler is added or
 * removed.
 */
using System;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Internal.Rpc;
using DotNetBrowser.Internals;
using DotNetBrowser.Internals.Ipc.Connections;
using DotNetBrowser.Internals.Ipc.Streams;
using DotNetBrowser.Input.Ime.Events;

using DotNetBrowser.Util;
using ImeCaretRectChanged = DotNetBrowser.Browser.Internal.Rpc.ImeCaretRectChanged;
using ImeTextSpan = DotNetBrowser.Browser.Internal.Rpc.ImeTextSpan;

namespace DotNetBrowser.Input.Ime {
    
    internal class ImeRpcService : RpcServiceBase<IImeCommands, IImeCallbacks>, IImeCallbacks, IIme {

        private readonly IBrowserImpl browser;
        
        public ImeRpcService(
            IBrowserImpl browser, 
            IConnection connection
        ) : base(
            connection, 
            new ImeCommands(connection, browser.Id), 
            new ImeCallbacks(),
            true) {
            this.browser = browser;
            // Routes incoming caret and cancellation callbacks to this instance.
            Callbacks.Implementation = this;
        }

        /// <summary>
        /// Waits for the remote side to answer before returning.
        /// </summary>
        public void CancelComposition() =>
            Commands.CancelComposition(browser.Id).WaitResult();

        /// <summary>
        /// Sends the text without waiting for a result, unlike the other two requests.
        /// </summary>
        public void CommitText(string text) =>
            Commands.CommitText(new ImeCommitTextRequest {
                BrowserId = browser.Id,
                Text = text
            });

        /// <summary>
        /// Covers the whole range with one thick text span; for start 2 and end 5 the span is also
        /// 2 to 5.
        /// </summary>
        public void SetComposition(int start, int end, string text) =>
            Commands.SetComposition(new ImeSetCompositionRequest {
                BrowserId = browser.Id,
                End = end,
                Start = start,
                Text = text,
                TextSpans = {
                    new ImeTextSpan {
                        End = end,
                        Start = start,
                        Thick = true
                    }
                }
            }).WaitResult();

        event EventHandler<ImeCaretRectChangedEventArgs> ImeCaretRectChanged;
        event EventHandler<ImeCaretRectChangedEventArgs> IIme.CaretRectChanged {
            add {
                ImeCaretRectChanged += value;
                // Each add raises the channel's subscriber count by one, even when the same
                // handler is added twice.
                ++Commands.WhenImeCaretRectChanged.SubscriptionCount;
            }
            remove {
                // Passes the backing delegate by reference so the removal can change it.
                Commands.WhenImeCaretRectChanged.Unsubscribe(ref ImeCaretRectChanged, value);
            }
        }

        event EventHandler<EventArgs> ImeCompositionCanceled;
        event EventHandler<EventArgs> IIme.CompositionCanceled {
            add {
                ImeCompositionCanceled += value;
                ++Commands.WhenImeCompositionCancelled.SubscriptionCount;
            }
            remove {
                Commands.WhenImeCompositionCancelled.Unsubscribe(ref ImeCompositionCanceled, value);
            }
        }

        /// <summary>
        /// Flattens the rectangle into four numbers; origin (10, 20) with size 2 by 16 becomes 10,
        /// 20, 2, 16.
        /// </summary>
        public void WhenImeCaretRectChanged(ImeCaretRectChanged request) {
            var r = request.NewRect;
            ImeCaretRectChanged?.Invoke(this, 
                new ImeCaretRectChangedEventArgs(
                    r.Origin.X, 
                    r.Origin.Y, 
                    r.Size.Width, 
                    r.Size.Height));
        }

        /// <summary>
        /// The request's contents are not used; subscribers get empty args.
        /// </summary>
        public void WhenImeCompositionCancelled(ImeCompositionCancelled request) =>
            ImeCompositionCanceled?.Invoke(this, EventArgs.Empty);
    }
}
