/*
 * Holds an immutable set of contact fields plus an Address and an internal Guid, and compares
 * profiles on all of them, Guid included. The nested Builder stamps each new profile with a fresh
 * Guid. The two internal helpers turn a profile into a fixed-order list of ten strings and join
 * the non-blank ones into newline-terminated text.
 */
using System.Collections.Generic;
using System.Linq;

namespace DotNetBrowser.UserData
{
    public sealed class UserDataProfile
    {
        public Address Address { get; }
        public string CompanyName { get; }
        public string Email { get; }
        public string FullName { get; }
        public string PhoneNumber { get; }
        /// <summary>
        /// Part of equality and hashing, so two profiles with the same visible fields but different
        /// Guids are unequal.
        /// </summary>
        internal string Guid { get; }

        internal UserDataProfile(string guid, string fullName, string email, string companyName, string phoneNumber,
            Address address)
        {
            Guid = guid;
            FullName = fullName;
            Email = email;
            CompanyName = companyName;
            PhoneNumber = phoneNumber;
            Address = address;
        }

        public override bool Equals(object obj)
        {
            var profile = obj as UserDataProfile;
            if (null == profile)
            {
                return false;
            }

            // Addresses are compared through Address.Equals, so they match by content, and two
            // null addresses count as equal.
            return EqualityComparer<Address>.Default.Equals(Address, profile.Address) &&
                   CompanyName == profile.CompanyName &&
                   Email == profile.Email &&
                   FullName == profile.FullName &&
                   PhoneNumber == profile.PhoneNumber &&
                   Guid == profile.Guid;
        }

        public override int GetHashCode()
        {
            var hashCode = -503766078;
            hashCode = hashCode * -1521134295 + EqualityComparer<Address>.Default.GetHashCode(Address);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(CompanyName);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Email);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(FullName);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(PhoneNumber);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(Guid);
            return hashCode;
        }

        /// <summary>
        /// Skips null, empty and whitespace items and ends each kept item with a newline: ["a", "
        /// ", null, "b"] gives "a\nb\n", and a list with no non-blank item gives an empty string.
        /// </summary>
        internal static string ToNonEmptyUserDataProfileString(IReadOnlyList<string> userDataProfileValues)
        {
            return userDataProfileValues
                .Where(x => !string.IsNullOrWhiteSpace(x))
                .Aggregate(string.Empty, (current, item) => current + item + "\n");
        }

        /// <summary>
        /// Reads the Address fields directly, so the profile's Address must be non-null. The order
        /// is name, company, street, city, locality, state, country code, zip, phone, email.
        /// </summary>
        internal static IReadOnlyList<string> ToUserDataProfileValues(UserDataProfile userDataProfile)
        {
            var address = userDataProfile.Address;
            var values =  new List<string>
            {
                userDataProfile.FullName,
                userDataProfile.CompanyName,
                address.Street,
                address.City,
                address.DependentLocality,
                address.State,
                address.CountryCode,
                address.Zip,
                userDataProfile.PhoneNumber,
                userDataProfile.Email
            };
            return values;
        }

        public sealed class Builder
        {
            public Address Address { get; set; }
            public string CompanyName { get; set; }
            public string Email { get; set; }
            public string FullName { get; set; }
            public string PhoneNumber { get; set; }

            /// <summary>
            /// Two Build calls on the same builder with the same values still produce unequal
            /// profiles, because each gets a new Guid.
            /// </summary>
            public UserDataProfile Build()
            {
                return new UserDataProfile(System.Guid.NewGuid().ToString(), FullName, Email, CompanyName, PhoneNumber,
                    Address);
            }
        }
    }
}
