/*
 * Stand-in for Microsoft.Web.WebView2 (the Edge browser control). The real package needs the Windows-only
 * WebView2 runtime and throws at once under Mono, and a browser is a renderer that is not rebuilt here.
 * This plain stand-in keeps the address it was sent to and that page's source, fetched with HttpClient
 * when the address is reachable and empty otherwise; its profile holds the responses it fetched and the
 * cookies the pages set. No DOM or script engine.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2WebResourceContext { All, Document, Image, Script, XmlHttpRequest, Fetch }

    public class CoreWebView2Cookie
    {
        public string Name { get; internal set; }
        public string Value { get; internal set; }
        public string Domain { get; internal set; }
    }

    public class CoreWebView2Environment
    {
        public string BrowserVersionString => "stand-in " + typeof(CoreWebView2Environment).Assembly.GetName().Version;
    }

    public class CoreWebView2Profile
    {
        internal CookieContainer Cookies = new CookieContainer();
        internal readonly HashSet<Uri> Hosts = new HashSet<Uri>();
        internal readonly Dictionary<string, string> Responses = new Dictionary<string, string>();

        /// <summary>Empties the responses kept, and the cookies too when asked; answers the cookies there were.</summary>
        public Task<List<CoreWebView2Cookie>> ClearResponseBrowsingDataAsync(bool includeCookies = false)
        {
            var cookies = AllCookies();
            Responses.Clear();
            if (includeCookies) Cookies = new CookieContainer();
            return Task.FromResult(cookies);
        }

        public Task ClearBrowsingDataAsync()
        {
            Responses.Clear();
            Cookies = new CookieContainer();
            return Task.CompletedTask;
        }

        internal List<CoreWebView2Cookie> AllCookies() =>
            Hosts.SelectMany(uri => Cookies.GetCookies(uri).Cast<Cookie>()).GroupBy(c => c.Domain + c.Name)
                .Select(g => new CoreWebView2Cookie { Name = g.First().Name, Value = g.First().Value, Domain = g.First().Domain }).ToList();
    }

    public class CoreWebView2
    {
        private static readonly HttpClient Http = new HttpClient(new HttpClientHandler { UseCookies = false }) { Timeout = TimeSpan.FromSeconds(20) };

        public CoreWebView2Profile Profile { get; } = new CoreWebView2Profile();
        public CoreWebView2Environment Environment { get; } = new CoreWebView2Environment();
        public string Address { get; private set; } = "";
        public string DocumentSource { get; private set; } = "";

        public Task<string> CallDevToolsProtocolMethodAsync(string methodName, string parametersAsJson) => Task.FromResult("{}");

        /// <summary>Goes to the address and keeps its source: fetched when reachable, empty otherwise.</summary>
        public async Task<string> LoadAsync(string address)
        {
            Address = address ?? "";
            DocumentSource = "";
            if (Uri.TryCreate(Address, UriKind.Absolute, out Uri uri) && (uri.Scheme == "http" || uri.Scheme == "https"))
            {
                try
                {
                    var request = new HttpRequestMessage(HttpMethod.Get, uri);
                    string cookie = Profile.Cookies.GetCookieHeader(uri);
                    if (cookie != "") request.Headers.Add("Cookie", cookie);
                    using (var response = await Http.SendAsync(request).ConfigureAwait(false))
                    {
                        if (response.Headers.TryGetValues("Set-Cookie", out var setCookies))
                            foreach (string setCookie in setCookies)
                            {
                                Profile.Cookies.SetCookies(uri, setCookie);
                                Profile.Hosts.Add(new Uri(uri.GetLeftPart(UriPartial.Authority)));
                            }
                        DocumentSource = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    }
                }
                catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException)
                {
                }
                Profile.Responses[Address] = DocumentSource;
            }
            return DocumentSource;
        }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : Control
    {
        public WebView2()
        {
            BackColor = Color.White;
        }

        public CoreWebView2 CoreWebView2 { get; } = new CoreWebView2();

        public Uri Source
        {
            get => Uri.TryCreate(CoreWebView2.Address, UriKind.Absolute, out Uri uri) ? uri : null;
            set => _ = CoreWebView2.LoadAsync(value?.ToString()).ContinueWith(t => Invalidate());
        }

        public void Stop()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, CoreWebView2.Address, Font, new Point(4, 4), Color.Gray);
        }
    }
}
