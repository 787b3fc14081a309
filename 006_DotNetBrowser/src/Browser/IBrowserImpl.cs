using System.Collections.Generic;
using DotNetBrowser.Browser.Widgets;
using DotNetBrowser.Card.Handlers;
using DotNetBrowser.Cast.Internal.Rpc;
using DotNetBrowser.Extensions;
using DotNetBrowser.Frames;
using DotNetBrowser.Handlers;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Internals.Ipc.Libraries;
using DotNetBrowser.Profile;
using DotNetBrowser.UserData.Handlers;
using DotNetBrowser.Util;

namespace DotNetBrowser.Browser
{
    /// <summary>
    /// Internal contract behind the public browser, adding frame navigation, popups, developer
    /// tools and save handlers for cards and user profiles.
    /// </summary>
    internal interface IBrowserImpl:IBrowser, IRepositoryItem<BrowserId>, IInputHandlers
    {
        /// <summary>
        /// Gets the <see cref="DotNetBrowser.Frames.IFrames"/> instance.
        /// </summary>
        new IFrames Frames { get; }

        IProfileImpl Profile { get; }
        string RemoteDebuggingUrl { get; }
        IRenderWidget RenderWidget { get; }
        /// <summary>
        /// Handles requests to save a credit card entered in a form; settable so it can be swapped
        /// at run time.
        /// </summary>
        IHandler<SaveCreditCardParameters, SaveCreditCardResponse> SaveCreditCardHandler { get; set; }
        IHandler<SaveUserDataProfileParameters, SaveUserDataProfileResponse> SaveUserDataProfileHandler { get; set; }

        bool StartCaptureSessionHandlerEnabled { get; set; }

        /// <summary>
        /// Returns the toolkit library this instance runs in.
        /// </summary>
        ToolkitLibrary ToolkitLibrary { get; }

        IHandler<UpdateUserDataProfileParameters, UpdateUserDataProfileResponse> UpdateUserDataProfileHandler { get; set; }

        void CloseDevToolsWindow();

        /// <summary>
        /// Builds the browser for a popup whose id is already assigned, so the new instance matches
        /// the id the other process knows.
        /// </summary>
        IBrowserImpl CreatePopupBrowser(BrowserId popupBrowserId);

        /// <summary>
        /// Frame tree lookups; these take the internal frame type, not the public one.
        /// </summary>
        IEnumerable<IFrameImpl> GetChildren(IFrameImpl frame);

        /// <summary>
        /// Returns extensions API action for the specified extension.
        /// </summary>
        /// <param name="extension">The extension object.</param>
        /// <returns>Returns extensions API action for the specified extension.</returns>
        IExtensionAction GetExtensionAction(IExtensionImpl extension);

        IFrameImpl GetParent(IFrameImpl frame);

        void OpenDevToolsWindow();

        void ViewSource(FrameId frameId);

        /// <summary>
        /// Returns default present request for the browser.
        /// </summary>
        PresentationRequest DefaultPresentationRequest();
    }
}
