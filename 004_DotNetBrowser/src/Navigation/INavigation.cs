using System;
using System.Threading.Tasks;
using DotNetBrowser.Browser;
using DotNetBrowser.Handlers;
using DotNetBrowser.Navigation.Events;
using DotNetBrowser.Navigation.Handlers;

namespace DotNetBrowser.Navigation {
    /// <summary>
    /// Represents the browser session history.
    /// Allows going back and forward in the navigation entry history list.
    /// </summary>
    public interface INavigation : IAutoDisposable {
        /// <summary>
        /// The browser that owns this object.
        /// </summary>
        IBrowser Browser { get; }

        /// <summary>
        /// The current navigation entry.
        /// </summary>
        INavigationEntry CurrentEntry { get; }

        /// <summary>
        /// The current index in the navigation entry history list.
        /// </summary>
        int CurrentIndex { get; }

        /// <summary>
        /// The count of entries in navigation entry history list.
        /// </summary>
        int EntryCount { get; }

        /// <summary>
        /// The Show HTTP Error Page handler that handles HTTP error pages.
        /// </summary>
        IHandler<ShowHttpErrorPageParameters, ShowHttpErrorPageResponse> ShowHttpErrorPageHandler { get; set; }

        /// <summary>
        /// The Show Net Error Page handler that shows network error pages.
        /// </summary>
        IHandler<ShowNetErrorPageParameters, ShowNetErrorPageResponse> ShowNetErrorPageHandler { get; set; }

        /// <summary>
        /// The Start Navigation handler that handles navigation to another page.
        /// </summary>
        IHandler<StartNavigationParameters, StartNavigationResponse> StartNavigationHandler { get; set; }

        /// <summary>
        /// Triggers when a load has started in the main frame.
        /// </summary>
        event EventHandler<LoadStartedEventArgs> LoadStarted;

        /// <summary>
        /// Triggers when a load has finished in the main frame.
        /// </summary>
        event EventHandler<LoadFinishedEventArgs> LoadFinished;

        /// <summary>
        /// Triggers when a navigation has started in the main frame.
        /// </summary>
        event EventHandler<NavigationStartedEventArgs> NavigationStarted;

        /// <summary>
        /// Triggers when a navigation has finished in the main frame.
        /// </summary>
        event EventHandler<NavigationFinishedEventArgs> NavigationFinished;

        /// <summary>
        /// Triggers when a navigation has stopped in the main frame.
        /// </summary>
        event EventHandler<NavigationStoppedEventArgs> NavigationStopped;

        /// <summary>
        /// Triggers when a navigation has redirected in the main frame.
        /// </summary>
        event EventHandler<NavigationRedirectedEventArgs> NavigationRedirected;

        /// <summary>
        /// Triggers when a any child frame finished loading the DOM document.
        /// </summary>
        event EventHandler<FrameDocumentLoadFinishedEventArgs> FrameDocumentLoadFinished;

        /// <summary>
        /// Triggers when a any child frame finished loading.
        /// </summary>
        event EventHandler<FrameLoadFinishedEventArgs> FrameLoadFinished;

        /// <summary>
        /// Triggers when a any child frame had failed to successfully load.
        /// </summary>
        event EventHandler<FrameLoadFailedEventArgs> FrameLoadFailed;

        /// <summary>
        /// Triggers when a main frame load progress changes. The value is between 0.0 and 1.0.
        /// </summary>
        event EventHandler<LoadProgressChangedEventArgs> LoadProgressChanged;

        /// <summary>
        /// Indicates if backward navigation is possible. Before executing GoBack, make sure it's possible by calling this method
        ///  </summary>
        bool CanGoBack();

        /// <summary>
        /// Indicates if forward navigation is possible. Before executing GoForward, make sure it's possible by calling this method.
        /// </summary>
        bool CanGoForward();

        /// <summary>
        /// Provides read-only navigation entry at the specified index.
        /// </summary>
        /// <param name="index">The index to get the entry from.</param>
        /// <returns>The navigation entry.</returns>
        INavigationEntry EntryAt(int index);

