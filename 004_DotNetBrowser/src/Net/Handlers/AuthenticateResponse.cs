/*
 * Builds the reply to an authentication challenge through two factories. Cancel yields Status
 * Cancel and leaves Username and Password null, while Continue yields Status Continue with
 * credentials. Both constructors are private, so these factories are the only way to create one.
 */
namespace DotNetBrowser.Net.Handlers
{
    public sealed class AuthenticateResponse
    {
        public string Password { get; }

        public string Username { get; }

        internal AuthenticationStatus Status { get; }

        /// <summary>
        /// Chains to the status constructor first, so Status is Continue before the credentials are
        /// stored. A null username or password becomes an empty string, so Continue never leaves
        /// them null.
        /// </summary>
        private AuthenticateResponse(string username, string password) : this(AuthenticationStatus.Continue)
        {
            if (username == null) username = string.Empty;
            if (password == null) password = string.Empty;
            Username = username;
            Password = password;
        }

        private AuthenticateResponse(AuthenticationStatus status)
        {
            Status = status;
        }

        /// <summary>
        /// Cancels authentication request.
        /// </summary>
        public static AuthenticateResponse Cancel()
        {
            return new AuthenticateResponse(AuthenticationStatus.Cancel);
        }

        /// <summary>
        /// Continues authentication request using the provided credentials.
        /// </summary>
        /// <param name="username">Username.</param>
        /// <param name="password">Password.</param>
        public static AuthenticateResponse Continue(string username, string password)
        {
            return new AuthenticateResponse(username, password);
        }
    }
}
