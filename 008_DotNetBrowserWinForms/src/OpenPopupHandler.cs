/*
 * Opens each requested popup browser in its own top-level form, built on the UI thread of the
 * parent view. The popup IBrowser is wrapped in a new filling BrowserView. The form starts at
 * 800x600 in the default position, unless a non-empty rectangle is given for manual placement.
 * Handlers link the two lifetimes: closing the form disposes the browser if it is still alive, and
 * disposing the browser hides, closes and disposes the form. Title and bounds updates from the
 * browser are marshalled onto the form's thread.
 */
using System.Windows.Forms;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Geometry;
using DotNetBrowser.Handlers;
using DotNetBrowser.WinForms.Extensions;

namespace DotNetBrowser.WinForms
{
    internal class OpenPopupHandler : IHandler<OpenPopupParameters>
    {
        private readonly Control parent;

        public OpenPopupHandler(BrowserView parent)
        {
            this.parent = parent;
        }

        public void Handle(OpenPopupParameters parameters)
        {
            // Creating forms and controls is deferred to the parent's UI thread.
            parent.BeginInvokeInUIThread(() =>
            {
                ShowPopup(parameters.PopupBrowser, parameters.Rectangle);
            });
        }

        private void ShowPopup(IBrowser popupBrowser, Rectangle rectangle)
        {
            var browserView = new BrowserView { Dock = DockStyle.Fill };
            browserView.InitializeFrom(popupBrowser);
            var form = new Form { Width = 800, Height = 600 };
            if (!rectangle.IsEmpty)
            {
                form.StartPosition = FormStartPosition.Manual;
                // requested is false here, so the rectangle origin becomes the form's outer
                // location as given.
                UpdateBounds(rectangle, form);
            }

            form.Closed += (c, e) =>
            {
                form.Controls.Clear();
                // When the browser's Disposed handler closes the form, this Closed handler runs
                // again; the IsDisposed check stops a second dispose.
                if (!popupBrowser.IsDisposed)
                {
                    (popupBrowser as IWidgetsProvider)?.DeinitializeBrowserView();
                    popupBrowser.Dispose();
                }
            };
            
            popupBrowser.TitleChanged += (sender, e) => form.BeginInvokeInUIThread(() => { form.Text = e.Title; });
            // The page's title may have come before the handler above was added.
            form.Text = popupBrowser.Title;
            popupBrowser.UpdateBoundsRequested += (sender, e) =>
            {
                form.BeginInvokeInUIThread(() =>
                {
                    Rectangle bounds = e.Bounds;
                    if (!bounds.IsEmpty)
                    {
                        UpdateBounds(bounds, form, true);
                    }
                });
            };

            popupBrowser.Disposed += (c, e) =>
            {
                form.BeginInvokeInUIThread(() =>
                {
                    form.Controls.Clear();
                    form.Hide();
                    form.Close();
                    form.Dispose();
                });
            };
            form.Controls.Add(browserView);
            form.Show();
        }

        /// <summary>
        /// For browser-requested bounds, the form is offset so that the rectangle describes the
        /// client area. With a 816x639 form and an 800x600 client, borderDiff is 8 and the title
        /// height is 639-600-16=23. An origin of (100,200) then gives a location of (92,169). The
        /// client size is always set to the rectangle's size.
        /// </summary>
        private void UpdateBounds(Rectangle rectangle, Form popupForm, bool requested = false)
        {
            int borderDiff = 0;
            int nativeTitleHeight = 0;
            if (requested)
            {
                borderDiff = (popupForm.Width - popupForm.ClientSize.Width) / 2;
                nativeTitleHeight = popupForm.Height - popupForm.ClientSize.Height - 2 * borderDiff;
            }

            popupForm.Location = new System.Drawing.Point(rectangle.Origin.X - borderDiff, rectangle.Origin.Y - borderDiff - nativeTitleHeight);
            popupForm.ClientSize = new System.Drawing.Size((int) rectangle.Size.Width, (int) rectangle.Size.Height);
        }
    }
}
