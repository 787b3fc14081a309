using DotNetBrowser.Ui;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Browser.Dialogs.Handlers
{
    /// <summary>
    /// Defines the response of the "Select color" dialog.
    /// </summary>
    public class SelectColorResponse
    {
        /// <summary>
        /// Indicates if operation has been cancelled.
        /// </summary>
        public bool Cancelled => ResponseAction == Action.Cancel;

        /// <summary>
        /// Gets the color to be selected.
        /// </summary>
        public Color SelectedColor { get; }

        /// <summary>
        /// Cancelled comes from this action rather than from a field of its own, so a response
        /// cannot be in two states at once.
        /// </summary>
        internal Action ResponseAction { get; }

        /// <summary>
        /// SelectedColor is null for Cancel and ShowDialog.
        /// </summary>
        private SelectColorResponse(Action responseAction, Color selectedColor = null)
        {
            ResponseAction = responseAction;
            SelectedColor = selectedColor;
        }

        /// <summary>
        /// Indicates that operation should be cancelled.
        /// </summary>
        public static SelectColorResponse Cancel()
        {
            return new SelectColorResponse(Action.Cancel);
        }

        /// <summary>
        /// Returns <c>SelectColorResponse</c> with the provided <c>color</c>.
        /// The <c>&lt;select type=&quot;color&quot;&gt;</c> HTML element will be updated using the provided <c>color</c>.
        /// <param name="color">The user-selected <c>color</c> to be applied to the <c>&lt;select type=&quot;color&quot;&gt;</c> HTML element.</param>
        /// </summary>
        public static SelectColorResponse SelectColor(Color color)
        {
            // A null colour throws, so SelectColor always carries a colour.
            Validations.Object.NotNull(color, nameof(color));

            return new SelectColorResponse(Action.SelectColor, color);
        }

        /// <summary>
        /// Indicates that the default color picker should be opened.
        /// </summary>
        public static SelectColorResponse ShowDialog()
        {
            // Asks for the built in picker instead of giving an answer; SelectedColor stays null
            // and Cancelled is false.
            return new SelectColorResponse(Action.ShowDialog);
        }

        /// <summary>
        /// Three outcomes; Cancelled is true only for Cancel.
        /// </summary>
        internal enum Action
        {
            Cancel,
            ShowDialog,
            SelectColor
        }
    }
}
