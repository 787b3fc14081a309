using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DotNetBrowser.Autofill;
using DotNetBrowser.Autofill.Handlers;
using DotNetBrowser.Browser.Dialogs;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Browser.FullScreen;
using DotNetBrowser.Browser.Handlers;
using DotNetBrowser.Card;
using DotNetBrowser.Capture;
using DotNetBrowser.Cast;
using DotNetBrowser.DevTools;
using DotNetBrowser.Downloads.Handlers;
using DotNetBrowser.Engine;
using DotNetBrowser.Frames;
using DotNetBrowser.Frames.Handlers;
using DotNetBrowser.Geometry;
using DotNetBrowser.Handlers;
using DotNetBrowser.Input.DragAndDrop;
using DotNetBrowser.Input.Keyboard;
using DotNetBrowser.Input.Mouse;
using DotNetBrowser.Input.Touch;
using DotNetBrowser.Media;
using DotNetBrowser.Navigation;
using DotNetBrowser.Passwords;
using DotNetBrowser.Print.Handlers;
using DotNetBrowser.Profile;
using DotNetBrowser.Search;
using DotNetBrowser.UserData;
using DotNetBrowser.Zoom;

namespace DotNetBrowser.Browser
{
    /// <summary>
    /// Represents an instance of the browser that offers full-featured interaction with a web
    /// page's contents, including the execution of JavaScript, handling
    /// HTML FORMs, retrieval of page source HTML and plain text, and more.
    /// </summary>
    /// <example>
    /// <para>
    /// The sample below demonstrates how to create an instance of the <c>IBrowser</c> interface and
    /// load a Web page from a specified <c>URL</c>.
    /// </para>
    /// <code>
    /// IBrowser browser = BrowserFactory.Create();
    /// browser.Navigation.LoadUrl("https://www.google.com/");
    /// </code>
    /// </example>
    public interface IBrowser : IDisposable, IAutoDisposable
    {
        /// <summary>Gets a collection of all frames of this browser.</summary>  
        /// <returns>The <see cref="IFrame">frame</see> list.</returns>  
        IEnumerable<IFrame> AllFrames { get; }

        /// <summary>
        /// Gets the current <c>browser'</c> audio object.
        /// </summary>
        /// <returns>The <see cref="IAudio"/> instance.</returns>
        IAudio Audio { get; }

        /// <summary>
        /// Gets the current <c>browser'</c> capture object.
        /// </summary>
        /// <returns>The <see cref="ICapture"/> instance.</returns>
        ICapture Capture { get; }

        /// <summary>
        /// Gets the current <c>browser'</c> cast object.
        /// </summary>
        /// <returns>The <see cref="ICast"/> instance.</returns>
        ICast Cast { get; }

        /// <summary>
        /// Gets the current <c>browser'</c> CreditCards object.
        /// </summary>
        /// <returns>The <see cref="ICreditCards"/> instance.</returns>
        ICreditCards CreditCards { get; }

        /// <summary>  
        /// Gets the current <c>browser'</c> developer tools object.  
        /// </summary>  
        /// <returns>The <see cref="IDevTools">developer tools</see> instance.</returns>  
        IDevTools DevTools { get; }

        /// <summary>
        /// Gets the current <c>browser'</c> dialogs.
        /// </summary>
        /// <returns>The <see cref="IDialogs">dialogs</see> instance.</returns>
        IDialogs Dialogs { get; }

        /// <summary>
        /// Gets the current <c>browser'</c> drag and drop.
        /// </summary>
        /// <returns>The <see cref="IDragAndDrop"/> instance.</returns>
        IDragAndDrop DragAndDrop { get; }

        /// <summary>
        /// Gets the IEngine instance this browser instance is using.
        /// </summary>
        /// <returns>The <see cref="IEngine">engine</see> instance.</returns>
        IEngine Engine { get; }

