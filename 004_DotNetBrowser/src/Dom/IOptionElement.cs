namespace DotNetBrowser.Dom
{
    /// <summary>
    /// A SELECT element's option.
    /// </summary>
    public interface IOptionElement : IElement
    {
        /// <summary>
        /// Reflects the boolean attribute selected, indicating that the option is initially selected. If the attribute is missing, set to <c>false</c>.
        /// </summary>
        bool Selected { get; set; }
    }
}
