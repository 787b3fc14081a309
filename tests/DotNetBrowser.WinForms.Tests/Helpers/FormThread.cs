using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DotNetBrowser.WinForms.Dialogs;

namespace DotNetBrowser.WinForms.Tests.Helpers
{
    /// <summary>
    /// A form shown on the one UI thread of the tests, which runs its message loop for the whole
    /// run (Mono's Windows Forms keeps to one UI thread); the tests reach the form's controls
    /// through <see cref="Invoke{T}"/>.
    /// </summary>
    internal sealed class FormThread : IDisposable
    {
        private static readonly Control UiThread = StartUiThread();

        public FormThread(Func<Form> createForm)
        {
            Form = (Form) UiThread.Invoke(new Func<Form>(() =>
            {
                var form = createForm();
                form.Show();
                return form;
            }));
        }

        public Form Form { get; private set; }

        public T Invoke<T>(Func<T> function) => (T) Form.Invoke(function);

        public void Invoke(Action action) => Form.Invoke(action);

        /// <summary>
        /// Waits for the dialog that shows the message, types the input if given and clicks the
        /// named button, as the user would.
        /// </summary>
        public void Answer(string message, string button, string input = null)
        {
            var dialog = Next<CustomizableDialog>(d => d.Message == message);
            Invoke(() =>
            {
                if (input != null)
                {
                    dialog.Controls.Find("InputBox", true).Single().Text = input;
                }

                ((Button) dialog.Controls.Find(button, true).Single()).PerformClick();
            });
        }

        /// <summary>
        /// Waits for a shown form of the type that matches.
        /// </summary>
        public T Next<T>(Func<T, bool> match) where T : Form =>
            Until(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && match(f)), f => f != null);

        /// <summary>
        /// Runs the function on the UI thread until its value is done.
        /// </summary>
        public T Until<T>(Func<T> function, Func<T, bool> done)
        {
            var deadline = DateTime.UtcNow + TimeSpan.FromSeconds(30);
            T value;
            while (!done(value = Invoke(function)))
            {
                if (DateTime.UtcNow > deadline)
                {
                    throw new TimeoutException("Still " + value);
                }

                Thread.Sleep(50);
            }

            return value;
        }

        /// <summary>
        /// The colour the control draws at (5, 5); called on the UI thread.
        /// </summary>
        public static int DrawnPixel(Control control)
        {
            using (var bitmap = new System.Drawing.Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, control.Width, control.Height));
                return bitmap.GetPixel(5, 5).ToArgb();
            }
        }

        /// <summary>
        /// Calls the control's own handler of an input event, as Windows Forms does when the event
        /// comes.
        /// </summary>
        public static void Raise(Control control, string handler, EventArgs args)
        {
            control.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                   .Invoke(control, new object[] { args });
        }

        /// <summary>
        /// Disposes the form and every form the test left open (dialogs, popups).
        /// </summary>
        public void Dispose() => Invoke(() =>
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        });

        private static Control StartUiThread()
        {
            Control control = null;
            var started = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                started.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            started.Wait();
            return control;
        }
    }
}