        /// <summary>  
        /// Gets a current favicon of this browser.  
        /// </summary>  
        /// <returns>The <see cref="Ui.Bitmap">favicon of the current page</see>.</returns>  
        /// <example>
        /// <para>The sample below demonstrates how to take a browser favicon.</para>
        /// <code>
        /// IBrowser browser = BrowserFactory.Create();
        /// browser.Navigation.LoadUrl("https://www.google.com/");
        /// browser.WaitForLoadFinished();
        /// 
        /// Ui.Bitmap favicon = browser.Favicon;
        /// favicon.Save("Favicon.png");
        /// </code>
        /// </example>
        /// <remarks>
        /// Please note that favicon must be available at the same domain as the URL
        /// of the page.Try changing cross-origin headers to same-origin,
        /// see https://googlechrome.github.io/samples/image-bitmap-origin-clean
        /// if you cant find the favicon.
        /// </remarks>
        Ui.Bitmap Favicon { get; }

        /// <summary>
        /// Gets the currently focused frame.
        /// </summary>
        /// <returns>The <see cref="IFrame">frame</see> instance.</returns>
        IFrame FocusedFrame { get; }

        /// <summary>
        /// Gets the current <c>browser'</c> FullScreen object.
        /// </summary>
        /// <returns>The <see cref="IFullScreen">FullScreen</see> instance.</returns>
        IFullScreen FullScreen { get; }

        /// <summary>
        /// Gets the current <c>browser'</c> Javascript dialogs.
        /// </summary>
        /// <returns>The <see cref="IJsDialogs">dialogs</see> instance.</returns>
        IJsDialogs JsDialogs { get; }

        /// <summary>
        /// Gets the current <c>browser'</c> keyboard device.
        /// </summary>
        /// <returns>The <see cref="IKeyboard"/> instance.</returns>
        IKeyboard Keyboard { get; }

        /// <summary>  
        /// Gets current main frame of this browser.  
        /// </summary>  
        /// <returns>The <see cref="IFrame">main frame</see> instance.</returns>  
        IFrame MainFrame { get; }

        /// <summary>
        /// Gets the current <c>browser'</c> mouse device.
        /// </summary>
        /// <returns>The <see cref="IMouse"/> instance.</returns>
        IMouse Mouse { get; }

        /// <summary>
        /// Gets the current <c>browser'</c> navigation.
        /// </summary>
        /// <returns>The <see cref="INavigation">navigation</see> instance.</returns>
        INavigation Navigation { get; }

        /// <summary>
        /// Gets the current <c>browser'</c> Passwords object.
        /// </summary>
        /// <returns>The <see cref="IPasswords"/> instance.</returns>
        IPasswords Passwords { get; }

        /// <summary>
        /// Gets the browser profile.
        /// </summary>
        /// <returns>The <see cref="IProfile"/> instance.</returns>
        IProfile Profile { get; }

        /// <summary>
        /// Gets the <c>Browser'</c> rendering mode.
        /// </summary>
        /// <returns>The <see cref="Engine.RenderingMode">rendering mode</see> of the <see cref="IBrowser">browser</see>.</returns>
        RenderingMode RenderingMode { get; }

        /// <summary>  
        /// Gets engine preferences of this browser.  
        /// </summary>  
        /// <returns>The <see cref="IBrowserSettings">settings</see> instance.</returns>  
        IBrowserSettings Settings { get; }

        /// <summary>
        /// Gets or sets the dimensions of the browser's view port in device independent pixels.
        /// </summary>
        /// <returns>The <see cref="Geometry.Size">size</see> of the <see cref="IBrowser">browser</see>.</returns>
        Size Size { get; set; }

        /// <summary>
        /// Gets the text finder of this browser.
        /// </summary>
        /// <returns>The <see cref="ITextFinder">text finder</see> instance.</returns>
        ITextFinder TextFinder { get; }

        /// <summary>
        /// Gets the currently loaded page title.
        /// </summary>
        /// <returns>The <see cref="string">title</see> of the currently loaded page.</returns>
        string Title { get; }

        /// <summary>
        /// Gets information about active touch contacts and allows controlling touch state.
        /// </summary>
        /// <returns>The <see cref="ITouch">Touch</see> instance.</returns>
        ITouch Touch { get; }

        /// <summary>
        /// Gets the currently loaded page URL.
        /// </summary>
        /// <returns>The <see cref="string">URL</see> loaded by the browser.</returns>
        string Url { get; }

