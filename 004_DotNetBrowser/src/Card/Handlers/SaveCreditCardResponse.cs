namespace DotNetBrowser.Card.Handlers
{
    /// <summary>
    /// Represents a callback response that
    /// <see cref="ISaveCreditCardHandler" /> provides to save
    /// or decline credit card to the credit card storage.
    /// </summary>
    public sealed class SaveCreditCardResponse
    {
        /// <summary>
        /// Gets response without saving credit card.
        /// </summary>
        public static SaveCreditCardResponse Decline = 
            new SaveCreditCardResponse(SaveCreditCard.Decline);

        /// <summary>
        /// Gets response to save credit card to the secure credit card storage.
        /// </summary>
        public static SaveCreditCardResponse Save = 
            new SaveCreditCardResponse(SaveCreditCard.Save);
        
        /// <summary>
        /// Only library code reads which of the two shared instances a handler returned.
        /// </summary>
        internal SaveCreditCard Action { get; }
        
        internal enum SaveCreditCard
        {
            /// <summary>
            /// They will be saved into the underlying provider.
            /// </summary>
            Save,
            
            /// <summary>
            /// They will not be saved into the underlying provider.
            /// </summary>
            Decline
        }

        /// <summary>
        /// The private constructor keeps the two static fields as the only instances. They are
        /// mutable public static fields, so code comparing by reference depends on nothing
        /// reassigning them.
        /// </summary>
        private SaveCreditCardResponse(SaveCreditCard action)
        {
            Action = action;
        }
    }
}
