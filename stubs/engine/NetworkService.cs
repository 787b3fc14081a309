// Stand-in for the engine process (see Program.cs): its network (rpc.net.Network, rpc.net.RequestInterceptor,
// rpc.net.UrlRequestJobFactory, rpc.net.UrlRequestJob, rpc.net.CertificateVerifier, rpc.net.ClientCertificateChooser)
// and the profile's authentication and file access callbacks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using DotNetBrowser.Cookies.Internal.Rpc;
using DotNetBrowser.Internal.Rpc;
using DotNetBrowser.Io.Internal.Rpc;
using DotNetBrowser.Navigation.Internal.Rpc;
using DotNetBrowser.Net.Event.Internal.Rpc;
using DotNetBrowser.Net.Internal.Rpc;
using DotNetBrowser.Profile.Internal.Rpc;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Cookie = DotNetBrowser.Cookies.Internal.Rpc.Cookie;
using File = DotNetBrowser.Net.Internal.Rpc.File;
using HttpHeader = DotNetBrowser.Net.Internal.Rpc.HttpHeader;
using UrlRequest = DotNetBrowser.Net.Internal.Rpc.UrlRequest;

namespace DotNetBrowser.Stubs.Engine
{
    /// <summary>
    /// Loads the http: and https: pages (on loopback only) and the pages of other schemes a browser asks for,
    /// as the engine's network does: it asks the library's network callbacks before and while it loads (send
    /// request, intercept, start transaction, cookies, authentication, received headers, server certificate,
    /// client certificate), answers an
    /// intercepted request from the job the library writes, keeps cookies and the HTTP caches, and
    /// reports the network events.
    /// </summary>
    internal sealed class NetworkService
    {
        private const string Network = "rpc.net.Network";
        private const string Jobs = "rpc.net.UrlRequestJob";
        /// <summary>
        /// Ten redirects are followed here, while Chromium allows twenty before it fails a load
        /// with ERR_TOO_MANY_REDIRECTS.
        /// </summary>
        private const int MaxRedirects = 10;
        private static readonly TimeSpan JobTimeout = TimeSpan.FromSeconds(30);