        /// <summary>
        /// Gets or sets a <c>User-Agent</c>.
        /// </summary>
        /// <returns>The <see cref="string">User-Agent</see> of the browser.</returns>
        string UserAgent { get; set; }

        /// <summary>
        /// Gets or sets a <c>UserAgentMetadata</c>.
        /// </summary>
        /// <returns>The <see cref="UserAgentMetadata">UserAgentMetadata</see> of the <see cref="IBrowser">browser</see>.</returns>
        UserAgentMetadata UserAgentMetadata { get; set; }

        /// <summary>
        /// Gets the user data profiles under which this browser operates.
        /// </summary>
        /// <returns>The <see cref="IUserDataProfiles">user data profiles</see>.
        /// See the <c>Create Browser with a Specific Profile</c> sample.</returns>
        IUserDataProfiles UserDataProfiles { get; }

        /// <summary>
        /// Gets the current <c>browser'</c> zoom.
        /// </summary>
        /// <returns>The <see cref="IZoom">zoom</see> instance.</returns>
        IZoom Zoom { get; }

        /// <summary>  
        /// Occurs when the browser loses its keyboard focus.  
        ///
        /// For example, this event occurs if another frame has received a focus
        /// by pressing the tab key.  
        /// </summary>  
        event EventHandler<Events.FocusLostEventArgs> FocusLost;

        /// <summary>  
        /// Occurs when the browser gains its keyboard focus.
        /// </summary>  
        event EventHandler<Events.FocusGainedEventArgs> FocusGained;

        /// <summary>  
        /// Occurs after the browser begins responding to user inputs.</summary>  
        event EventHandler<Events.BrowserBecameResponsiveEventArgs> BrowserBecameResponsive;

        /// <summary>  
        /// Occurs when the browser stops responding to user inputs.</summary>  
        event EventHandler<Events.BrowserBecameUnresponsiveEventArgs> BrowserBecameUnresponsive;

        /// <summary>  
        /// Occurs when any web content requests the focus of this browser.
        ///
        /// For example, when the user clicks on the input box.
        /// </summary>  
        event EventHandler<Events.FocusRequestedEventArgs> FocusRequested;

        /// <summary>  
        /// Occurs when the print dialog is displayed.</summary>  
        event EventHandler<Events.PrintPreviewOpenedEventArgs> PrintPreviewOpened;

        /// <summary>  
        /// Occurs when the print dialog is closed.</summary>  
        event EventHandler<Events.PrintPreviewClosedEventArgs> PrintPreviewClosed;

        /// <summary>  
        /// Occurs when capturing media content was started.</summary>  
        event EventHandler<Events.MediaStreamCaptureStartedEventArgs> MediaStreamCaptureStarted;

        /// <summary>  
        /// Occurs when capturing media content was stopped.</summary>  
        event EventHandler<Events.MediaStreamCaptureStoppedEventArgs> MediaStreamCaptureStopped;

        /// <summary>  
        /// Occurs when a website becomes unresponsive
        /// or when it crashes and it is only possible to reload the page.</summary>  
        event EventHandler<Events.RenderProcessTerminatedEventArgs> RenderProcessTerminated;

        /// <summary>  
        /// Occurs after an async spell checking request was completed.</summary>  
        event EventHandler<Events.SpellCheckCompletedEventArgs> SpellCheckCompleted;

        /// <summary>  
        /// Occurs when the page status messages are available.</summary>  
        event EventHandler<Events.StatusChangedEventArgs> StatusChanged;

        /// <summary>  
        /// Occurs after a title of the browser was changed.</summary>  
        event EventHandler<Events.TitleChangedEventArgs> TitleChanged;

        /// <summary>  
        /// Occurs when a PDF document is loaded.</summary>  
        event EventHandler<Events.PdfDocumentLoadedEventArgs> PdfDocumentLoaded;

        /// <summary>  
        /// Occurs when a PDF document is failed to load.</summary>  
        event EventHandler<Events.PdfDocumentLoadFailedEventArgs> PdfDocumentLoadFailed;

