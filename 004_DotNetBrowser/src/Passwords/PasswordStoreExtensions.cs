using System;
using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Passwords
{
    /// <summary>
    /// A class that contains extensions for <see cref="IPasswordStore"/> interface.
    /// </summary>
    public static class PasswordStoreExtensions
    {
        /// <summary>
        /// Removes the password records that match the specified url.
        /// </summary>
        /// <param name="store">The <see cref="IPasswordStore"/> instance to remove the password records from.</param>
        /// <param name="url">The url of the password records.</param>
        /// <exception cref="ArgumentNullException"></exception>
        /// <exception cref="ArgumentException"></exception>
        public static void RemoveByUrl(this IPasswordStore store, string url)
        {
            Validations.Object.NotNull(store, nameof(store));
            // An empty or whitespace url throws here. Without this check, a prefix of "" would
            // match and remove every record.
            Validations.String.NotNullOrWhitespace(url, nameof(url));

            IReadOnlyList<PasswordRecord> toRemove = store.All
                .Where(r => r.Url.StartsWith(url, StringComparison.OrdinalIgnoreCase))
                .ToList();

            foreach (PasswordRecord record in toRemove)
            {
                store.Remove(record);
            }
        }
    }
}
