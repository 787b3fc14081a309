using Avalonia.Controls;
using Avalonia.Markup.Xaml;
using DotNetBrowser.Browser;
using DotNetBrowser.Frames;
using DotNetBrowser.Navigation;
using System.Threading.Tasks;

namespace DotNetBrowser.AvaloniaUi.ContextMenu
{
    internal partial class DefaultContextMenu : Avalonia.Controls.ContextMenu
    {
        private IBrowser browser;

        public IBrowser Browser
        {
            get => browser;
            set
            {
                browser = value;
                // The menu binds its commands to itself, so the DataContext is set whenever a
                // browser is assigned.
                DataContext = this;
            }
        }

        /// <summary>
        /// Reuses the stock ContextMenu styles; without this the derived type would match no theme
        /// style.
        /// </summary>
        protected override System.Type StyleKeyOverride => typeof(Avalonia.Controls.ContextMenu);

        public DefaultContextMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used to specify whether user can navigate to the previous navigation entry,
        /// making it the current one. Commonly this allows to go to the previous web page
        /// from history, if there is one.
        /// </summary>
        public bool CanGoBack(object parameter) => Browser?.Navigation.CanGoBack() ?? false;

        /// <summary>
        /// Used to specify whether user can navigate to the next navigation entry,
        /// making it the current one. Commonly this allows to go to the next web page
        /// from history, if there is one.
        /// </summary>
        public bool CanGoForward(object parameter) => Browser?.Navigation.CanGoForward() ?? false;

        /// <summary>
        /// Navigates to the previous navigation entry, making it the current one.
        /// Commonly this loads the previous web page from history, if there is one.
        /// </summary>
        public void GoBack() => Browser?.Navigation.GoBack();

        /// <summary>
        /// Navigates to the next navigation entry, making it the current one.
        /// Commonly this loads the next web page from history, if there is one.
        /// </summary>
        public void GoForward() => Browser?.Navigation.GoForward();

        /// <summary>
        /// Prints the main frame with the default print settings.
        /// </summary>
        public void Print() => Browser?.MainFrame?.Print();

        /// <summary>
        /// Reloads the current web page.
        /// </summary>
        public void Reload() => Task.Run(() => Browser?.Navigation.ReloadAndCheckForRepost());

        /// <summary>
        /// Loads the source of the main frame.
        /// </summary>
        public void ViewPageSource() => Browser?.MainFrame?.ViewSource();
    }
}
