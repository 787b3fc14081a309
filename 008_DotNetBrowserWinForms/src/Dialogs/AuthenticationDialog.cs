using System;
using System.Windows.Forms;

namespace DotNetBrowser.WinForms.Dialogs
{
    /// <summary>
    /// Authentication dialog requests the username and password and allows the user to choose 
    /// an action: sign in or cancel.
    /// </summary>
    internal partial class AuthenticationDialog : Form
    {
        
        /// <summary>
        /// Gets or sets the dialog message text.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets the user password.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the user name.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the action text of the cancel button.
        /// </summary>
        public string CancelActionText { get; set; } = "Cancel";

        /// <summary>
        /// Gets or sets the text displayed in the dialog title.
        /// </summary>
        public string DialogTitle { get; set; } = "Authentication Required";

        /// <summary>
        /// Gets or sets the text of the action for "Login" button.
        /// </summary>
        public string LoginActionText { get; set; } = "Log In";

        /// <summary>
        /// Initializes a new instance of the <see cref="AuthenticationDialog" /> class.
        /// </summary>
        public AuthenticationDialog(Form owner)
        {
            InitializeComponent();
            Owner = owner;
        }

        private void AuthenticationDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Handlers are detached on first close, so the dialog is meant for a single use; after
            // closing, the buttons no longer set results.
            FormClosing -= AuthenticationDialog_FormClosing;
            LoginButton.Click -= LoginButton_Click;
            CancelButton.Click -= CancelButton_Click;
        }

        private void AuthenticationDialog_Load(object sender, EventArgs e)
        {
            // Unsubscribing here means the fields are filled only on the first load.
            Load -= AuthenticationDialog_Load;

            Text = DialogTitle;
            MessageBox.Text = Message;
            LoginButton.Text = LoginActionText;
            CancelButton.Text = CancelActionText;
            // UserName and Password prefill the inputs, so a caller can suggest earlier
            // credentials.
            UserNameInput.Text = UserName;
            PasswordInput.Text = Password;
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Cancel leaves UserName and Password as they were supplied, since only login reads
            // the inputs back.
            DialogResult = DialogResult.Cancel;
        }

        private void LoginButton_Click(object sender, EventArgs e)
        {
            // The inputs are read back before DialogResult is set, because setting it closes the
            // dialog.
            UserName = UserNameInput.Text;
            Password = PasswordInput.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
