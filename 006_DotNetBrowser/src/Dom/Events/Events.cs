/*
 * Routes the page events of one DOM event target to the handlers registered here. Each pair of
 * event type and capture flag maps to one lazily created Event, whose subscription holds the page
 * listener, and named events such as Click all use the bubbling entry. The target service calls
 * OnEventReceived, which picks the Events that the phase calls for, builds the DOM event once
 * through the context and raises it on each. Disposal detaches that callback and drops every
 * stored handler.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using DotNetBrowser.Dom.Event.Internal.Rpc;
using DotNetBrowser.Dom.Rpc;
using DotNetBrowser.Util;
using RpcEventPhase = DotNetBrowser.Dom.Event.Internal.Rpc.EventPhase;

namespace DotNetBrowser.Dom.Events
{
    /// <summary>
    /// The events of a DOM event target, one <see cref="Event"/> per type and phase. An event of the
    /// page reaches the handlers of the capturing or the bubbling listener its phase calls for, and
    /// of both at the target.
    /// </summary>
    internal class Events : ObservedDisposableBase, IEvents
    {
        private readonly DomContext context;
        private readonly EventTargetRpcService target;
        /// <summary>
        /// Keyed by event type and capture flag, so Click with capture and Click without it are
        /// separate Events with separate page listeners.
        /// </summary>
        private readonly ConcurrentDictionary<(EventType, bool), Event> events =
            new ConcurrentDictionary<(EventType, bool), Event>();

        public Events(DomContext context, EventTargetRpcService target)
        {
            this.context = context;
            this.target = target;
            // Registers this object as the receiver of the target's events; PerformDisposing sets
            // it back to null.
            target.EventReceived = OnEventReceived;
        }

        /// <summary>
        /// Setting keeps the Event the getter gave, so <c>Events[type] += handler</c> adds to it.
        /// </summary>
        public Event this[EventType eventType, bool useCapture = false]
        {
            // The Event and its subscription are created only on first access, so handlers added
            // through later reads reach the same Event. Creating the subscription adds no page
            // listener, since only Subscribe does that. If two threads race on first access, the
            // factory may run twice, but only one Event is stored and returned to both.
            get => events.GetOrAdd((eventType, useCapture),
                                   key => new Event(new EventSubscription(target, eventType, useCapture)));
            set => events[(eventType, useCapture)] = value;
        }

        /// <summary>
        /// Each named event uses the default useCapture of false, which is the bubbling entry;
        /// capture handlers have to go through the indexer with true.
        /// </summary>
        public event EventHandler<DomEventArgs> Click { add => this[EventType.Click] += value; remove => this[EventType.Click] -= value; }
        public event EventHandler<DomEventArgs> DoubleClick { add => this[EventType.DoubleClick] += value; remove => this[EventType.DoubleClick] -= value; }
        public event EventHandler<DomEventArgs> MouseDown { add => this[EventType.MouseDown] += value; remove => this[EventType.MouseDown] -= value; }
        public event EventHandler<DomEventArgs> MouseUp { add => this[EventType.MouseUp] += value; remove => this[EventType.MouseUp] -= value; }
        public event EventHandler<DomEventArgs> MouseOver { add => this[EventType.MouseOver] += value; remove => this[EventType.MouseOver] -= value; }
        public event EventHandler<DomEventArgs> MouseMove { add => this[EventType.MouseMove] += value; remove => this[EventType.MouseMove] -= value; }
        public event EventHandler<DomEventArgs> MouseOut { add => this[EventType.MouseOut] += value; remove => this[EventType.MouseOut] -= value; }
        public event EventHandler<DomEventArgs> KeyDown { add => this[EventType.KeyDown] += value; remove => this[EventType.KeyDown] -= value; }
        public event EventHandler<DomEventArgs> KeyUp { add => this[EventType.KeyUp] += value; remove => this[EventType.KeyUp] -= value; }
        public event EventHandler<DomEventArgs> KeyPress { add => this[EventType.KeyPress] += value; remove => this[EventType.KeyPress] -= value; }
        public event EventHandler<DomEventArgs> Load { add => this[EventType.Load] += value; remove => this[EventType.Load] -= value; }
        public event EventHandler<DomEventArgs> Unload { add => this[EventType.Unload] += value; remove => this[EventType.Unload] -= value; }
        public event EventHandler<DomEventArgs> Abort { add => this[EventType.Abort] += value; remove => this[EventType.Abort] -= value; }
        public event EventHandler<DomEventArgs> Error { add => this[EventType.Error] += value; remove => this[EventType.Error] -= value; }
        public event EventHandler<DomEventArgs> Resize { add => this[EventType.Resize] += value; remove => this[EventType.Resize] -= value; }
        public event EventHandler<DomEventArgs> Scroll { add => this[EventType.Scroll] += value; remove => this[EventType.Scroll] -= value; }
        public event EventHandler<DomEventArgs> Select { add => this[EventType.Select] += value; remove => this[EventType.Select] -= value; }
        public event EventHandler<DomEventArgs> Change { add => this[EventType.Change] += value; remove => this[EventType.Change] -= value; }
        public event EventHandler<DomEventArgs> Submit { add => this[EventType.Submit] += value; remove => this[EventType.Submit] -= value; }
        public event EventHandler<DomEventArgs> Reset { add => this[EventType.Reset] += value; remove => this[EventType.Reset] -= value; }
        public event EventHandler<DomEventArgs> Focus { add => this[EventType.Focus] += value; remove => this[EventType.Focus] -= value; }
        public event EventHandler<DomEventArgs> Blur { add => this[EventType.Blur] += value; remove => this[EventType.Blur] -= value; }
        public event EventHandler<DomEventArgs> Wheel { add => this[EventType.Wheel] += value; remove => this[EventType.Wheel] -= value; }
        public event EventHandler<DomEventArgs> TouchStart { add => this[EventType.TouchStart] += value; remove => this[EventType.TouchStart] -= value; }
        public event EventHandler<DomEventArgs> TouchEnd { add => this[EventType.TouchEnd] += value; remove => this[EventType.TouchEnd] -= value; }
        public event EventHandler<DomEventArgs> TouchMove { add => this[EventType.TouchMove] += value; remove => this[EventType.TouchMove] -= value; }
        public event EventHandler<DomEventArgs> TouchCancel { add => this[EventType.TouchCancel] += value; remove => this[EventType.TouchCancel] -= value; }

        protected override void PerformDisposing()
        {
            // Detached first, so the target no longer holds this object's callback while the
            // handlers are cleared.
            target.EventReceived = null;
            foreach (var evt in events.Values)
            {
                // Only the handlers are dropped; the Events stay in the dictionary.
                evt.Handler = null;
            }

            base.PerformDisposing();
        }

        private void OnEventReceived(ProcessEvent.Types.Request request)
        {
            var type = new EventType(request.EventType.Value);
            // The matching rule, traced for a Click request: at the target, both (Click, false)
            // and (Click, true) match; in the capturing phase, only (Click, true) matches; in any
            // other phase, only (Click, false) matches. Events with no listeners are skipped, and
            // ToList takes a snapshot before anything is raised.
            var listening = events.Where(e => e.Key.Item1 == type && e.Value.HasListeners &&
                                              (request.EventPhase == RpcEventPhase.AtTarget ||
                                               e.Key.Item2 == (request.EventPhase == RpcEventPhase.CapturingPhase)))
                                  .Select(e => e.Value).ToList();
            // Returning here avoids asking the context to build a DOM event that no handler would
            // see.
            if (listening.Count == 0)
            {
                return;
            }

            // One DOM event object is built and shared by every matching Event, and each gets its
            // own DomEventArgs wrapping it.
            var domEvent = context.CreateEvent(request);
            foreach (var evt in listening)
            {
                evt.Raise(new DomEventArgs(domEvent));
            }
        }
    }
}
