/*
 * Holds an immutable postal address of six strings and compares addresses field by field. Code
 * outside the assembly can build one only through the nested Builder, whose settable properties
 * are passed to the internal constructor; properties left unset stay null. Equals and GetHashCode
 * read the same six fields, so equal addresses hash alike.
 */
using System.Collections.Generic;

namespace DotNetBrowser.UserData
{
    public sealed class Address
    {
        public string City { get; }
        public string CountryCode { get; }
        public string DependentLocality { get; }
        public string State { get; }
        public string Street { get; }
        public string Zip { get; }

        /// <summary>
        /// The parameter order is street, city, locality, state, zip, country code, which differs
        /// from the property order; Builder.Build follows it.
        /// </summary>
        internal Address(string street, string city, string dependentLocality, string state, string zip,
            string countryCode)
        {
            Street = street;
            City = city;
            DependentLocality = dependentLocality;
            State = state;
            Zip = zip;
            CountryCode = countryCode;
        }

        public override bool Equals(object obj)
        {
            // as yields null both for a null argument and for a non-Address object, and both
            // compare unequal.
            var address = obj as Address;
            if (null == address)
            {
                return false;
            }

            // String == compares ordinally and case-sensitively, and two null fields count as
            // equal.
            return City == address.City &&
                   CountryCode == address.CountryCode &&
                   DependentLocality == address.DependentLocality &&
                   State == address.State &&
                   Street == address.Street &&
                   Zip == address.Zip;
        }

        public override int GetHashCode()
        {
            // Each field's hash is folded in with the same multiplier; a null field adds the
            // comparer's hash for null rather than throwing.
            var hashCode = 1291504439;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(City);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(CountryCode);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(DependentLocality);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(State);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Street);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Zip);
            return hashCode;
        }

        public sealed class Builder
        {
            public string City { get; set; }
            public string CountryCode { get; set; }
            public string DependentLocality { get; set; }
            public string State { get; set; }
            public string Street { get; set; }
            public string Zip { get; set; }

            /// <summary>
            /// Each call creates a new Address from the current property values, so one builder can
            /// produce several addresses.
            /// </summary>
            public Address Build()
            {
                return new Address(Street, City, DependentLocality, State, Zip, CountryCode);
            }
        }
    }
}
