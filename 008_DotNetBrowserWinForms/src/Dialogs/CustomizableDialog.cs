namespace DotNetBrowser.WinForms.Dialogs
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Customizable dialog with a message, an optional input box and OK/Cancel buttons.
    /// </summary>
    internal class CustomizableDialog : Form
    {
        private IContainer components = null;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label MessageBox;
        private FlowLayoutPanel flowLayoutPanel3;
        private Button CancelButton;
        private Button OkButton;
        private TextBox InputBox;

        /// <summary>
        /// Only Owner is set here; every text and visibility property is read later, in the Load
        /// handler, so callers may assign them in an object initializer after construction.
        /// </summary>
        public CustomizableDialog(Form owner)
        {
            InitializeComponent();

            Owner = owner;
            // Enter triggers OK and Escape triggers Cancel. The base member is named explicitly
            // because the CancelButton field hides Form.CancelButton.
            AcceptButton = OkButton;
            base.CancelButton = CancelButton;
        }

        /// <summary>
        /// Returns true if the dialog must display the cancel button.
        /// </summary>
        public bool CancelVisibility { get; set; }

        /// <summary>
        /// Describes the title of the dialog. Default value is Title.
        /// </summary>
        public string DialogTitle { get; set; } = "Title";

        /// <summary>
        /// Return the text to display on the input field.
        /// </summary>
        public string Input { get; set; }

        /// <summary>
        /// Returns true if the dialog must display an input box.
        /// </summary>
        public bool InputVisibility { get; set; }

        /// <summary>
        /// Return the text to display as main body for this dialog.
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Return the text to display in the OK button. Default value is OK.
        /// </summary>
        public string OkActionText { get; set; } = "OK";

        /// <summary>
        /// Return the text to display in the Cancel button. Default value is Cancel.
        /// </summary>
        public string CancelActionText { get; set; } = "Cancel";

        /// <summary>
        /// Cancel event handler.
        /// </summary>
        /// <param name="sender">Caller of the event handler.</param>
        /// <param name="e">Event triggered</param>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and ShowDialog returns this value to
            // the caller.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Form closing event handler.
        /// </summary>
        /// <param name="sender">Caller of the event handler.</param>
        /// <param name="e">Event triggered</param>
        private void CustomizableDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Handlers are detached on the first close, so a reused instance never fires them
            // twice.
            FormClosing -= CustomizableDialog_FormClosing;

            OkButton.Click -= OkButton_Click;
            CancelButton.Click -= CancelButton_Click;
        }

        /// <summary>
        /// Form load event handler.
        /// </summary>
        /// <param name="sender">Caller of the event handler.</param>
        /// <param name="e">Event triggered</param>
        private void CustomizableDialog_Load(object sender, EventArgs e)
        {
            // Unsubscribed at once so the properties are copied into the controls only on the
            // first load.
            Load -= CustomizableDialog_Load;

            Text = DialogTitle;
            MessageBox.Text = Message;
            OkButton.Text = OkActionText;
            CancelButton.Text = CancelActionText;
            CancelButton.Visible = CancelVisibility;
            InputBox.Text = Input;
            InputBox.Visible = InputVisibility;

            // Without an input box, the message panel shrinks to the label's height and the form
            // loses the same height, so no blank gap is left. For example, a 100 px label with 6
            // px margins against a 149 px panel with 6 px margins gives 155 - 106 = 49 px removed.
            if (!InputVisibility)
            {
                int newHeightForMessage = MessageBox.Size.Height + MessageBox.Margin.Vertical;
                int currentTotalHeight = flowLayoutPanel2.Size.Height + flowLayoutPanel2.Margin.Vertical;
                int heightDifferenceToSubstract = currentTotalHeight - newHeightForMessage;

                flowLayoutPanel2.Size = new Size(flowLayoutPanel2.Size.Width, newHeightForMessage);
                Size = new Size(Size.Width, Size.Height - heightDifferenceToSubstract);
            }

            // Focus starts on OK, so pressing Enter right away accepts the dialog.
            OkButton.Select();
        }

        /// <summary>
        /// OK event handler. 
        /// It will gather the text input on the InputBox and close the dialog.
        /// </summary>
        /// <param name="sender">Caller of the event handler.</param>
        /// <param name="e">Event triggered</param>
        private void OkButton_Click(object sender, EventArgs e)
        {
            // The edited text is copied back to Input before closing, because callers read Input
            // after ShowDialog returns.
            Input = InputBox.Text;

            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            flowLayoutPanel1 = new FlowLayoutPanel();
            flowLayoutPanel2 = new FlowLayoutPanel();
            flowLayoutPanel3 = new FlowLayoutPanel();
            CancelButton = new Button();
            OkButton = new Button();
            MessageBox = new Label();
            InputBox = new TextBox();
            flowLayoutPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            flowLayoutPanel3.SuspendLayout();
            SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.Controls.Add(flowLayoutPanel2);
            flowLayoutPanel1.Controls.Add(flowLayoutPanel3);
            flowLayoutPanel1.Location = new Point(12, 12);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(427, 196);
            flowLayoutPanel1.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            flowLayoutPanel2.Controls.Add(MessageBox);
            flowLayoutPanel2.Controls.Add(InputBox);
            flowLayoutPanel1.SetFlowBreak(flowLayoutPanel2, true);
            flowLayoutPanel2.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel2.Location = new Point(3, 3);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(424, 149);
            flowLayoutPanel2.TabIndex = 0;
            flowLayoutPanel2.AutoScroll = true;
            // 
            // flowLayoutPanel3
            // 
            flowLayoutPanel3.Controls.Add(CancelButton);
            flowLayoutPanel3.Controls.Add(OkButton);
            flowLayoutPanel1.SetFlowBreak(flowLayoutPanel3, true);
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(3, 158);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(424, 38);
            flowLayoutPanel3.TabIndex = 1;
            // 
            // CancelButton
            // 
            CancelButton.Location = new Point(321, 3);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new Size(100, 25);
            CancelButton.TabIndex = 1;
            CancelButton.Text = "Cancel";
            CancelButton.UseVisualStyleBackColor = true;
            CancelButton.Visible = false;
            CancelButton.Click += CancelButton_Click;
            // 
            // OkButton
            // 
            OkButton.Location = new Point(215, 3);
            OkButton.Name = "OkButton";
            OkButton.Size = new Size(100, 25);
            OkButton.TabIndex = 0;
            OkButton.Text = "OK";
            OkButton.UseVisualStyleBackColor = true;
            OkButton.Click += OkButton_Click;
            // 
            // MessageBox
            // 
            MessageBox.Anchor = AnchorStyles.None;
            MessageBox.Location = new Point(33, 0);
            MessageBox.Name = "MessageBox";
            MessageBox.Size = new Size(354, 100);
            MessageBox.MinimumSize = new Size(354, 50);
            MessageBox.TabIndex = 0;
            MessageBox.Text = "Message";
            MessageBox.TextAlign = ContentAlignment.MiddleCenter;
            MessageBox.AutoSize = true;
            // 
            // InputBox
            // 
            InputBox.Location = new Point(3, 103);
            InputBox.Name = "InputBox";
            InputBox.Size = new Size(414, 22);
            InputBox.TabIndex = 1;
            InputBox.Visible = false;
            // 
            // Form1
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(446, 220);
            Controls.Add(flowLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form1";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Form1";
            Load += CustomizableDialog_Load;
            FormClosing += CustomizableDialog_FormClosing;
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            flowLayoutPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }

    }
}
