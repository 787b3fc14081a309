/*
 * Maps each wire field of a profile and its address to the public counterpart and back. The list
 * conversion applies the single-profile one to each record. Missing strings are not symmetric: the
 * outgoing side sends them empty and the incoming side keeps whatever arrives, so a null name sent
 * out comes back as an empty string. A missing address stays null in both directions.
 */
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.User.Internal.Rpc;

namespace DotNetBrowser.UserData
{
    /// <summary>
    /// Converts user data profiles and their addresses between the public types and the wire
    /// messages.
    /// </summary>
    internal static class UserDataProfileExtensions
    {
        /// <summary>
        /// ToList copies the mapped records into a new list in their order; an empty record list
        /// gives an empty list, not null.
        /// </summary>
        internal static IReadOnlyList<UserDataProfile> ToUserDataProfiles(this UserDataProfileList profiles) =>
            profiles.Record.Select(profile => profile.ToUserDataProfile()).ToList();

        internal static UserDataProfile ToUserDataProfile(this User.Internal.Rpc.UserDataProfile profile)
        {
            var address = profile.Address;
            // Constructor arguments are positional, so wire Company lands in what the public type
            // exposes as CompanyName, StreetAddress in Street and ZipCode in Zip, as the reverse
            // mapping below shows.
            return new UserDataProfile(profile.Guid, profile.FullName, profile.Email, profile.Company,
                profile.PhoneNumber,
                address == null
                    ? null
                    : new UserData.Address(address.StreetAddress, address.City, address.DependentLocality,
                        address.State, address.ZipCode, address.CountryCode));
        }

        /// <summary>
        /// The wire messages take no null strings, so missing values are sent empty; a profile
        /// without an address is sent without one.
        /// </summary>
        internal static User.Internal.Rpc.UserDataProfile ToUserDataProfileRpc(this UserDataProfile profile)
        {
            var address = profile.Address;
            return new User.Internal.Rpc.UserDataProfile
            {
                Guid = profile.Guid ?? string.Empty,
                FullName = profile.FullName ?? string.Empty,
                Email = profile.Email ?? string.Empty,
                Company = profile.CompanyName ?? string.Empty,
                PhoneNumber = profile.PhoneNumber ?? string.Empty,
                Address = address == null
                    ? null
                    : new User.Internal.Rpc.Address
                    {
                        StreetAddress = address.Street ?? string.Empty,
                        City = address.City ?? string.Empty,
                        DependentLocality = address.DependentLocality ?? string.Empty,
                        State = address.State ?? string.Empty,
                        ZipCode = address.Zip ?? string.Empty,
                        CountryCode = address.CountryCode ?? string.Empty
                    }
            };
        }
    }
}
