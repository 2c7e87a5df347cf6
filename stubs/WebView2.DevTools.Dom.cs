/*
 * Stand-in for WebView2.DevTools.Dom (a DevTools-protocol DOM library for WebView2), which no registry
 * serves here. Look-ups answer from the stand-in browser's page, parsed with AngleSharp: CSS selectors
 * find their elements; XPath and script evaluation, which need a script engine, find nothing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;
using Microsoft.Web.WebView2.Core;

namespace WebView2.DevTools.Dom
{
    public class WebView2DevToolsContext
    {
        private readonly CoreWebView2 core;

        public WebView2DevToolsContext(CoreWebView2 core)
        {
            this.core = core;
        }

        public DevToolsProfiler Profiler { get; } = new DevToolsProfiler();
        public DevToolsPage Page { get; } = new DevToolsPage();
        public DevToolsCookies Cookies => new DevToolsCookies(core.Profile);
        public bool CookiesEnabled { get; set; } = true;

        public Task<HtmlElement[]> QuerySelectorAllAsync(string selector)
        {
            try
            {
                var document = new HtmlParser().ParseDocument(core.DocumentSource ?? "");
                return Task.FromResult(document.QuerySelectorAll(selector).Select(e => new HtmlElement(e)).ToArray());
            }
            catch (DomException)
            {
                return Task.FromResult(new HtmlElement[0]);
            }
        }

        public Task DisposeAsync() => Task.CompletedTask;
    }

    public class DevToolsProfiler
    {
        public Task StartAsync() => Task.CompletedTask;
    }

    public class DevToolsPage
    {
        /// <summary>
        /// The script is dropped here, whereas the DevTools method of this name registers it to run
        /// in every new document before that page's own scripts.
        /// </summary>
        public Task AddScriptToEvaluateOnNewDocumentAsync(object script) => Task.CompletedTask;
    }

    public class DevToolsCookies
    {
        private readonly CoreWebView2Profile profile;

        internal DevToolsCookies(CoreWebView2Profile profile)
        {
            this.profile = profile;
        }

        public void DeleteAll() => profile.ClearResponseBrowsingDataAsync(true);
    }

    public class HtmlElement
    {
        private readonly IElement element;

        internal HtmlElement(IElement element)
        {
            this.element = element;
        }

        /// <summary>
        /// This returns DOM textContent, which includes script and hidden text, unlike a browser's
        /// innerText, which follows the rendered layout.
        /// </summary>
        public Task<string> GetInnerTextAsync() => Task.FromResult(element.TextContent);

        public Task<string> GetAttributeAsync(string name) => Task.FromResult(element.GetAttribute(name));

        public Task<HtmlElement[]> XPathAsync(string expression) => Task.FromResult(new HtmlElement[0]);

        public Task EvaluateFunctionAsync(string script, params object[] args) => Task.CompletedTask;

        public Task<T> EvaluateFunctionAsync<T>(string script, params object[] args) => Task.FromResult(default(T));
    }
}
