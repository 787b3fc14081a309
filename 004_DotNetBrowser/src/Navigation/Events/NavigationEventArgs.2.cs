using System;
using DotNetBrowser.Browser;

namespace DotNetBrowser.Navigation.Events
{
    /// <summary>
    /// Encapsulates information about a navigation event.
    /// </summary>
    public class NavigationEventArgs : EventArgs
    {
        /// <summary>
        /// The <see cref="IBrowser"/> instance.
        /// </summary>
        public IBrowser Browser => Navigation.Browser;

        /// <summary>
        /// The navigation instance.
        /// </summary>
        public INavigation Navigation { get; }

        /// <summary>
        /// Browser is read through Navigation each time, so a null navigation makes Browser throw.
        /// </summary>
        internal NavigationEventArgs(INavigation navigation)
        {
            Navigation = navigation;
        }
    }
}
