/*
 * Hosts an off-screen render widget inside a WinForms panel that fills its parent. When the
 * control is created, or later made visible, the panel queues work on the UI thread. That work
 * creates the single main RenderView (or reuses it), binds the widget, sizes the view to the
 * panel, makes it the only child and focuses it. Focus, size and focus-change calls are passed on
 * to ActiveView, which stays null until that queued work has run.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.WinForms.Extensions;

namespace DotNetBrowser.WinForms
{
    internal sealed class OffScreenView : Panel
    {
        private RenderView mainView;

        public RenderView ActiveView { get; private set; }

        public bool Focused
        {
            get => ActiveView?.Focused ?? false;
            set
            {
                RenderView view = ActiveView;
                if (view != null)
                {
                    view.Focused = value;
                }
            }
        }

        public IRenderWidget RenderWidget { get; }

        public OffScreenView(IRenderWidget renderWidget)
        {
            RenderWidget = renderWidget;
            RenderWidget.DragDrop.Enabled = false;
            Dock = DockStyle.Fill;
        }

        internal void OnWidgetFocusChanged(bool gained)
        {
            ActiveView?.OnWidgetFocusChanged(gained);
        }

        public void OnVisibilityChanged(bool visible)
        {
            if (visible)
            {
                ShowWidget(RenderWidget);
            }
            else
            {
                // Only hiding is passed to the main view directly; showing goes through
                // ShowWidget, which rebinds, resizes and refocuses the view.
                mainView?.OnVisibilityChanged(visible);
            }
        }
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (RenderWidget != null)
            {
                ShowWidget(RenderWidget);
            }
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            RenderView view = ActiveView;
            // A 0x0 size is ignored completely, including base.OnSizeChanged, so the view keeps
            // its last non-empty size.
            if (!Size.IsEmpty)
            {
                view?.UpdateSize(Size);
                base.OnSizeChanged(e);
            }
        }

        internal void Unsubscribe()
        {
            if (mainView != null)
            {
                mainView.Widget = null;
            }
        }

        /// <summary>
        /// The ref parameter lets the first call store the new view in the mainView field. The
        /// widget is reassigned only when it differs, so repeated shows leave an existing binding
        /// alone.
        /// </summary>
        private void CreateOrUpdateView(ref RenderView renderView, IRenderWidget widget)
        {
            if (renderView == null)
            {
                renderView = new RenderView();
            }

            renderView.Size = Size;
            if (!Equals(widget, renderView.Widget))
            {
                renderView.Widget = widget;
            }
        }

        private void ShowWidget(IRenderWidget widget)
        {
            // This runs later on the UI thread, so callers can't rely on ActiveView being set when
            // ShowWidget returns.
            this.BeginInvokeInUIThread(() =>
            {
                CreateOrUpdateView(ref mainView, widget);
                UpdateContent(mainView);
            });
        }

        private void UpdateContent(RenderView renderView)
        {
            ActiveView = renderView;
            // Clearing first keeps the rendering view as the panel's only child.
            Controls.Clear();
            Controls.Add(renderView);
            renderView.Focused = true;
        }
    }
}
