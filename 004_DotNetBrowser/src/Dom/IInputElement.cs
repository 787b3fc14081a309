namespace DotNetBrowser.Dom
{
    using System.Collections.Generic;
    using DotNetBrowser.Ui;

    /// Represents the HTML `<input>` element and exposes specific properties and methods (beyond the IElement interface
    /// it also has available to it by inheritance)
    public interface IInputElement : IFormControlElement
    {
        /// Gets or sets the state of this element if this is a checkbox.
        bool Checked { get; set; }

        /// Gets or sets the file from the file input element.
        string File { get; set; }

        /// Gets or sets the set of files from the file input element in case when multiple selection of files is
        /// allowed.
        IEnumerable<string> Files { get; set; }

        /// Returns true if this element is a checkbox.
        bool IsCheckBox { get; }

        /// Returns true if this element is an email field.
        bool IsEmailField { get; }

        /// Returns true if this element is a file input element that allows to choose a single file.
        bool IsFile { get; }

        /// Returns true if this element is a file input element that allows to choose multiple files.
        bool IsMultipleFile { get; }

        /// Returns true if this element is a password field.
        bool IsPasswordField { get; }

        /// Returns true if this element is a radio button.
        bool IsRadioButton { get; }

        /// Returns true if this element is a text field or an area.
        bool IsText { get; }

        /// Returns true if this element is a text field or an area not including password, email and HTML text area.
        bool IsTextField { get; }
    }
}