        /// <summary>
        /// Goes back to the previous navigation entry. Throws an exception if not <see cref="CanGoBack"/>.
        /// </summary>
        /// <returns>See <see cref="NavigationResult"/>.</returns>
        Task<NavigationResult> GoBack();

        /// <summary>
        /// Goes forward to the next navigation entry. Throws an exception if not <see cref="CanGoForward"/>.
        /// </summary>
        /// <returns>See <see cref="NavigationResult"/>.</returns>
        Task<NavigationResult> GoForward();

        /// <summary>
        /// Navigates to the specified entry.
        /// </summary>
        /// <param name="index">The navigation entry index to go to.</param>
        /// <returns>See <see cref="NavigationResult"/></returns>
        Task<NavigationResult> GoTo(int index);

        /// <summary>
        /// Loads an URL. Use NavigationResult.Success() to check when <see cref="Navigation.LoadResult"/> is Completed to determine the success result.
        /// </summary>
        /// <param name="url">The URL of the Web page to load.</param>
        /// <returns>See <see cref="NavigationResult"/>.</returns>
        Task<NavigationResult> LoadUrl(string url);

        /// <summary>
        /// Loads an URL. Use NavigationResult.Success() to check when <see cref="Navigation.LoadResult"/> is Completed to determine the success result.
        /// </summary>
        /// <param name="url">The URL of the Web page to load.</param>
        /// <param name="timeout">Time period to wait for the load result.</param>
        /// <returns>See <see cref="NavigationResult"/>.</returns>
        Task<NavigationResult> LoadUrl(string url, TimeSpan timeout);

        /// <summary>
        /// Loads an URL. Use NavigationResult.Success() to check when <see cref="Navigation.LoadResult"/> is Completed to determine the success result.
        /// </summary>
        /// <param name="parameters">Load URL parameters.</param>
        /// <returns>See <see cref="NavigationResult"/>.</returns>
        Task<NavigationResult> LoadUrl(LoadUrlParameters parameters);

        /// <summary>
        /// Loads an URL. Use NavigationResult.Success() to check when <see cref="Navigation.LoadResult"/> is Completed to determine the success result.
        /// </summary>
        /// <param name="parameters">Load URL parameters.</param>
        /// <param name="timeout">Time period to wait for the load result.</param>
        /// <returns>See <see cref="NavigationResult"/>.</returns>
        Task<NavigationResult> LoadUrl(LoadUrlParameters parameters, TimeSpan timeout);

        /// <summary>
        /// Reloads the current Web page.
        /// </summary>
        /// <returns>See <see cref="NavigationResult"/>.</returns>
        Task<NavigationResult> Reload();

        /// <summary>
        /// Reloads the current Web page and checks for repost. When repost is found, it shows a default prompt.
        /// </summary>
        /// <returns>See <see cref="NavigationResult"/>.</returns>
        Task<NavigationResult> ReloadAndCheckForRepost();

        /// <summary>
        /// Reloads the current Web page without checking for the cache.
        /// </summary>
        /// <returns>See <see cref="NavigationResult"/>.</returns>
        Task<NavigationResult> ReloadIgnoringCache();

        /// <summary>
        /// Reloads the current Web page without cache and checks for repost. When repost is found, it shows a default prompt.
        /// </summary>
        /// <returns>See <see cref="NavigationResult"/>.</returns>
        Task<NavigationResult> ReloadIgnoringCacheAndCheckForRepost();

        /// <summary>
        /// Removes the navigation entry at the specified index.
        /// </summary>
        /// <param name="index">The index in the navigation entry history list.</param>
        /// <returns>A boolean value indicating whether the entry has been removed.</returns>
        bool RemoveEntryAt(int index);

        /// <summary>
        /// Cancels the last load/navigation or load/navigation that is currently in progress.
        /// </summary>
        void Stop();
    }
}
