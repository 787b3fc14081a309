namespace DotNetBrowser.Dom
{
    /// A generic form control, implemented by any element that can be part of a form.
    public interface IFormControlElement : IElement
    {
        /// A containing form element if there is one.
        IFormElement Form { get; }

        /// Indicates whether this form control is enabled or disabled.
        bool IsEnabled { get; }

        /// Gets or sets the current value of the control.
        string Value { get; set; }
    }
}
