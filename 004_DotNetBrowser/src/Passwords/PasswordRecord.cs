namespace DotNetBrowser.Passwords
{
    /// <summary>
    /// A class that stores data about the user login data that is saved locally on the user's device or on a Remote Debugging Server.
    /// </summary>
    public sealed class PasswordRecord
    {
        /// <summary>
        /// Returns the login of the password record.
        /// </summary>
        public string Login { get; }

        /// <summary>
        /// Returns the url of the password record.
        /// </summary>
        public string Url { get; }

        /// <summary>
        /// Returns the password of the password record.
        /// </summary>
        public string Password { get; }

        internal PasswordRecord(string login, string url, string password = null)
        {
            Login = login;
            Url = url;
            // A missing password is stored as an empty string, so Password is never null. A record
            // built without a password equals one built with an empty string.
            Password = password ?? string.Empty;
        }

        /// <inheritdoc/>
        public override bool Equals(object obj)
        {
            // All three fields must match, with ordinal string comparison.
            return obj is PasswordRecord other &&
                Login == other.Login &&
                Url == other.Url &&
                Password == other.Password;
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // The password is left out of the hash. This still holds the rule, because equal
            // records always share login and url. Records that differ only by password collide.
            unchecked { return ((Login != null ? Login.GetHashCode() : 0) * 397) ^ (Url != null ? Url.GetHashCode() : 0); }
        }

        /// <summary>
        /// A class that can be used to create <see cref="PasswordRecord"/> instances.
        /// </summary>
        public sealed class Builder
        {
            /// <summary>
            /// Returns the login of the <see cref="PasswordRecord.Login"/> instance that will be built by the <see cref="Builder"/>.
            /// </summary>
            public string Login { get; set; }

            /// <summary>
            /// Returns the url of the <see cref="PasswordRecord.Url"/> instance that will be built by the <see cref="Builder"/>.
            /// </summary>
            public string Url { get; set; }

            /// <summary>
            /// Returns the password of the <see cref="PasswordRecord.Password"/> instance that will be built by the <see cref="Builder"/>.
            /// </summary>
            public string Password { get; set; }

            /// <summary>
            /// Builds the <see cref="PasswordRecord"/> instance.
            /// </summary>
            public PasswordRecord Build()
            {
                // Unset builder properties pass through as null; only Password is normalised, by
                // the constructor.
                return new PasswordRecord(Login, Url, Password);
            }
        }
    }
}
