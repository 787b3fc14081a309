/*
 * One autofill entry: the value to fill, plus optional password, address or credit-card text, and
 * the list id and index that locate it.
 */
namespace DotNetBrowser.Autofill
{
    internal sealed class Suggestion
    {
        public string AddressOrFullname { get; }

        public string CreditCardInfo { get; }

        public string HiddenPassword { get; }

        public string Value { get; }

        internal int Index { get; }

        internal int ListId { get; }

        /// <summary>
        /// Only listId, index and value are required; the other three strings default to null.
        /// </summary>
        internal Suggestion(int listId, int index, string value, string hiddenPassword = null,
            string addressOrFullname = null, string creditCardInfo = null)
        {
            ListId = listId;
            Index = index;
            Value = value;
            HiddenPassword = hiddenPassword;
            AddressOrFullname = addressOrFullname;
            CreditCardInfo = creditCardInfo;
        }
    }
}
