using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Handlers;
using DotNetBrowser.Input.DragAndDrop.Events;
using DotNetBrowser.Input.DragAndDrop.Handlers;

namespace DotNetBrowser.Input.DragAndDrop
{
    /// <summary>
    /// Drag and drop input of a render widget: the host raises the drag events of its control and
    /// they are sent to the engine. Drags that start in the page reach the host through
    /// <see cref="StartDragHandler"/>.
    /// </summary>
    internal class DragDrop : RenderWidgetWrapper, IDragDrop
    {
        private readonly IDragAndDrop dragAndDrop;

        public DragDrop(IRenderWidgetImpl widget, IDragAndDrop dragAndDrop) : base(widget)
        {
            this.dragAndDrop = dragAndDrop;
            DragEnded = new InputEvent<IDragEndedEventArgs, DragEndedEventArgs>(
                args => Widget?.ForwardDragEnd(args.Location, args.LocationOnScreen, args.Operation));
            DragEntered = new InputEvent<IDragEnteredEventArgs, DragEnteredEventArgs>(
                args => Widget?.ForwardDragEnter(args.DropData, args.Location, args.LocationOnScreen,
                    args.AllowedOperations, args.KeyModifiers));
            DraggedOver = new InputEvent<IDraggedOverEventArgs, DraggedOverEventArgs>(
                args => Widget?.ForwardDragOver(args.Location, args.LocationOnScreen, args.AllowedOperations,
                    args.KeyModifiers));
            DragLeaved = new InputEvent<IDragLeavedEventArgs, DragLeavedEventArgs>(args => Widget?.ForwardDragLeave());
            Dropped = new InputEvent<IDroppedEventArgs, DroppedEventArgs>(
                args => Widget?.ForwardDrop(args.DropData, args.Location, args.LocationOnScreen, args.KeyModifiers));
        }

        public IInputEvent<IDragEndedEventArgs, DragEndedEventArgs> DragEnded { get; }
        public IInputEvent<IDragEnteredEventArgs, DragEnteredEventArgs> DragEntered { get; }
        public IInputEvent<IDraggedOverEventArgs, DraggedOverEventArgs> DraggedOver { get; }
        public IInputEvent<IDragLeavedEventArgs, DragLeavedEventArgs> DragLeaved { get; }
        public IInputEvent<IDroppedEventArgs, DroppedEventArgs> Dropped { get; }

        /// <summary>
        /// Whether the page takes part in drag and drop; the same setting as the browser's
        /// <see cref="IDragAndDrop.Enabled"/>.
        /// </summary>
        public bool Enabled
        {
            get => dragAndDrop.Enabled;
            set => dragAndDrop.Enabled = value;
        }

        public IHandler<StartDragParameters> StartDragHandler { get; set; }
    }
}
