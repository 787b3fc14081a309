using System;
using System.Text;
using DotNetBrowser.Validation;
using DotNetBrowser.Util;

namespace DotNetBrowser.Cookies
{
    /// <summary>
    /// This class represents a cookie.
    /// </summary>
    public sealed class Cookie
    {
        /// <summary>
        /// Only SameSite is left out of the string. Name and value get their closing quote from the
        /// separate '\'' arguments, so "a"/"b" prints as name='a', value='b'. The literal braces
        /// are doubled to escape them in the format string.
        /// </summary>
        public override string ToString()
        {
            var builder = new StringBuilder();
            builder.AppendFormat(
                "Cookie{{name='{0}{1}, value='{2}{3}, domain='{4}', path='{5}',",
                Name, '\'', Value, '\'', DomainName, Path);
            builder.AppendFormat(" creationTime={0}, expirationTime={1}, secure={2}, ",
                CreationTime, ExpirationTime, IsSecure);
            builder.AppendFormat("httpOnly={0}, session={1}'}}",
                IsHttpOnly, IsSession);
            return builder.ToString();
        }
        
        /// <summary>
        /// Gets the creation time of the cookie.
        /// </summary>
        public DateTime CreationTime { get; }

        /// <summary>
        /// Gets the domain that the cookie applies to.
        ///
        /// <para>
        /// It is worth noting that domains are interpreted slightly differently by cookies
        /// than by Internet Explorer. For example, the domain "microsoft.com" is
        /// considered to be distinct from the domain "www.microsoft.com"; a cookie
        /// with the former domain would NOT be sent as part of requests directed at
        /// the latter domain.
        /// </para>
        /// </summary>
        public string DomainName { get; }

        /// <summary>
        /// Gets the expiration time of the cookie.
        /// </summary>
        public DateTime? ExpirationTime { get; }

        /// <summary>
        /// Identifies whether the cookie is only accesible by http or https request.
        /// </summary>
        public bool IsHttpOnly { get; }

        /// <summary>
        /// Whether the cookie is only readable over a secure channel.
        /// </summary>
        public bool IsSecure { get; }
        
        /// <summary>
        /// Whether the cookie has no specified expiration time.
        /// </summary>
        public bool IsSession { get; }

        /// <summary>
        /// Gets the name of the cookie.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gets the file path to which the cookie applies.
        ///
        /// <para>
        /// If the path for the given cookie is left unspecified, its value will be set
        /// based on two separate parts: file delimiters and the resource address.
        /// <li>
        /// If no file path is in the resource address (that is, the address ends
        /// with a '/' character or the address contains no '/' character) and the raw
        /// cookie information has set neither the 'path' nor the 'domain' parameters,
        /// the the file path setting will be treated as a file delimiter and be set
        /// to the empty string ''. E.g., resource address 'http://www.foo.com/'
        /// or 'http://www.foo.com' will have the file path setting set to the empty
        /// string.
        /// </li>
        /// <li>
        /// If a file path is parsed in the resource address (the address doesn't
        /// end with a '/' character and there's at least one '/' character in
        /// the address), the file path setting will be, at first, tentatively set to
        /// be the string from the beginning to the last '/' of the address merged
        /// with the delimiter '/'; and, secondly, truncated to strip a 'filename'
        /// part if such a part exists. E.g., resource address
        /// 'http://www.foo.com/catalog' has its file path set to 'catalog/', where
        /// no 'filename' part is identified as '/'s are removed; and resource
        /// address 'http://www.foo.com/catalog/hats' results in a file path being
        /// set to 'catalog/', separated from the 'filename' part 'hats'.
        /// <li>
        /// Otherwise the file path specified in the raw cookie info will take effect.
        /// </li>
        /// </para>
        public string Path { get; }

        /// <summary>
        /// Gets the SameSite propriety of the cookie.
        /// Read https://tools.ietf.org/html/draft-ietf-httpbis-cookie-same-site-00
        /// for details.
        /// </summary>
        public SameSite SameSite { get; }

        /// <summary>
        /// Gets the value of the cookie.
        /// </summary>
        public string Value { get; }

        /// <summary>
        /// Only Builder.Build calls this constructor. IsSession is derived here, not passed in, so
        /// it always matches whether an expiration time was given.
        /// </summary>
        private Cookie(string name, string value, string domainName, string path,
            DateTime creationTime, SameSite sameSite, bool isSecure, bool isHttpOnly,
            DateTime? expirationTime = null)
        {
            Name = name;
            Value = value;
            DomainName = domainName;
            Path = path;
            CreationTime = creationTime;
            ExpirationTime = expirationTime;
            SameSite = sameSite;
            IsSecure = isSecure;
            IsHttpOnly = isHttpOnly;
            // A cookie with no expiration time is a session cookie. Setting ExpirationTime on the
            // builder to null makes IsSession true.
            IsSession = !expirationTime.HasValue;
        }