        private static readonly HttpClient Http =
            new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, UseCookies = false });

        private readonly Streams streams;
        private readonly CookieStoreService cookies;
        private readonly HttpCacheService cache;
        private readonly Dictionary<string, Job> jobs = new Dictionary<string, Job>();
        private readonly Dictionary<BrowserId, LoadRequest> prepared = new Dictionary<BrowserId, LoadRequest>();
        private long lastRequestId;

        public NetworkService(Dispatcher dispatcher)
        {
            streams = dispatcher.Streams;
            cookies = new CookieStoreService(dispatcher);
            cache = new HttpCacheService(dispatcher);
            dispatcher.Command<UrlRequestJobOptions>("rpc.net.UrlRequestJobFactory", "CreateUrlRequestJob", CreateJob);
            dispatcher.Command<UrlRequestJobData>(Jobs, "Write", data => Update(data.UrlRequestJobId, job => job.Data.Write(data.Data.Span)));
            dispatcher.Command<UrlRequestJobId>(Jobs, "Complete", id => Update(id, job => job.Done.Set()));
            dispatcher.Command<UrlRequestJobId>(Jobs, "Fail", id => Update(id, job =>
            {
                job.Failed = true;
                job.Done.Set();
            }));
        }

        /// <summary>
        /// Whether the library lets the profile's pages read the file (yes when it has no handler).
        /// </summary>
        public bool CanAccessFile(ProfileId profile, string path)
        {
            CanAccessFile answer = streams.Call("rpc.Profile", "OnCanAccessFile", new CanAccessFile
            {
                Target = profile,
                Request = new CanAccessFile.Types.Request { AbsoluteFilePath = new FilePath { Value = path } }
            });
            return answer?.Response?.Can ?? true;
        }

        /// <summary>
        /// Keeps the data to upload and the extra headers of the next load of a browser.
        /// </summary>
        public void Prepare(BrowserId browser, UploadData postData, IEnumerable<HttpHeader> headers)
        {
            lock (prepared)
            {
                prepared[browser] = new LoadRequest { PostData = postData, HttpHeader = { headers } };
            }
        }

        /// <summary>
        /// Loads a page of a browser: its HTML, HTTP status and error.
        /// </summary>
        public Pages.Content Fetch(BrowserState browser, Uri url)
        {
            LoadRequest load;
            lock (prepared)
            {
                load = prepared.Remove(browser.Id, out LoadRequest value) ? value : new LoadRequest();
            }

            var request = new UrlRequest
            {
                Id = new UrlRequestId { Value = (ulong) Interlocked.Increment(ref lastRequestId) },
                Method = load.PostData == null ? "GET" : "POST", Url = url.AbsoluteUri, BrowserId = browser.Id,
                ProfileId = browser.Profile, ResourceType = ResourceType.MainFrame
            };
            UploadData postData = load.PostData;
            Pages.Content content = Load(browser, request, url, load) with { PostData = postData };
            Push(browser, "WhenRequestCompleted", new RequestCompleted
            {
                ProfileId = browser.Profile, UrlRequest = request, ResponseCode = content.Status, ErrorCode = content.Error,
                Status = content.Error == NetError.Ok ? UrlRequestStatus.Success : UrlRequestStatus.Failed
            });
            Push(browser, "WhenRequestDestroyed", new RequestDestroyed { ProfileId = browser.Profile, UrlRequest = request });
            return content;
        }

        private Pages.Content Load(BrowserState browser, UrlRequest request, Uri url, LoadRequest load)
        {
            BeforeUrlRequest before = streams.Call(Network, "OnBeforeUrlRequest", new BeforeUrlRequest
            {
                Target = browser.Profile, Request = new BeforeUrlRequest.Types.Request { UrlRequest = request }
            });
            if (before?.Response?.ActionCase == BeforeUrlRequest.Types.Response.ActionOneofCase.Cancel)
            {
                return new Pages.Content(null, 0, NetError.BlockedByClient);
            }

            if (before?.Response?.ActionCase == BeforeUrlRequest.Types.Response.ActionOneofCase.ChangeUrlTo)
            {
                url = new Uri(before.Response.ChangeUrlTo);
                request.Url = url.AbsoluteUri;
            }

            InterceptRequest intercept = streams.Call("rpc.net.RequestInterceptor", "OnInterceptRequest",
                new InterceptRequest
                {
                    Target = browser.Profile, Request = new InterceptRequest.Types.Request { UrlRequest = request }
                });
            if (intercept?.Response?.InterceptWith != null)
            {
                return FromJob(browser, request, intercept.Response.InterceptWith);
            }

            // A scheme other than http or https that no interceptor answers fails here with
            // UnknownUrlScheme, while Chromium itself also loads schemes such as data: and file:.
            if (url.Scheme != "http" && url.Scheme != "https")
            {
                return new Pages.Content(null, 0, NetError.UnknownUrlScheme);
            }

            if (load.PostData != null)
            {
                BeforeSendUploadData upload = streams.Call(Network, "OnBeforeSendUploadData", new BeforeSendUploadData
                {
                    Target = browser.Profile,
                    Request = new BeforeSendUploadData.Types.Request
                    {
                        UrlRequest = request, UploadData = load.PostData, HttpHeader = { load.HttpHeader }
                    }
                });
                load.PostData = upload?.Response?.ReplaceWith ?? load.PostData;
            }

            // Only loopback hosts are fetched: for any other host the loop never runs, and the
            // load fails with NameNotResolved, where Chromium would resolve the name and fetch the
            // page.
            for (int redirects = 0; url.IsLoopback; redirects++)
            {
                using HttpClient secure = url.Scheme == "https" ? SecureClient(browser, url) : null;
                HttpResponseMessage sent;
                try
                {
                    sent = Send(secure ?? Http, browser, request, url, load);
                }
                catch (HttpRequestException e) when (e.InnerException is AuthenticationException)
                {
                    return new Pages.Content(null, 0, NetError.CertAuthorityInvalid);
                }
                catch (OperationCanceledException) when (browser.Loading.IsCancellationRequested)
                {
                    return new Pages.Content(null, 0, NetError.Aborted);
                }

                using HttpResponseMessage response = sent;
                var status = (int) response.StatusCode;
                Push(browser, "WhenResponseStarted", new ResponseStarted
                {
                    ProfileId = browser.Profile, UrlRequest = request, ResponseCode = status
                });
                List<HttpHeader> headers = ReceiveHeaders(browser, request, response);
                foreach (HttpHeader header in headers.Where(h => h.Name.Equals("Set-Cookie", StringComparison.OrdinalIgnoreCase)))
                {
                    SetCookie(browser.Profile, url, header.Value.Utf8String);
                }

                Uri location = response.Headers.Location;
                // After MaxRedirects redirects have been followed (iterations 0 to 9), the next
                // 3xx response is not followed but returned as the page with NetError.Ok. Chromium
                // instead fails a load that redirects too often with ERR_TOO_MANY_REDIRECTS.
                if (status >= 300 && status < 400 && location != null && redirects < MaxRedirects)
                {
                    url = new Uri(url, location);
                    Push(browser, "WhenRedirectResponseCodeReceived", new RedirectResponseCodeReceived
                    {
                        ProfileId = browser.Profile, UrlRequest = request, ResponseCode = status, NewUrl = url.AbsoluteUri
                    });
                    request.Url = url.AbsoluteUri;
                    continue;
                }

                byte[] body = response.Content.ReadAsByteArrayAsync().Result;
                request.TotalBytesReceived += body.Length;
                cache.Store(browser.Profile, request.Url, body);
                Received(browser, request, response.Content.Headers.ContentType?.MediaType, body);
                // The body is always decoded as UTF-8, whatever charset the response declares,
                // unlike Chromium, which decodes with the declared charset.
                return new Pages.Content(Encoding.UTF8.GetString(body), status, NetError.Ok, Url: url.AbsoluteUri);
            }

            return new Pages.Content(null, 0, NetError.NameNotResolved);
        }

        /// <summary>
        /// Sends the request with the browser's user agent, the profile's cookies (if the library lets it
        /// read them) and the headers the library gives, until the browser's load is stopped, and
        /// authenticates with the credentials of the auth cache or of the library.
        /// </summary>
        private HttpResponseMessage Send(HttpClient client, BrowserState browser, UrlRequest request, Uri url, LoadRequest load)
        {
            var headers = new List<HttpHeader>(load.HttpHeader.Prepend(Header("User-Agent", browser.UserAgent)));
            string cookieHeader = cookies.Header(browser.Profile, url);
            if (cookieHeader != null && CanGetCookies(browser.Profile, url))
            {
                headers.Add(Header("Cookie", cookieHeader));
            }

            BeforeStartTransaction start = streams.Call(Network, "OnBeforeStartTransaction", new BeforeStartTransaction
            {
                Target = browser.Profile,
                Request = new BeforeStartTransaction.Types.Request { UrlRequest = request, HttpHeader = { headers } }
            });
            if (start?.Response?.OverrideWith != null)
            {
                headers = start.Response.OverrideWith.HttpHeader.ToList();
            }

            string server = url.Host + ":" + url.Port;
            string[] credentials = null;
            for (int attempt = 0; ; attempt++)
            {
                var message = new HttpRequestMessage(new HttpMethod(request.Method), url) { Content = Body(load.PostData) };
                foreach (HttpHeader header in headers)
                {
                    message.Headers.TryAddWithoutValidation(header.Name, header.Value.Utf8String);
                }

                if (credentials != null)
                {
                    message.Headers.TryAddWithoutValidation("Authorization", "Basic " +
                        Convert.ToBase64String(Encoding.UTF8.GetBytes(credentials[0] + ":" + credentials[1])));
                }

                HttpResponseMessage response = client.Send(message, browser.Loading.Token);
                // Only the Basic scheme is answered, and only once: a second 401 is returned as
                // the response, and so is a challenge in a scheme such as Digest, NTLM or
                // Negotiate, all of which Chromium also supports.
                if (response.StatusCode != HttpStatusCode.Unauthorized || attempt > 0 ||
                    response.Headers.WwwAuthenticate.FirstOrDefault() is not { Scheme: "Basic" } challenge)
                {
                    return response;
                }

                string realm = challenge.Parameter?.Split('"').ElementAtOrDefault(1) ?? string.Empty;
                credentials = cache.Credentials(browser.Profile, server, realm) ?? Authenticate(browser, url, realm);
                if (credentials == null)
                {
                    return response;
                }

                cache.StoreCredentials(browser.Profile, server, realm, credentials);
                response.Dispose();
            }
        }

        /// <summary>
        /// A client for one https: load: the library's certificate verifier judges the server's certificate
        /// (without an answer, it is valid when it has no errors), and the browser's certificate chooser gives
        /// the client certificate when the server asks for one.
        /// </summary>
        private HttpClient SecureClient(BrowserState browser, Uri url)
        {
            var handler = new SocketsHttpHandler { AllowAutoRedirect = false, UseCookies = false };
            handler.SslOptions.RemoteCertificateValidationCallback = (sender, certificate, chain, errors) =>
                Verify(browser.Profile, url, certificate, errors);
            var clientCertificate = new Lazy<X509Certificate>(() => SelectClientCertificate(browser, url));
            handler.SslOptions.LocalCertificateSelectionCallback = (sender, host, local, remote, issuers) =>
                clientCertificate.Value;
            return new HttpClient(handler);
        }

        private bool Verify(ProfileId profile, Uri url, X509Certificate certificate, SslPolicyErrors errors)
        {
            var request = new VerifyCertificate.Types.Request
            {
                Host = new Host { Value = url.Host },
                Certificate = new Certificate { DerEncodedValue = ByteString.CopyFrom(certificate.GetRawCertData()) }
            };
            AddError(request, errors, SslPolicyErrors.RemoteCertificateNameMismatch, CertVerificationStatus.CommonNameInvalid);
            AddError(request, errors, SslPolicyErrors.RemoteCertificateChainErrors, CertVerificationStatus.AuthorityInvalid);
            VerifyCertificate answer = streams.Call("rpc.net.CertificateVerifier", "OnVerifyCertificate",
                new VerifyCertificate { Target = profile, Request = request });
            switch (answer?.Response?.ValueCase)
            {
                case VerifyCertificate.Types.Response.ValueOneofCase.Valid:
                    return true;
                case VerifyCertificate.Types.Response.ValueOneofCase.Invalid:
                    return false;
                default:
                    return errors == SslPolicyErrors.None;
            }
        }

        private static void AddError(VerifyCertificate.Types.Request request, SslPolicyErrors errors, SslPolicyErrors error,
            CertVerificationStatus status)
        {
            if (errors.HasFlag(error))
            {
                request.VerificationError.Add(new CertVerificationError { StatusCode = status, ShortDescription = error.ToString() });
            }
        }

        /// <summary>
        /// The certificate (with its private key) the library chooses; the stand-in has no certificate store
        /// to offer, so only a certificate the library gives is used.
        /// </summary>
        private X509Certificate SelectClientCertificate(BrowserState browser, Uri url)
        {
            SelectClientCertificate answer = streams.Call("rpc.net.ClientCertificateChooser", "OnSelectClientCertificate",
                new SelectClientCertificate
                {
                    Target = browser.Id,
                    Request = new SelectClientCertificate.Types.Request
                    {
                        Title = "Select a certificate",
                        Message = $"Select a certificate to authenticate yourself to {url.Host}:{url.Port}",
                        HostPortPair = new HostPort { Host = new Host { Value = url.Host }, Port = url.Port }
                    }
                });
            ClientCertificate chosen = answer?.Response?.SelectClientCertificate;
            if (chosen == null)
            {
                return null;
            }

            X509Certificate2 certificate = X509CertificateLoader.LoadCertificate(chosen.Certificate.DerEncodedValue.ToByteArray());
            if (chosen.PrivateKey == null)
            {
                return certificate;
            }

            // Only an RSA private key is imported, so a chosen certificate with an EC key cannot
            // be used here, while Chromium also accepts client certificates with EC keys.
            RSA key = RSA.Create();
            key.ImportPkcs8PrivateKey(chosen.PrivateKey.DerEncodedValue.Span, out _);
            return certificate.CopyWithPrivateKey(key);
        }

        /// <summary>
        /// The body of a request that uploads data, or null.
        /// </summary>
        private static HttpContent Body(UploadData data)
        {
            switch (data?.DataCase)
            {
                case UploadData.DataOneofCase.ByteData:
                    return new ByteArrayContent(data.ByteData.Data.ToByteArray());
                case UploadData.DataOneofCase.TextData:
                    return new StringContent(data.TextData.Data);
                case UploadData.DataOneofCase.FormData:
                    return new FormUrlEncodedContent(data.FormData.Data.Select(pair => KeyValuePair.Create(pair.Key, pair.Value)));
                case UploadData.DataOneofCase.MultipartFormData:
                    var multipart = new MultipartFormDataContent();
                    foreach (MultipartFormDataPair pair in data.MultipartFormData.Data)
                    {
                        if (pair.ValueCase == MultipartFormDataPair.ValueOneofCase.FileValue)
                        {
                            File file = pair.FileValue;
                            multipart.Add(new ByteArrayContent(file.ValueCase == File.ValueOneofCase.FilePath
                                ? System.IO.File.ReadAllBytes(file.FilePath)
                                : file.Bytes.ToByteArray()), pair.Key, file.FileName);
                        }
                        else
                        {
                            multipart.Add(new StringContent(pair.StringValue), pair.Key);
                        }
                    }

                    return multipart;
                default:
                    return null;
            }
        }

        private string[] Authenticate(BrowserState browser, Uri url, string realm)
        {
            Authenticate answer = streams.Call("rpc.Profile", "OnAuthenticate", new Authenticate
            {
                Target = browser.Profile,
                Request = new Authenticate.Types.Request
                {
                    Url = url.AbsoluteUri, Scheme = "basic", Realm = realm, BrowserId = browser.Id,
                    HostPort = new HostPort { Host = new Host { Value = url.Host }, Port = url.Port }
                }
            });
            UserCredential credential = answer?.Response?.AuthenticateWith;
            return credential == null ? null : new[] { credential.UserName, credential.Password };
        }

        private List<HttpHeader> ReceiveHeaders(BrowserState browser, UrlRequest request, HttpResponseMessage response)
        {
            List<HttpHeader> headers = response.Headers.Concat(response.Content.Headers)
                .SelectMany(header => header.Value.Select(value => Header(header.Key, value))).ToList();
            ReceiveHeaders answer = streams.Call(Network, "OnHeadersReceived", new ReceiveHeaders
            {
                Target = browser.Profile,
                Request = new ReceiveHeaders.Types.Request
                {
                    UrlRequest = request, HttpHeader = { headers }, ResponseCode = (int) response.StatusCode,
                    ContentLength = response.Content.Headers.ContentLength ?? -1,
                    MimeType = new MimeType { Value = response.Content.Headers.ContentType?.MediaType ?? string.Empty },
                    Charset = response.Content.Headers.ContentType?.CharSet ?? string.Empty,
                    StatusText = new NetString { Utf8String = response.ReasonPhrase ?? string.Empty },
                    StatusLine = new NetString
                    {
                        Utf8String = $"HTTP/{response.Version} {(int) response.StatusCode} {response.ReasonPhrase}"
                    }
                }
            });
            return answer?.Response?.OverrideWith?.HttpHeader.ToList() ?? headers;
        }

        private bool CanGetCookies(ProfileId profile, Uri url)
        {
            CanGetCookies answer = streams.Call(Network, "OnCanGetCookies", new CanGetCookies
            {
                Target = profile, Request = new CanGetCookies.Types.Request { Url = url.AbsoluteUri, Cookies = cookies.List(profile, url) }
            });
            return answer?.Response?.Can ?? true;
        }

        private void SetCookie(ProfileId profile, Uri url, string header)
        {
            Cookie cookie = CookieStoreService.Parse(url, header);
            if (cookie == null)
            {
                return;
            }

            CanSetCookie answer = streams.Call(Network, "OnCanSetCookie", new CanSetCookie
            {
                Target = profile, Request = new CanSetCookie.Types.Request { Url = url.AbsoluteUri, Cookie = cookie }
            });
            if (answer?.Response?.Can ?? true)
            {
                cookies.Set(profile, cookie);
            }
        }

        /// <summary>
        /// The response the library writes to its job, once it completes or fails it; a job that ended is
        /// forgotten.
        /// </summary>
        private Pages.Content FromJob(BrowserState browser, UrlRequest request, UrlRequestJobId id)
        {
            Job job;
            lock (jobs)
            {
                job = jobs.GetValueOrDefault(id.Uuid);
            }

            bool ended = job != null && job.Done.Wait(JobTimeout);
            if (ended)
            {
                lock (jobs)
                {
                    jobs.Remove(id.Uuid);
                }
            }

            if (!ended || job.Failed)
            {
                return new Pages.Content(null, 0, NetError.Failed);
            }

            byte[] body = job.Data.ToArray();
            string mimeType = job.Options.HttpHeader
                .FirstOrDefault(h => h.Name.Equals("Content-Type", StringComparison.OrdinalIgnoreCase))?.Value.Utf8String;
            Push(browser, "WhenResponseStarted", new ResponseStarted
            {
                ProfileId = browser.Profile, UrlRequest = request, ResponseCode = job.Options.HttpStatus
            });
            Received(browser, request, mimeType, body);
            return new Pages.Content(Encoding.UTF8.GetString(body), job.Options.HttpStatus, NetError.Ok);
        }

        private void Received(BrowserState browser, UrlRequest request, string mimeType, byte[] body)
        {
            Push(browser, "WhenResponseBytesReceived", new ResponseBytesReceived
            {
                ProfileId = browser.Profile, UrlRequest = request, Data = ByteString.CopyFrom(body),
                MimeType = new MimeType { Value = mimeType ?? string.Empty }
            });
        }

        private IMessage CreateJob(UrlRequestJobOptions options)
        {
            var id = new UrlRequestJobId { Uuid = Guid.NewGuid().ToString() };
            lock (jobs)
            {
                jobs.Add(id.Uuid, new Job(options));
            }

            return id;
        }

        private IMessage Update(UrlRequestJobId id, Action<Job> update)
        {
            lock (jobs)
            {
                update(jobs[id.Uuid]);
            }

            return new Empty();
        }

        private void Push(BrowserState browser, string method, IMessage message) =>
            streams.Push(Network, method, browser.Profile, message);

        private static HttpHeader Header(string name, string value) =>
            new HttpHeader { Name = name, Value = new NetString { Utf8String = value } };

        private sealed class Job
        {
            public Job(UrlRequestJobOptions options) => Options = options;

            public UrlRequestJobOptions Options { get; }

            public MemoryStream Data { get; } = new MemoryStream();

            public ManualResetEventSlim Done { get; } = new ManualResetEventSlim();

            public bool Failed { get; set; }
        }
    }
}
