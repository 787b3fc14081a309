using DotNetBrowser.Net;
using DotNetBrowser.Validation;

namespace DotNetBrowser.Net.Handlers
{
    /// <summary>
    /// Response returned from the <see cref="IRequestInterceptorHandler.InterceptRequest"/>.
    /// </summary>
    public sealed class InterceptRequestResponse
    {
        /// <summary>
        /// True only for Intercept. Proceed leaves it false and leaves the job null.
        /// </summary>
        internal bool IsIntercepted { get; }
        /// <summary>
        /// None of the factories sets this, so it stays null unless internal code assigns it.
        /// </summary>
        internal UrlRequestJobOptions Options { get; set; }
        internal UrlRequestJob UrlRequestJob { get; }

        private InterceptRequestResponse(bool intercepted, UrlRequestJob job = null)
        {
            IsIntercepted = intercepted;
            UrlRequestJob = job;
        }

        /// <summary>
        /// Stop loading requested URL in Chromium's URL request flow and use operating
        /// system URL infrastructure to send a request. Operating system will receive
        /// the request through <see cref="UrlRequestJob"/> that is passed as an argument.
        /// DotNetBrowser will reuse all the URL request parameters provided by the method.
        /// </summary>
        /// <param name="job">A DotNetBrowser's representation of operating system URL request.</param>
        public static InterceptRequestResponse Intercept(UrlRequestJob job)
        {
            // Intercepting requires a job, so a null job throws.
            Validations.Object.NotNull(job, nameof(job));
            return new InterceptRequestResponse(true, job);
        }

        /// <summary>
        /// Continue loading requested URL in Chromium's URL request flow.
        /// </summary>
        public static InterceptRequestResponse Proceed()
        {
            return new InterceptRequestResponse(false);
        }
    }
}
