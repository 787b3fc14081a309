using System;
using System.Threading;
using System.Windows.Forms;

namespace DotNetBrowser.WinForms.Tests.Helpers
{
    /// <summary>
    /// A form shown on a UI thread of its own, with its message loop; the tests reach its
    /// controls through <see cref="Invoke{T}"/>.
    /// </summary>
    internal sealed class FormThread : IDisposable
    {
        private readonly Thread thread;
        private readonly ManualResetEventSlim shown = new ManualResetEventSlim();

        public FormThread(Func<Form> createForm)
        {
            thread = new Thread(() =>
            {
                Form = createForm();
                Form.Shown += (sender, args) => shown.Set();
                Application.Run(Form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            if (!shown.Wait(TimeSpan.FromSeconds(20)))
            {
                throw new TimeoutException("The form was not shown.");
            }
        }

        public Form Form { get; private set; }

        public T Invoke<T>(Func<T> function) => (T) Form.Invoke(function);

        public void Invoke(Action action) => Form.Invoke(action);

        public void Dispose()
        {
            Form.BeginInvoke(new Action(Form.Close));
            thread.Join(TimeSpan.FromSeconds(10));
        }
    }
}