        /// <summary>  
        /// Occurs when a page requests to change its position and/or size.</summary>  
        event EventHandler<Events.UpdateBoundsRequestedEventArgs> UpdateBoundsRequested;

        /// <summary>  
        /// Occurs when a message is added to the console.</summary>  
        event EventHandler<Events.ConsoleMessageReceivedEventArgs> ConsoleMessageReceived;

        /// <summary>  
        /// Occurs when a favicon of this browser was changed.  
        ///
        /// Check out a <see cref="Favicon"/> example that demonstrates
        /// how to work with a favicon for more details.</summary>  
        event EventHandler<Events.FaviconChangedEventArgs> FaviconChanged;

        /// <summary>  
        /// Occurs after a frame creation.</summary>  
        event EventHandler<Events.FrameCreatedEventArgs> FrameCreated;

        /// <summary>  
        /// Occurs after a frame deletion.</summary>  
        event EventHandler<Events.FrameDeletedEventArgs> FrameDeleted;

        /// <summary>
        ///     Closes the current browser instance asynchronously.
        /// </summary>
        /// <param name="browserDisposeOptions">
        ///     If <c>waitForChildPopups</c> is <c>false</c> popup browsers will be closed synchronously.
        ///     If it's <c>true</c>, popup browsers will be closed asynchronously.
        /// </param>
        /// <exception cref="InvalidOperationException">
        ///     Invalid because the engine is closed.
        /// </exception>
        /// <returns>A task that represents the asynchronous dispose operation.
        /// The task result contains a value <c>true</c> if browser was successfully disposed.
        /// The task result will contain value <c>false</c> if the browser was disposed asynchronously.
        /// </returns>
        Task<bool> DisposeAsync(BrowserDisposeOptions browserDisposeOptions);

        /// <summary>  
        /// Downloads the resource file located at the specified = URL.
        /// <param name="url"> URL of the resource to download.</param>
        /// </summary>  
        void DownloadResource(string url);

        /// <summary>  
        /// Sets the keyboard focus for this browser instance.
        /// </summary>  
        void Focus();

        /// <summary>  
        /// Replaces misspelled word with the specified suggestion.  
        /// <param name="word"> The replace word.</param>
        /// </summary>  
        void ReplaceMisspelledWord(string word);

        /// <summary>  
        /// Saves the current Web page and all its related assets.  
        /// </summary>  
        /// <param name="filePath">Absolute file path where to save page as an HTML file.  
        /// Absolute path means that this path must contain a full file name. For example, the valid path is C:\Chromium\Source\Page.html.
        /// </param>  
        /// <param name="resourcesPath">Local directory path where to save dependent resources of the current loaded page.</param>  
        /// <param name="saveType">The type of which to save a page.</param>  
        /// <returns><c>true</c> if successfully saved the current web page.</returns>  
        bool SaveWebPage(string filePath, string resourcesPath, SavePageType saveType);

        /// <summary>
        /// Specify the PIN to unlock private key in CSP container.
        /// </summary>
        /// <param name="cspParameters">Cryptographic service provider (CSP) parameters</param>
        /// <returns><c>true</c> if the PIN value was specified; <c>false</c> otherwise</returns>
        bool SetPrivateKeyProviderPin(CspParameters cspParameters);

        /// <summary>  
        /// Returns a current bitmap image of this browser.  
        ///  
        /// <remarks>  
        /// The screenshot may not be fully loaded if the <c>RenderingMode</c> is <c>OffScreen</c>. Call <c>TakeImage</c> again to take another screenshot.  
        /// </remarks>  
        /// </summary>  
        /// <returns>A <c>Bitmap</c> instance that represents the current browser's screenshot.</returns>  
        Ui.Bitmap TakeImage();

        /// <summary>  
        /// Removes the keyboard focus for this browser instance.  
        /// </summary>  
        void Unfocus();

        /// <summary>
        /// Gets or sets the handler for <c>ShowContextMenu</c> requests.
        /// </summary>
        /// <returns>The <see cref="IHandler{TParams,TResponse}">context menu</see> handler of this browser.</returns>
        IHandler<ShowContextMenuParameters, ShowContextMenuResponse> ShowContextMenuHandler { get; set; }

