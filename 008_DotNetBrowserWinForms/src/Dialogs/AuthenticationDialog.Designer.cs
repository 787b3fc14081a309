using System.Drawing;
using System.Windows.Forms;

namespace DotNetBrowser.WinForms.Dialogs
{
    internal partial class AuthenticationDialog
    {
        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label MessageBox;
        private FlowLayoutPanel flowLayoutPanel3;
        private Button CancelButton;
        private Button LoginButton;
        private TableLayoutPanel tableLayoutPanel1;
        private TextBox PasswordInput;
        private Label label3;
        private Label label2;
        private TextBox UserNameInput;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            MessageBox = new Label();
            tableLayoutPanel1 = new TableLayoutPanel();
            PasswordInput = new TextBox();
            label3 = new Label();
            label2 = new Label();
            UserNameInput = new TextBox();
            flowLayoutPanel3 = new FlowLayoutPanel();
            CancelButton = new Button();
            LoginButton = new Button();
            flowLayoutPanel1.SuspendLayout();
            flowLayoutPanel2.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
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
            flowLayoutPanel2.Controls.Add(tableLayoutPanel1);
            flowLayoutPanel1.SetFlowBreak(flowLayoutPanel2, true);
            flowLayoutPanel2.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel2.Location = new Point(3, 3);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(424, 149);
            flowLayoutPanel2.TabIndex = 0;
            //
            // MessageBox
            //
            MessageBox.Anchor = AnchorStyles.None;
            MessageBox.Location = new Point(36, 0);
            MessageBox.Name = "MessageBox";
            MessageBox.Size = new Size(354, 49);
            MessageBox.TabIndex = 0;
            MessageBox.Text = "Message";
            MessageBox.TextAlign = ContentAlignment.TopCenter;
            //
            // tableLayoutPanel1
            //
            tableLayoutPanel1.Anchor = AnchorStyles.Left;
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 28.17955F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 71.82045F));
            tableLayoutPanel1.Controls.Add(PasswordInput, 1, 1);
            tableLayoutPanel1.Controls.Add(label3, 0, 1);
            tableLayoutPanel1.Controls.Add(label2, 0, 0);
            tableLayoutPanel1.Controls.Add(UserNameInput, 1, 0);
            tableLayoutPanel1.Location = new Point(3, 52);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            tableLayoutPanel1.Size = new Size(421, 78);
            tableLayoutPanel1.TabIndex = 1;
            //
            // PasswordInput
            //
            PasswordInput.Location = new Point(121, 42);
            PasswordInput.Name = "PasswordInput";
            PasswordInput.Size = new Size(283, 22);
            PasswordInput.TabIndex = 3;
            PasswordInput.PasswordChar = '•';
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Location = new Point(3, 39);
            label3.Name = "label3";
            label3.Size = new Size(73, 17);
            label3.TabIndex = 2;
            label3.Text = "Password:";
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new Point(3, 0);
            label2.Name = "label2";
            label2.Size = new Size(83, 17);
            label2.TabIndex = 0;
            label2.Text = "User Name:";
            //
            // UserNameInput
            //
            UserNameInput.Location = new Point(121, 3);
            UserNameInput.Name = "UserNameInput";
            UserNameInput.Size = new Size(283, 22);
            UserNameInput.TabIndex = 1;
            //
            // flowLayoutPanel3
            //
            flowLayoutPanel3.Controls.Add(CancelButton);
            flowLayoutPanel3.Controls.Add(LoginButton);
            flowLayoutPanel1.SetFlowBreak(flowLayoutPanel3, true);
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(3, 158);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(404, 38);
            flowLayoutPanel3.TabIndex = 1;
            //
            // CancelButton
            //
            CancelButton.Location = new Point(301, 3);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new Size(100, 25);
            CancelButton.TabIndex = 0;
            CancelButton.Text = "Cancel";
            CancelButton.UseVisualStyleBackColor = true;
            CancelButton.Click += CancelButton_Click;
            //
            // LoginButton
            //
            LoginButton.Location = new Point(195, 3);
            LoginButton.Name = "LoginButton";
            LoginButton.Size = new Size(100, 25);
            LoginButton.TabIndex = 1;
            LoginButton.Text = "OK";
            LoginButton.UseVisualStyleBackColor = true;
            LoginButton.Click += LoginButton_Click;
            //
            // AuthenticationDialog
            //
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(446, 220);
            Controls.Add(flowLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AuthenticationDialog";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Authentication Required";
            Load += AuthenticationDialog_Load;
            FormClosing += AuthenticationDialog_FormClosing;
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            flowLayoutPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
