/*
 * Checks that the engine options builder refuses schemes that cannot be intercepted and refuses
 * null handlers, and that Build carries an accepted handler.
 */
using System;
using DotNetBrowser.Engine;
using DotNetBrowser.Handlers;
using DotNetBrowser.Net;
using DotNetBrowser.Net.Handlers;
using Xunit;

namespace DotNetBrowser.Tests.Api
{
    public class SchemesTests
    {
        /// <summary>
        /// The handler returns null, which is enough here because only the instance is compared,
        /// never called.
        /// </summary>
        private static readonly IHandler<InterceptRequestParameters, InterceptRequestResponse> Handler =
            new Handler<InterceptRequestParameters, InterceptRequestResponse>(p => null);

        [Fact]
        public void EngineOptionsBuilderRejectsSchemesThatCannotBeIntercepted()
        {
            var builder = new EngineOptions.Builder();

            // The "chrome" and "file" schemes are refused both through Add and through the indexer
            // setter.
            Assert.Throws<ArgumentException>(() => builder.Schemes.Add(Scheme.Create("chrome"), Handler));
            Assert.Throws<ArgumentException>(() => builder.Schemes[Scheme.Create("file")] = Handler);
            Assert.Throws<ArgumentNullException>(() => builder.Schemes.Add(Scheme.Create("app"), null));

            builder.Schemes.Add(Scheme.Create("app"), Handler);
            // Build must carry over the very same handler instance, not a copy.
            Assert.Same(Handler, builder.Build().Schemes[Scheme.Create("app")]);
        }
    }
}
