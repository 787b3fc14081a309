/*
 * Names the payment networks a credit card may belong to.
 */
namespace DotNetBrowser.Card
{
    /// An enumeration specifying credit card network types.
    public enum CreditCardNetworkType
    {
        /// <summary>
        /// Values start at 1, so 0, the default, is no named member.
        /// </summary>
        Unknown = 1,

        AmericanExpress = 2,

        Diners = 3,

        Discover = 4,

        Elo = 5,

        Generic = 6,

        Jcb = 7,

        MasterCard = 8,

        Mir = 9,

        Troy = 10,

        UnionPay = 11,

        Visa = 12
    }
}
