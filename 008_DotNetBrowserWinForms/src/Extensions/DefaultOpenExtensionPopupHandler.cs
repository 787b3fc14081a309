/*
 * Shows an extension popup's browser in its own WinForms window. Handle passes the work to the
 * parent control's UI thread, where ShowExtensionPopup binds a new BrowserView to the popup
 * browser and places it in an 800x600 form. The form and the browser tear each other down: closing
 * the form disposes a browser that is still alive, and disposing the browser closes and disposes
 * the form. Title and bounds requests from the browser are passed to the form's UI thread before
 * they touch it.
 */
using System.Drawing;
using System.Windows.Forms;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Events;
using DotNetBrowser.Extensions.Handlers;
using DotNetBrowser.Handlers;
using DotNetBrowser.WinForms.Extensions;

using Rectangle = DotNetBrowser.Geometry.Rectangle;

namespace DotNetBrowser.WinForms.Extensions
{
    /// <summary>
    /// Default handler for opening extension popups. It shows extension popup 
    /// in a standalone <see cref="Form"/>.
    /// </summary>
    public sealed class DefaultOpenExtensionPopupHandler : IHandler<OpenExtensionPopupParameters>
    {
        /// <summary>
        /// Used only to reach its UI thread through BeginInvokeInUIThread; it is not set as the
        /// popup form's owner.
        /// </summary>
        private readonly Control parent;

        /// <summary>
        /// Creates new instance of <see cref="DefaultOpenExtensionPopupHandler"/>.
        /// </summary>
        /// <param name="parent">A parent of extension popup form.</param>
        public DefaultOpenExtensionPopupHandler(Control parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Handles the specified parameters.
        /// </summary>
        /// <param name="parameters">The parameters.</param>
        public void Handle(OpenExtensionPopupParameters parameters)
        {
            // Passes the work to the parent's UI thread so the form and view are created on that
            // thread.
            parent.BeginInvokeInUIThread(() => ShowExtensionPopup(parameters.PopupBrowser));
        }

        private void ShowExtensionPopup(IBrowser popupBrowser)
        {
            BrowserView popupBrowserView = new BrowserView
                                           {
                                               Dock = DockStyle.Fill
                                           };

            // Binds the view to the popup browser before the form is shown, so the first paint
            // already targets this browser.
            popupBrowserView.InitializeFrom(popupBrowser);

            Form popupForm = new Form
                             {
                                 Width = 800, Height = 600
                             };

            popupForm.Closed += (c, e) =>
                                {
                                    // Removes the view from the form before the browser it renders
                                    // is deinitialized and disposed.
                                    popupForm.Controls.Clear();

                                    // Skips the cleanup when the close came from the Disposed
                                    // handler below, where the browser is already gone, so it is
                                    // not disposed twice.
                                    if (!popupBrowser.IsDisposed)
                                    {
                                        // Only browsers that implement IWidgetsProvider get their
                                        // view deinitialized; others are just disposed.
                                        if (popupBrowser is IWidgetsProvider widgetsProvider)
                                        {
                                            widgetsProvider.DeinitializeBrowserView();
                                        }

                                        popupBrowser.Dispose();
                                    }
                                };

            popupBrowser.TitleChanged += (sender, e) =>
                                         {
                                             popupForm.BeginInvokeInUIThread(() => 
                                                                             popupForm.Text = e.Title);
                                         };

            popupBrowser.UpdateBoundsRequested += (sender, e) =>
                                         {
                                             popupForm.BeginInvokeInUIThread(() =>
                                                                             {
                                                                                 Rectangle newBounds = e.Bounds;
                                                                                 
                                                                                 // An empty rectangle is ignored, so the form keeps
                                                                                 // its current position and size.
                                                                                 if (!newBounds.IsEmpty)
                                                                                 {
                                                                                     UpdateBounds(newBounds, popupForm);
                                                                                 }
                                                                             });
                                         };

            // Handles a browser disposed elsewhere. The Close call raises the Closed handler
            // above, which then does nothing more because IsDisposed is already true.
            popupBrowser.Disposed += (c, e) =>
                                        popupForm.BeginInvokeInUIThread(() =>
                                                                        {
                                                                            popupForm.Controls.Clear();
                                                                            popupForm.Hide();
                                                                            popupForm.Close();
                                                                            popupForm.Dispose();
                                                                        });
            

            popupForm.Controls.Add(popupBrowserView);
            popupForm.Show();
        }

        /// <summary>
        /// Turns a requested client-area rectangle into form coordinates by removing the frame. For
        /// example, Width 816 with ClientSize.Width 800 gives bordersWidth 8. Height 639 with
        /// ClientSize.Height 600 gives frameTitleHeight 639 - 600 - 16 = 23. Origin (100, 200) then
        /// places the form at (92, 169).
        /// </summary>
        private static void UpdateBounds(Rectangle rectangle, Form popupForm)
        {
            int bordersWidth = (popupForm.Width - popupForm.ClientSize.Width) / 2;
            int frameTitleHeight = popupForm.Height - popupForm.ClientSize.Height - 2 * bordersWidth;

            popupForm.Location = new Point(rectangle.Origin.X - bordersWidth,
                                           rectangle.Origin.Y - bordersWidth - frameTitleHeight);
            popupForm.ClientSize = new Size((int)rectangle.Size.Width, (int)rectangle.Size.Height);
        }
    }
}