        /// <summary>
        /// This class is a builder of the <see cref="Cookie"/> objects.
        /// </summary>
        public class Builder
        {
            /// <summary>
            /// Name, path and value start empty rather than null. Build can therefore run without
            /// the Name and Path setters, and those setters are the only places whitespace is
            /// rejected.
            /// </summary>
            private string name = string.Empty;
            private string path = string.Empty;
            private string value = string.Empty;
            private DateTime? expirationTime;

            /// <summary>
            /// Gets the domain name of the cookie to be built when <see cref="Build"/> is invoked.
            /// </summary>
            public string DomainName { get; }

            /// <summary>
            /// Gets or sets the expiration time of the cookie to be built when <see cref="Build"/> is invoked.
            /// </summary>
            public DateTime? ExpirationTime
            {
                get => expirationTime;
                // Rounding happens when the value is set, so ExpirationTime reads back the rounded
                // value rather than the one assigned. Null passes through unchanged and keeps the
                // cookie a session cookie.
                set => expirationTime = value?.RoundToMicroseconds();
            }

            /// <summary>
            /// Gets or sets the http only flag of the cookie to be built when <see cref="Build"/> is invoked.
            /// </summary>
            public bool HttpOnly { get; set; }

            /// <summary>
            /// Gets or sets the name of the cookie to be built when <see cref="Build"/> is invoked.
            /// </summary>
            /// <exception cref="ArgumentException"> If the specified name is null or empty.</exception>
            public string Name
            {
                get => name;
                set
                {
                    // A name made only of whitespace is rejected as well as a null or empty one.
                    Validations.String.NotNullOrWhitespace(value, nameof(value));
                    name = value;
                }
            }

            /// <summary>
            /// Gets or sets the path of the cookie to be built when <see cref="Build"/> is invoked.
            /// </summary>
            /// <exception cref="ArgumentException"> If the specified path is null or empty.</exception>
            public string Path
            {
                get => path;
                set
                {
                    // Path has the same rule as Name. The empty default is still accepted by Build
                    // when Path is never set.
                    Validations.String.NotNullOrWhitespace(value, nameof(value));
                    path = value;
                }
            }

            /// <summary>
            /// Gets or sets the secure flag of the cookie to be built when <see cref="Build"/> is invoked.
            /// </summary>
            public bool Secure { get; set; }

            /// <summary>
            /// Gets or sets the value of the cookie to be built when <see cref="Build"/> is invoked.
            /// </summary>
            /// <exception cref="ArgumentException"> If the specified value is null.</exception>
            public string Value
            {
                get => value;
                // Unlike Name and Path, an empty or whitespace value is allowed; only null throws.
                set => this.value = value ?? throw new ArgumentException(
                    $"The {nameof(value)} parameter cannot be null.");
            }

            /// <summary>
            /// Gets the creation time of the cookie to be built when <see cref="Build"/> is invoked.
            /// </summary>
            public DateTime CreationTime { get; set; } = DateTimeExtensions.WindowsEpochTime;

            /// <summary>
            /// Gets or sets SameSite propriety of the cookie to be built when <see cref="Build"/> is invoked.
            /// <para>
            /// Default is <see cref="Cookie.SameSite.LaxMode" />.
            /// </para>
            /// </summary>
            public SameSite SameSite { get; set; } = SameSite.LaxMode;
            
            /// <summary>
            /// Constructs a new cookie builder for the cookies being set on the specified domain.
            /// </summary>
            /// <exception cref="ArgumentException"> If the specified domainName is null or empty. </exception>
            public Builder(string domainName)
            {
                // The domain is fixed here and has no setter, so every builder is tied to one
                // domain.
                Validations.String.NotNullOrWhitespace(domainName, nameof(domainName));
                DomainName = domainName;
            }

            /// <summary> Builds a new Cookie using the settings of this builder. </summary>
            /// <remarks>Throws <see cref="ArgumentException"/> if the argument is invalid.</remarks>
            public Cookie Build()
            {
                // Build validates nothing itself, so every rule it relies on was checked when each
                // property was set.
                return new Cookie(Name, Value, DomainName, Path, CreationTime, SameSite, Secure, HttpOnly,
                    ExpirationTime);
            }
        }
    }
}