        /// <summary>
        /// Gets or sets the handler  for "Select certificate" dialog requests.
        /// </summary>
        /// <returns>The <see cref="IHandler{TParams,TResponse}">select certificate</see> handler of this browser.</returns>
        IHandler<SelectCertificateParameters, SelectCertificateResponse> SelectCertificateHandler { get; set; }

        /// <summary>
        /// Gets or sets the handler for <c>CreatePopup</c> requests.
        /// </summary>
        /// <returns>The <see cref="IHandler{TParams,TResponse}">create popup</see> handler of this browser.</returns>
        IHandler<CreatePopupParameters, CreatePopupResponse> CreatePopupHandler { get; set; }

        /// <summary>
        /// Gets or sets the handler for <c>InjectCss</c> requests.
        /// </summary>
        /// <returns>The <see cref="IHandler{TParams,TResponse}">engine</see> handler of this browser.</returns>
        IHandler<InjectCssParameters, InjectCssResponse> InjectCssHandler { get; set; }

        /// <summary>
        /// Gets or sets the handler for <c>ConvertJsName</c> requests.
        /// </summary>
        /// <returns>The <see cref="IHandler{TParams,TResponse}">engine</see> handler of this browser.</returns>
        IHandler<ConvertJsNameParameters, ConvertJsNameResponse> ConvertJsNameHandler { get; set; }

        /// <summary>
        /// Gets or sets the handler for <c>InjectJs</c> requests.
        /// </summary>
        /// <returns>The <see cref="IHandler{TParams,TResponse}">engine</see> handler of this browser.</returns>
        IHandler<InjectJsParameters> InjectJsHandler { get; set; }

        /// <summary>
        /// Gets or sets the handler for <c>OpenPopup</c> requests.
        /// </summary>
        /// <returns>The <see cref="IHandler{TParams,TResponse}">engine</see> handler of this browser.</returns>
        IHandler<OpenPopupParameters> OpenPopupHandler { get; set; }

        /// <summary>
        /// Gets or sets the handler for <c>OpenExtensionActionPopup</c> requests.
        /// </summary>
        /// <returns>The <see cref="IHandler{TParams,TResponse}">engine</see> handler of this browser.</returns>
        IHandler<OpenExtensionActionPopupParameters> OpenExtensionActionPopupHandler { get; set; }

        /// <summary>
        /// Gets or sets the handler for <c>RequestPrint</c> requests.
        /// </summary>
        /// <returns>The <see cref="IHandler{TParams,TResponse}">engine</see> handler of this browser.</returns>
        IHandler<RequestPrintParameters, RequestPrintResponse> RequestPrintHandler { get; set; }

        /// <summary>
        /// Gets or sets the handler for <c>PrintHtmlContent</c> requests.
        /// </summary>
        /// <returns>The <see cref="IHandler{TParams,TResponse}">engine</see> handler of this browser.</returns>
        IHandler<PrintHtmlContentParameters, PrintHtmlContentResponse> PrintHtmlContentHandler { get; set; }

        /// <summary>
        /// Gets or sets the handler for <c>PrintPdfContent</c> requests.
        /// </summary>
        /// <returns>The <see cref="IHandler{TParams,TResponse}">engine</see> handler of this browser.</returns>
        IHandler<PrintPdfContentParameters, PrintPdfContentResponse> PrintPdfContentHandler { get; set; }

        /// <summary>
        /// Gets or sets the handler for <c>RequestPdfDocumentPassword</c> requests.
        /// </summary>
        /// <returns>The <see cref="IHandler{TParams,TResponse}">engine</see> handler of this browser.</returns>
        IHandler<RequestPdfDocumentPasswordParameters, RequestPdfDocumentPasswordResponse>
            RequestPdfDocumentPasswordHandler { get; set; }

        /// <summary>
        /// Gets or sets the handler for <c>StartDownload</c> requests.
        /// </summary>
        /// <returns>The <see cref="IHandler{TParams,TResponse}">engine</see> handler of this browser.</returns>
        IHandler<StartDownloadParameters, StartDownloadResponse> StartDownloadHandler { get; set; }
    }
}
