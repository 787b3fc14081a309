namespace DotNetBrowser.Dom
{
    using System.Collections.Generic;

    /// Represents the HTML `<form>` element and exposes specific properties and methods (beyond the IElement interface
    /// it also has available to it by inheritance).
    public interface IFormElement : IElement
    {
        /// Gets the URI to process the form fields.
        string Action { get; }

        /// Gets all the form controls of this form element.
        ///
        /// <p>Includes input elements that are associated with the form, with
        /// the form attribute set to the document, which are not children of
        /// the form element itself.
        IEnumerable<IFormControlElement> Controls { get; }

        /// Gets the HTTP method to submit the form with.
        string Method { get; }

        /// Gets the name of form.
        string Name { get; }

        /// Sets current value of each element to default value.
        void Reset();

        /// Submits the form to the server.
        void Submit();
    }
}
