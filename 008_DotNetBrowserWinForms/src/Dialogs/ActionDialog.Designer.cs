using System.Drawing;
using System.Windows.Forms;

namespace DotNetBrowser.WinForms.Dialogs
{
    internal partial class ActionDialog
    {
        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private Label MessageBox;
        private FlowLayoutPanel flowLayoutPanel3;
        private Button CancelButton;
        private Button OkButton;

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
            flowLayoutPanel3 = new FlowLayoutPanel();
            CancelButton = new Button();
            OkButton = new Button();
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
            flowLayoutPanel1.Size = new Size(427, 157);
            flowLayoutPanel1.TabIndex = 0;
            //
            // flowLayoutPanel2
            //
            flowLayoutPanel2.Controls.Add(MessageBox);
            flowLayoutPanel1.SetFlowBreak(flowLayoutPanel2, true);
            flowLayoutPanel2.FlowDirection = FlowDirection.TopDown;
            flowLayoutPanel2.Location = new Point(3, 3);
            flowLayoutPanel2.Name = "flowLayoutPanel2";
            flowLayoutPanel2.Size = new Size(424, 88);
            flowLayoutPanel2.TabIndex = 0;
            //
            // MessageBox
            //
            MessageBox.Anchor = AnchorStyles.None;
            MessageBox.Location = new Point(3, 0);
            MessageBox.Name = "MessageBox";
            MessageBox.Size = new Size(416, 75);
            MessageBox.TabIndex = 0;
            MessageBox.TextAlign = ContentAlignment.MiddleCenter;
            //
            // flowLayoutPanel3
            //
            flowLayoutPanel3.Controls.Add(CancelButton);
            flowLayoutPanel3.Controls.Add(OkButton);
            flowLayoutPanel1.SetFlowBreak(flowLayoutPanel3, true);
            flowLayoutPanel3.FlowDirection = FlowDirection.RightToLeft;
            flowLayoutPanel3.Location = new Point(3, 97);
            flowLayoutPanel3.Name = "flowLayoutPanel3";
            flowLayoutPanel3.Size = new Size(404, 38);
            flowLayoutPanel3.TabIndex = 1;
            //
            // CancelButton
            //
            CancelButton.Location = new Point(276, 3);
            CancelButton.Name = "CancelButton";
            CancelButton.Size = new Size(125, 25);
            CancelButton.TabIndex = 0;
            CancelButton.Text = "Cancel";
            CancelButton.UseVisualStyleBackColor = true;
            CancelButton.Click += CancelButton_Click;
            //
            // OkButton
            //
            OkButton.Location = new Point(145, 3);
            OkButton.Name = "OkButton";
            OkButton.Size = new Size(125, 25);
            OkButton.TabIndex = 1;
            OkButton.Text = "OK";
            OkButton.UseVisualStyleBackColor = true;
            OkButton.Click += OkButton_Click;
            //
            // ActionDialog
            //
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(446, 172);
            Controls.Add(flowLayoutPanel1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ActionDialog";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterParent;
            Load += PasswordActionDialog_Load;
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
