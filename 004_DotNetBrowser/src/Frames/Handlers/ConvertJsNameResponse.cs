namespace DotNetBrowser.Frames.Handlers
{
    /// <summary>
    /// The response on the request to convert the name of a Java Script
    /// declaration from Java Case to something else (Camel Case, Pascal Case etc).
    /// </summary>
    public sealed class ConvertJsNameResponse
    {
        /// <summary>
        /// ConvertTo is the only action that carries a name, and Name stays null for the other
        /// three actions.
        /// </summary>
        internal enum Action
        {
            ConvertTo,
            CamelCase,
            PascalCase,
            NoConversion
        }

        /// <summary>
        /// Gets the response for request to convert declaration name from Java Case to Camel Case.
        /// </summary>
        public static ConvertJsNameResponse CamelCase
        {
            get
            {
                // Each read of this property creates a new instance, so two reads are never the
                // same reference.
                return new ConvertJsNameResponse(Action.CamelCase);
            }
        }

        /// <summary>
        /// Gets the response for request to convert declaration name from Java Case to Pascal Case.
        /// </summary>
        public static ConvertJsNameResponse PascalCase
        {
            get
            {
                return new ConvertJsNameResponse(Action.PascalCase);
            }
        }

        /// <summary>
        /// Gets the response for request to prevent conversion of name
        /// of the JavaScript declaration from Java Case.
        /// </summary>
        public static ConvertJsNameResponse NoConversion
        {
            get
            {
                return new ConvertJsNameResponse(Action.NoConversion);
            }
        }

        /// <summary>
        /// Gets the response for request to convert declaration name from Java Case
        /// to the specified name (e.g. Camel Case, Pascal Case etc).
        /// </summary>
        /// <param name="customName">The name of JavaScript declaration in another case.</param>
        /// <returns>The converted JavaScript declaration name.</returns>
        /// <exception cref="ArgumentException">
        /// Thrown when the <paramref name="customName"/> is null or an empty string or a whitespace.
        /// </exception>
        public static ConvertJsNameResponse ConvertTo(string customName)
        {
            // The name is checked before the response exists, so a ConvertTo response never holds
            // a null, empty or whitespace name.
            DotNetBrowser.Validation.Validations.String.NotNullOrWhitespace(customName, "customName");

            return new ConvertJsNameResponse(Action.ConvertTo, customName);
        }

        internal Action ConvertAction { get; }
        internal string Name { get; }

        /// <summary>
        /// The name defaults to null so the fixed actions can be built without one, and only the
        /// private factories can pair an action with a name.
        /// </summary>
        private ConvertJsNameResponse(Action action, string name = null)
        {
            ConvertAction = action;
            Name = name;
        }
    }
}
