using System.Collections.Generic;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Card
{
    /// <summary>
    /// This class represents basic credit card information.
    /// Use Builder to create the instance of this class in your application.
    /// </summary>
    public sealed class CreditCard
    {
        /// <summary>
        /// Returns Cardholder name.
        /// </summary>
        public string Cardholder { get; }

        /// <summary>
        /// Returns credit card expiration month.
        /// </summary>
        public int ExpirationMonth { get; }

        /// <summary>
        /// Returns credit card expiration year.
        /// </summary>
        public int ExpirationYear { get; }

        /// <summary>
        /// Returns credit card network type.
        /// </summary>
        public CreditCardNetworkType Network { get; }

        /// <summary>
        /// Returns credit card number.
        /// </summary>
        public string Number { get; }

        /// <summary>
        /// Gets the credit card GUID.
        /// </summary>
        internal string Guid { get; }

        /// <summary>
        /// Guid is the identity used internally. Cards made by the public Builder always get an
        /// empty Guid.
        /// </summary>
        internal CreditCard(string guid, string cardholder, string number, int expirationMonth,
            int expirationYear, CreditCardNetworkType network)
        {
            Guid = guid;
            Cardholder = cardholder;
            Number = number;
            ExpirationMonth = expirationMonth;
            ExpirationYear = expirationYear;
            Network = network;
        }

        /// <summary>
        /// All six fields must match, the internal Guid included. A builder-made card with an empty
        /// Guid never equals a stored card with the same details and a non-empty Guid.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is CreditCard creditCard
                   && Guid == creditCard.Guid
                   && Cardholder == creditCard.Cardholder
                   && ExpirationMonth == creditCard.ExpirationMonth
                   && ExpirationYear == creditCard.ExpirationYear
                   && Network == creditCard.Network
                   && Number == creditCard.Number;
        }

        public override int GetHashCode()
        {
            // The fields are hashed in the same set Equals compares, so equal cards give equal
            // hashes. A null Guid, Cardholder or Number hashes as 0 through EqualityComparer.
            var hashCode = -949423;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Guid);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Cardholder);
            hashCode = hashCode * -1521134295 + ExpirationMonth.GetHashCode();
            hashCode = hashCode * -1521134295 + ExpirationYear.GetHashCode();
            hashCode = hashCode * -1521134295 + Network.GetHashCode();
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Number);
            return hashCode;
        }

        /// <summary>
        /// The builder class for <see cref="CreditCard"/>.
        /// </summary>
        public sealed class Builder
        {
            /// <summary>
            /// Gets or sets Cardholder name.
            /// </summary>
            public string Cardholder { get; set; }

            /// <summary>
            /// Returns the credit card expiration month (1 to 12).
            /// </summary>
            public int ExpirationMonth { get; }

            /// <summary>
            /// Returns the credit card expiration year (four digits, for example 2100).
            /// </summary>
            public int ExpirationYear { get; }

            /// <summary>
            /// Returns the credit card number.
            /// </summary>
            public string Number { get; }

            /// <summary>
            /// Creates a new builder.
            /// </summary>
            /// <param name="number">Credit card number.</param>
            /// <param name="expirationMonth">Expiration month (1 to 12).</param>
            /// <param name="expirationYear">Expiration year (4 digits, for example 2020).</param>
            public Builder(string number, int expirationMonth, int expirationYear)
            {
                // Number, month and year have no setters, so checking them here covers every
                // builder. Cardholder is settable, unchecked and may stay null.
                Validations.String.NotNullOrWhitespace(number, nameof(number));
                Validations.Integer.InRange(expirationMonth, 1, 12, nameof(expirationMonth));
                // The year must have four digits and be 2000 or later. A two-digit 25 is rejected,
                // not read as 2025.
                Validations.Integer.InRange(expirationYear, 2000, 9999,
                    nameof(expirationYear));
                
                Number = number;
                ExpirationMonth = expirationMonth;
                ExpirationYear = expirationYear;
            }

            /// <summary>
            /// Builds a new credit card object.
            /// </summary>
            public CreditCard Build()
            {
                // The builder can't set a Guid or a network. Every built card starts with an empty
                // Guid and an Unknown network.
                return new CreditCard(string.Empty, Cardholder, Number,
                    ExpirationMonth, ExpirationYear, CreditCardNetworkType.Unknown);
            }
        }
    }
}
