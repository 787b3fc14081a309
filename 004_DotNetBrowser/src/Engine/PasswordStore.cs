using System.Collections.Generic;
using System.Linq;
using DotNetBrowser.Util;

namespace DotNetBrowser.Engine
{
    /// <summary>
    /// Chromium provides a built-in password and credit card management system to
    /// help users streamline web form submissions. To store the passwords Chromium
    /// uses one of the password stores.
    /// </summary>
    /// <remarks>
    /// Please note that DotNetBrowser uses the libsecret password store by default
    /// when your system (XFCE, Unity, etc) does not support the Gnome keyring.
    /// This keyring is accessible by any application and hence brings no security benefit.
    /// </remarks>
    public sealed class PasswordStore : TypedEnum<string>
    {
        /// <summary>
        /// This map is filled by each constructor, so it must be declared before the static fields
        /// below, which are created in textual order; declared after them, it would still be null
        /// when they run.
        /// </summary>
        private static readonly Dictionary<string, PasswordStore> Instances = new Dictionary<string, PasswordStore>();

        /// <summary>
        /// Performs automatic detection of the subsystem that should use to
        /// store passwords.
        /// </summary>
        public static readonly PasswordStore Auto = new PasswordStore("auto");

        /// <summary>
        /// Specifies the subsystem to use to store passwords.
        /// </summary>
        public static readonly PasswordStore KWallet = new PasswordStore("kwallet");

        /// <summary>
        /// Specifies the subsystem to use to store passwords.
        /// </summary>
        public static readonly PasswordStore KWallet5 = new PasswordStore("kwallet5");

        /// <summary>
        /// Specifies the subsystem to use to store passwords.
        /// </summary>
        public static readonly PasswordStore Gnome = new PasswordStore("gnome");

        /// <summary>
        /// Specifies the subsystem to use to store passwords.
        /// </summary>
        public static readonly PasswordStore GnomeKeyring = new PasswordStore("gnome-keyring");

        /// <summary>
        /// Specifies the subsystem to use to store passwords.
        /// </summary>
        public static readonly PasswordStore GnomeLibsecret = new PasswordStore("gnome-libsecret");

        /// <summary>
        /// Specifies the subsystem to use to store passwords.
        /// </summary>
        /// <remarks>
        /// This type of the storage uses non-encrypted preferences.
        /// Use with caution.
        /// </remarks>
        public static readonly PasswordStore Basic = new PasswordStore("basic");

        /// <summary>
        /// Specifies the default <see cref="PasswordStore">password store</see> value.
        /// </summary>
        public static readonly PasswordStore Default = Auto;

        /// <summary>
        /// Returns the <see cref="PasswordStore"/> instance from this <b>string</b> value.
        /// </summary>
        public static explicit operator PasswordStore(string value)
        {
            // The result stays null for a null input or for input that matches no key.
            PasswordStore result = null;

            if (null != value)
            {
                // ToLower depends on the current culture, and the keys are all lowercase.
                value = value.ToLower();

                // An input may be a prefix of a key, and the first such key in dictionary order
                // wins. For example, "kw" can resolve to kwallet or kwallet5, and an empty string
                // matches the first key.
                var key = Instances.Keys.FirstOrDefault(k => k.Equals(value) || k.StartsWith(value));

                if (null != key)
                {
                    // The key comes from Instances, so the lookup always succeeds and Default is
                    // never actually reached.
                    result = Instances.TryGetValue(key, out result) ? result : Default;
                }
            }

            return result;
        }

        private PasswordStore(string value) : base(value)
        {
            // Registering a value that already exists replaces the earlier instance for that
            // string.
            Instances[value] = this;
        }
    }
}
