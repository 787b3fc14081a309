using System;
using System.Linq;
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
            var deadline = DateTime.UtcNow + TimeSpan.FromSeconds(30);
            CustomizableDialog dialog;
            while ((dialog = Invoke(() => Application.OpenForms.OfType<CustomizableDialog>()
                                                    .FirstOrDefault(d => d.Visible && d.Message == message))) == null)
            {
                if (DateTime.UtcNow > deadline)
                {
                    throw new TimeoutException("No dialog shows " + message);
                }

                Thread.Sleep(50);
            }

            Invoke(() =>
            {
                if (input != null)
                {
                    dialog.Controls.Find("InputBox", true).Single().Text = input;
                }

                ((Button) dialog.Controls.Find(button, true).Single()).PerformClick();
            });
        }

        public void Dispose() => Invoke(Form.Dispose);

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
