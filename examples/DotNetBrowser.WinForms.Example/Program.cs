using System;
using System.Windows.Forms;
using DotNetBrowser.Browser;
using DotNetBrowser.Engine;

namespace DotNetBrowser.WinForms.Example
{
    /// <summary>
    /// A form holding a BrowserView. Its engine starts with EngineFactory.Create from the engine
    /// folder given as the first argument; without a licence key that start ends in the licence
    /// exception, which is printed before the program ends.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            var exitCode = 0;
            var view = new BrowserView {Dock = DockStyle.Fill};
            var form = new Form {Text = "DotNetBrowser", Width = 800, Height = 600};
            form.Controls.Add(view);
            form.Shown += (sender, e) =>
            {
                try
                {
                    var engine = EngineFactory.Create(new EngineOptions.Builder
                    {
                        ChromiumDirectory = args.Length > 0 ? args[0] : null,
                        RenderingMode = RenderingMode.OffScreen
                    }.Build());
                    var browser = engine.CreateBrowser();
                    view.InitializeFrom(browser);
                    browser.Navigation.LoadUrl("about:blank");
                }
                catch (Exception exception)
                {
                    Console.WriteLine("{0}: {1}", exception.GetType().Name, exception.Message);
                    exitCode = 1;
                    form.Close();
                }
            };
            Application.Run(form);
            return exitCode;
        }
    }
}
