using System;
using System.Windows.Forms;

namespace DotNetBrowser.WinForms.Dialogs
{
    /// <summary>
    /// ActionDialog displays a message to the user and wait for a response.
    /// </summary>
    internal partial class ActionDialog : Form
    {
        /// <summary>
        /// Gets or sets the action text of the cancel button.
        /// </summary>
        internal string CancelActionText { get; set; }

        /// <summary>
        /// Gets or sets the text displayed in the dialog title.
        /// </summary>
        internal string DialogTitle { get; set; }

        /// <summary>
        /// Gets or sets message text that informs the user of the query being made.
        /// </summary>
        internal string Message { get; set; }

        /// <summary>
        /// Gets or sets the text of the action for "OK" button.
        /// </summary>
        internal string OkActionText { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActionDialog" /> class.
        /// </summary>
        internal ActionDialog(Form owner)
        {
            InitializeComponent();
            Owner = owner;
        }

        /// <summary>
        /// The cancel button returns No, not Cancel, so callers must check for No.
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Texts are copied only at load, so properties set after the dialog is shown are not
        /// displayed.
        /// </summary>
        private void PasswordActionDialog_Load(object sender, EventArgs e)
        {
            Text = DialogTitle;
            MessageBox.Text = Message;
            OkButton.Text = OkActionText;
            CancelButton.Text = CancelActionText;
        }
    }
}
