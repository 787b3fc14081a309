/*
 * Loads pages through the network of a default profile and checks what its handlers receive, what
 * events it raises and how a page ends up, for HTTP, HTTPS, custom schemes, local files and
 * permissions. Each test first calls Start, which fills the engine, profile and browser fields;
 * most then start a LoopbackServer or SecureLoopbackServer whose answer echoes what it got back
 * into the page title. A handler's decision is seen through browser.Title, the server's record or
 * the NetError of the load. Load blocks on the navigation, Wait blocks on an event for at most ten
 * seconds, and Dispose releases the engine after each test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DotNetBrowser.Browser;
using DotNetBrowser.Browser.Dialogs.Handlers;
using DotNetBrowser.Cache;
using DotNetBrowser.Cookies;
using DotNetBrowser.Engine;
using DotNetBrowser.Handlers;
using DotNetBrowser.Navigation;
using DotNetBrowser.Net;
using DotNetBrowser.Net.Certificates;
using DotNetBrowser.Net.Events;
using DotNetBrowser.Net.Handlers;
using DotNetBrowser.Permissions;
using DotNetBrowser.Permissions.Handlers;
using DotNetBrowser.Profile;
using DotNetBrowser.Tests.Helpers;
using Xunit;

namespace DotNetBrowser.Tests.Net
{
    /// <summary>
    /// Page loads through the network of a profile, behind the license check: the handlers the engine
    /// asks, the events it reports, custom schemes, authentication, cookies and caches.
    /// </summary>
    public class NetworkTests : IDisposable
    {
        /// <summary>
        /// Static, so every test instance shares one Scheme value; only the custom scheme test adds
        /// it to its engine options.
        /// </summary>
        private static readonly Scheme AppScheme = Scheme.Create("app");
        /// <summary>
        /// These three fields are null until Start runs and are replaced by each call to it.
        /// </summary>
        private IEngineImpl engine;
        private IProfile profile;
        private IBrowser browser;

        public void Dispose()
        {
            // The null check covers a test that fails inside Start before the engine is assigned.
            engine?.Dispose();
        }

        [Fact]
        public void CustomSchemeIsAnsweredFromUrlRequestJob()
        {
            // Schemes can only be added to the options builder, before the engine is created,
            // which is why this test builds its own options and passes them to Start.
            EngineOptions.Builder options = TestEngine.Options();
            // The handler is asked for each request to an app: URL and answers it with a job
            // instead of a network fetch.
            options.Schemes.Add(AppScheme, new Handler<InterceptRequestParameters, InterceptRequestResponse>(p =>
            {
                // The Content-Type header declares the body as HTML, so its title element sets the
                // page title.
                UrlRequestJob job = p.Network.CreateUrlRequestJob(p.UrlRequest, new UrlRequestJobOptions
                {
                    Headers = new List<HttpHeader> {new HttpHeader("Content-Type", "text/html")}
                });
                // The body is written and completed on another task after the handler has already
                // returned the job to the engine.
                Task.Run(() =>
                {
                    job.Write(Encoding.UTF8.GetBytes("<title>from .NET: " + p.UrlRequest.Url + "</title>"));
                    job.Complete();
                });
                // Intercept hands the job to the engine as the response for this request.
                return InterceptRequestResponse.Intercept(job);
            }));
            Start(options.Build());

            Assert.Equal(LoadResult.Completed, Load("app://host/page").LoadResult);
            Assert.Equal("from .NET: app://host/page", browser.Title);
        }

        [Fact]
        public void HeadersHandlersChangeAndSeeHeadersAndEventsArrive()
        {
            // The server redirects /old to /new with an empty body (the null return becomes an
            // empty string) and otherwise adds X-Server and echoes the X-Client request header as
            // the title.
            Start();
            using var server = new LoopbackServer(context =>
            {
                if (context.Request.Url.AbsolutePath == "/old")
                {
                    context.Response.Redirect("/new");
                    return null;
                }

                context.Response.AddHeader("X-Server", "seen");
                return "<title>" + context.Request.Headers["X-Client"] + "</title>";
            });
            var receivedHeaders = new List<IHttpHeader>();
            // Every transaction gets its headers replaced by a single X-Client: changed header,
            // which is what the server sees and echoes back.
            profile.Network.StartTransactionHandler =
                new Handler<StartTransactionParameters, StartTransactionResponse>(p =>
                    StartTransactionResponse.OverrideHeaders(new[] {new HttpHeader("X-Client", "changed")}));
            // Collects the headers of every response, so both the redirect and the final page land
            // in one list.
            profile.Network.ReceiveHeadersHandler = new Handler<ReceiveHeadersParameters, ReceiveHeadersResponse>(p =>
            {
                receivedHeaders.AddRange(p.Headers);
                return ReceiveHeadersResponse.Continue();
            });
            // TrySetResult keeps the first event of each kind and quietly ignores later ones,
            // since the redirect makes more than one request.
            var redirected = new TaskCompletionSource<RedirectResponseCodeReceivedEventArgs>();
            var bytes = new TaskCompletionSource<ResponseBytesReceivedEventArgs>();
            var completed = new TaskCompletionSource<RequestCompletedEventArgs>();
            profile.Network.RedirectResponseCodeReceived += (s, e) => redirected.TrySetResult(e);
            profile.Network.ResponseBytesReceived += (s, e) => bytes.TrySetResult(e);
            profile.Network.RequestCompleted += (s, e) => completed.TrySetResult(e);

            // Loading /old makes the browser follow the redirect and end on /new.
            Load(server.Url + "old");

            // The title "changed" proves the overridden header also reached the server on the
            // redirected request.
            Assert.Equal("changed", browser.Title);
            Assert.Equal(server.Url + "new", browser.Url);
            Assert.Equal(server.Url + "new", browser.Navigation.CurrentEntry.Url);
            Assert.Contains(receivedHeaders, h => h.Name == "X-Server" && h.Values.Single() == "seen");
            // The redirect event reports the absolute target the browser went to, built from the
            // server's relative /new.
            Assert.Equal(server.Url + "new", Wait(redirected).NewUrl);
            Assert.Contains("<title>changed</title>", Encoding.UTF8.GetString(Wait(bytes).Data));
            RequestCompletedEventArgs completion = Wait(completed);
            Assert.Equal(200, completion.ResponseCode);
            Assert.Equal(RequestStatus.Success, completion.Status);
        }

        /// <summary>
        /// Checks that a user agent set on one browser is sent in requests, seen by page script,
        /// and leaves another browser of the same profile on the profile's agent.
        /// </summary>
        [Fact]
        public void UserAgentSetOnBrowserIsSentAndSeenByPageWhileAnotherBrowserKeepsProfiles()
        {
            Start();
            string sent = null;
            using var server = new LoopbackServer(context =>
            {
                sent = context.Request.UserAgent;
                return "<script>document.title = navigator.userAgent;</script>";
            });
            // The second browser is created before the first one's agent changes, so it can show
            // the change stayed with one browser.
            IBrowser other = profile.CreateBrowser();

            browser.UserAgent = "Tests/1.0";
            Load(server.Url);

            Assert.Equal("Tests/1.0", browser.UserAgent);
            Assert.Equal("Tests/1.0", sent);
            Assert.Equal("Tests/1.0", browser.Title);
            // The cast to IProfileImpl is needed to read the profile's own user agent for
            // comparison.
            Assert.Equal(((IProfileImpl) profile).UserAgent, other.UserAgent);
        }

        [Fact]
        public void AuthenticateHandlerCredentialsAreUsedAndKeptUntilAuthCacheIsCleared()
        {
            Start();
            // The server answers 401 with a Basic challenge for realm "tests" until the
            // Authorization header holds the Base64 of user:secret.
            using var server = new LoopbackServer(context =>
            {
                if (context.Request.Headers["Authorization"] !=
                    "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("user:secret")))
                {
                    context.Response.StatusCode = 401;
                    context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"tests\"");
                    return "<title>denied</title>";
                }

                return "<title>welcome</title>";
            });
            var asked = new List<AuthenticateParameters>();
            // The handler records each challenge and answers it with the credentials the server
            // expects.
            profile.Network.AuthenticateHandler = new Handler<AuthenticateParameters, AuthenticateResponse>(p =>
            {
                asked.Add(p);
                return AuthenticateResponse.Continue("user", "secret");
            });

            // First load: 401, handler asked once, retry with credentials, title "welcome".
            Load(server.Url);
            Assert.Equal("welcome", browser.Title);
            Assert.Equal("tests", asked.Single().Realm);

            // Second load: the auth cache supplies the credentials, so the handler is not asked
            // and the count stays at one.
            Load(server.Url);
            Assert.Single(asked);

            // After clearing the auth cache the next load is challenged again and the handler
            // count rises to two.
            profile.HttpAuthCache.Clear();
            Load(server.Url);
            Assert.Equal(2, asked.Count);
        }

        [Fact]
        public void CookiesOfResponseAndHttpCacheAreKept()
        {
            Start();
            using var server = new LoopbackServer(context =>
            {
                context.Response.AddHeader("Set-Cookie", "visit=1; Path=/");
                return "<title>cookie</title>";
            });

            Load(server.Url);

            // The cookie from the response's Set-Cookie header is found in the store for the
            // server URL.
            Assert.Equal("visit", profile.CookieStore.GetAllCookies(server.Url).Result.Single().Name);
            // The cast to HttpCacheRpcService exposes Size, which is above zero after the page was
            // cached and zero once Clear's task has finished.
            Assert.True(((HttpCacheRpcService) profile.HttpCache).Size > 0);
            profile.HttpCache.Clear().Wait();
            Assert.Equal(0, ((HttpCacheRpcService) profile.HttpCache).Size);
        }

        [Fact]
        public void CookieHandlersDecideWhichCookiesAreKeptAndSent()
        {
            Start();
            using var server = new LoopbackServer(context =>
            {
                context.Response.AddHeader("Set-Cookie", "refused=1");
                return "<title>" + context.Request.Headers["Cookie"] + "</title>";
            });
            profile.CookieStore.SetCookie(new Cookie.Builder("127.0.0.1") {Name = "kept", Value = "2", Path = "/"}.Build()).Wait();
            // The handler refuses only the cookie named "refused", so the response's Set-Cookie is
            // dropped while other cookies stay allowed.
            profile.Network.CanSetCookieHandler = new Handler<CanSetCookieParameters, CanSetCookieResponse>(p =>
                p.Cookie.Name == "refused" ? CanSetCookieResponse.Deny() : CanSetCookieResponse.Allow());

            Load(server.Url);
            // The title echoes the Cookie request header, so "kept=2" shows only the stored cookie
            // was sent.
            Assert.Equal("kept=2", browser.Title);
            Assert.Equal("kept", profile.CookieStore.GetAllCookies().Result.Single().Name);

            // Reading cookies is now denied whenever "kept" is among them, so no Cookie header is
            // sent.
            profile.Network.CanGetCookiesHandler = new Handler<CanGetCookiesParameters, CanGetCookiesResponse>(p =>
                p.Cookies.Any(c => c.Name == "kept") ? CanGetCookiesResponse.Deny() : CanGetCookiesResponse.Allow());
            Load(server.Url + "again");
            // With no Cookie header the server's lookup gives null, the title markup becomes empty
            // and so does the title.
            Assert.Equal(string.Empty, browser.Title);
        }

        [Fact]
        public void SendUrlRequestHandlerChangesOrCancelsRequestAndFailingHandlerIsPassedOver()
        {
            Start();
            using var server = new LoopbackServer(context => "<title>" + context.Request.Url.AbsolutePath + "</title>");
            // The handler throws for /fail, cancels /cancel and sends every other request to
            // /overridden.
            profile.Network.SendUrlRequestHandler = new Handler<SendUrlRequestParameters, SendUrlRequestResponse>(p =>
            {
                if (p.UrlRequest.Url.EndsWith("/fail"))
                {
                    throw new InvalidOperationException("handler failed");
                }

                return p.UrlRequest.Url.EndsWith("/cancel")
                           ? SendUrlRequestResponse.Cancel()
                           : SendUrlRequestResponse.Override(server.Url + "overridden");
            });

            // The server echoes the request path, so the title "/overridden" shows the rewritten
            // URL was fetched instead of /page.
            Load(server.Url + "page");
            Assert.Equal("/overridden", browser.Title);
            // A cancelled request ends the navigation with BlockedByClient.
            Assert.Equal(NetError.BlockedByClient, Load(server.Url + "cancel").Error);
            // When the handler throws, the request goes on unchanged and the server sees /fail.
            Load(server.Url + "fail");
            Assert.Equal("/fail", browser.Title);
        }

        [Fact]
        public void SendUploadDataHandlerSeesAndReplacesUploadedData()
        {
            Start();
            // The server echoes the HTTP method and the raw request body.
            using var server = new LoopbackServer(context =>
                "<title>" + context.Request.HttpMethod + " " +
                new StreamReader(context.Request.InputStream).ReadToEnd() + "</title>");
            IUploadData seen = null;
            profile.Network.SendUploadDataHandler = new Handler<SendUploadDataParameters, SendUploadDataResponse>(p =>
            {
                seen = p.UploadData;
                return SendUploadDataResponse.Override(new FormData(new[]
                {
                    new KeyValuePair<string, string>("name", "changed")
                }));
            });

            // Upload data on the load parameters makes this navigation send a body, which the
            // server reports as a POST.
            browser.Navigation.LoadUrl(new LoadUrlParameters(server.Url) {UploadData = new TextData("sent")}).Wait();

            // The handler saw the original text body before its override replaced it with the form
            // data name=changed.
            Assert.Equal("sent", Assert.IsType<TextData>(seen).Data);
            Assert.Equal("POST name=changed", browser.Title);
        }

        [Fact]
        public void CanAccessFileHandlerRefusesFile()
        {
            Start();
            // A GUID in the name keeps each run's file apart, and the finally block deletes it
            // even when an assertion fails.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".html");
            File.WriteAllText(file, "<title>file</title>");
            try
            {
                string asked = null;
                profile.Network.CanAccessFileHandler = new Handler<CanAccessFileParameters, CanAccessFileResponse>(p =>
                {
                    asked = p.AbsolutePath;
                    return CanAccessFileResponse.Cannot();
                });

                Assert.Equal(NetError.AccessDenied, Load(new Uri(file).AbsoluteUri).Error);
                // The handler receives the plain local path the file was written to, not the URL.
                Assert.Equal(file, asked);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void PermissionRequestReachesHandlerAndItsAnswerGoesBack()
        {
            Start();
            // The page requests notification permission and writes the answer its callback gets
            // into the title.
            using var server = new LoopbackServer(context =>
                "<script>Notification.requestPermission(function (result) { document.title = result; });</script>");
            RequestPermissionParameters asked = null;
            profile.Permissions.RequestPermissionHandler =
                new Handler<RequestPermissionParameters, RequestPermissionResponse>(p =>
                {
                    asked = p;
                    return RequestPermissionResponse.Grant();
                });

            Load(server.Url);

            Assert.Equal("granted", browser.Title);
            Assert.Equal(PermissionType.Notifications, asked.Type);
            // The request reports the page URL, which for this server is its root and ends with a
            // slash.
            Assert.Equal(server.Url, asked.Url);
        }

        [Fact]
        public void ServerCertificateIsVerifiedAndClientCertificateIsChosenByHandlers()
        {
            Start();
            // Both certificates are self-signed, so the server certificate fails chain checks and
            // the verify handler is asked about it.
            X509Certificate2 serverCertificate = SelfSigned("CN=127.0.0.1");
            X509Certificate2 clientCertificate = SelfSigned("CN=tests client");
            // The server answers with the subject of the client certificate it received, or an
            // empty title when none came.
            using var server = new SecureLoopbackServer(serverCertificate, client => "<title>" + client?.Subject + "</title>");
            VerifyCertificateParameters verified = null;
            // The first verify handler records what it was asked and accepts the certificate
            // despite its errors.
            profile.Network.VerifyCertificateHandler =
                new Handler<VerifyCertificateParameters, VerifyCertificateResponse>(p =>
                {
                    verified = p;
                    return VerifyCertificateResponse.Valid();
                });
            // The browser's handler picks the client certificate and passes its private key as
            // PKCS#8 bytes so the engine can sign with it.
            browser.SelectCertificateHandler = new Handler<SelectCertificateParameters, SelectCertificateResponse>(p =>
                SelectCertificateResponse.Select(new Certificate(clientCertificate),
                                                 clientCertificate.GetRSAPrivateKey().ExportPkcs8PrivateKey()));

            Load(server.Url);

            Assert.Equal("CN=tests client", browser.Title);
            Assert.Equal("127.0.0.1", verified.HostName);
            Assert.Equal(serverCertificate.Thumbprint, verified.Certificate.X509Certificate2.Thumbprint);
            // A self-signed server certificate is reported with an AuthorityInvalid verify error,
            // which the Valid answer above overrode.
            Assert.Contains(verified.VerifyErrors, e => e.VerifyStatus == CertificateVerificationStatus.AuthorityInvalid);

            // With the handler now answering Invalid, the same server fails to load with
            // CertAuthorityInvalid.
            profile.Network.VerifyCertificateHandler =
                new Handler<VerifyCertificateParameters, VerifyCertificateResponse>(p => VerifyCertificateResponse.Invalid());
            Assert.Equal(NetError.CertAuthorityInvalid, Load(server.Url + "again").Error);
        }

        /// <summary>
        /// Makes a 2048-bit RSA certificate valid from one day before to one day after now, so it
        /// is current while the test runs.
        /// </summary>
        private static X509Certificate2 SelfSigned(string subject)
        {
            using RSA key = RSA.Create(2048);
            var request = new CertificateRequest(subject, key, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            using X509Certificate2 certificate =
                request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
            // Exporting to PFX and loading it again gives a certificate holding its own copy of
            // the private key, independent of the key and certificate disposed when this method
            // returns.
            return X509CertificateLoader.LoadPkcs12(certificate.Export(X509ContentType.Pfx), null);
        }

        /// <summary>
        /// Creates a fresh engine from the given options or the default test options and keeps its
        /// default profile and a new browser for the test.
        /// </summary>
        private void Start(EngineOptions options = null)
        {
            engine = TestEngine.Create(options ?? TestEngine.Options().Build());
            profile = engine.Profiles.Default;
            browser = profile.CreateBrowser();
        }

        /// <summary>
        /// Blocks until the navigation finishes, so the title and URL can be read directly
        /// afterwards.
        /// </summary>
        private NavigationResult Load(string url) => browser.Navigation.LoadUrl(url).Result;

        /// <summary>
        /// Fails the test with a message if the event has not come within ten seconds instead of
        /// blocking forever.
        /// </summary>
        private static T Wait<T>(TaskCompletionSource<T> source)
        {
            Assert.True(source.Task.Wait(TimeSpan.FromSeconds(10)), "the event did not arrive");
            return source.Task.Result;
        }
    }
}
