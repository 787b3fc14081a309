/*
 * Kinds of suggestion popup; Unknown is 1, so the members run from 1 to 5.
 */
namespace DotNetBrowser.Autofill
{
    internal enum SuggestionsPopupType
    {
        Unknown = 1,
        Passwords,
        Addresses,
        SimpleValues,
        CreditCards
    }
}
