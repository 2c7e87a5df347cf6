/*
 * Stand-in for the host program's shared library, which loads this plug-in and is not part of it.
 * The host is a whole program that cannot be had here: these are plain, small working replacements of
 * just the members the plug-in calls (its page base, browser wrapper, log and result views, texts and
 * helpers). Its server calls are in HostServer.cs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Obsalin.Helper;
using Obsalin.Shared;
using Sunny.UI;
using WebView2.DevTools.Dom;
using HtmlElement = WebView2.DevTools.Dom.HtmlElement;

namespace Obsalin
{
    public interface IPlugin2
    {
        string Name();
        FrmTemplate PluginForm();
        Task Start();
        void Stop();
        void ResetCount();
    }

    public class Account
    {
        public string Code { get; set; }
        public string Id { get; set; }
    }

    /// <summary>The host's menu window, which holds the plug-ins' windows.</summary>
    public class FrmMenu : Form
    {
        public void BtnBackToMenu_Click(Account account, string page) => Activate();
    }

    /// <summary>The host's window around a plug-in's page: the page is shown docked inside it.</summary>
    public class FrmTemplate : Form
    {
        private readonly Form page;

        public FrmTemplate(Account account, object frmMenu, Form page)
        {
            this.page = page;
            Text = account.Code;
            Size = page.Size;
            page.TopLevel = false;
            page.FormBorderStyle = FormBorderStyle.None;
            page.Dock = DockStyle.Fill;
            Controls.Add(page);
            page.Show();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ((dynamic)page).TranslateForm();
        }
    }

    /// <summary>The host's base of a plug-in page.</summary>
    public class FrmWithCallBack : UIPage
    {
        private static readonly Random Rnd = new Random();
        private bool ready;
        protected readonly ListBox lstLog = new ListBox();
        protected int count;

        public PageResponse Response { get; } = new PageResponse(new Dictionary<string, string>());

        /// <summary>The user's lists, as the host keeps them.</summary>
        public List<NodeExHibLDc2> UserList => NodeExHibLDc.SetDataList(Shared.Services.DataProceedLists.Get().Result).ToList();

        public bool IsReady() => ready;

        /// <summary>Hands the scripts to the page; the stand-in browser has no script engine to run them.</summary>
        public Task RunScript(string[] scripts) => Task.CompletedTask;

        public string RndSleeping(int min, int max) => "await new Promise(r => setTimeout(r, " + Rnd.Next(min, max + 1) + "));";

        /// <summary>The page is set up: it is ready and its controls, disabled until then, are enabled.</summary>
        protected Task SetupForm()
        {
            ready = true;
            Enable(Controls);
            return Task.CompletedTask;
        }

        private static void Enable(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                c.Enabled = true;
                Enable(c.Controls);
            }
        }

        public Task SavePageCore(Guid sessionId, string pageId, string pageNavigation)
        {
            string folder = Path.Combine(App.PathSessions, "Pages", sessionId.ToString());
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, pageId + ".txt"), pageNavigation ?? "");
            return Task.CompletedTask;
        }
    }

    /// <summary>The host's English UI texts.</summary>
    public class CT : BaseConfig<CT>
    {
        public string Category { get; set; } = "Category";
        public string LimitResults { get; set; } = "Limit results";
        public string Data { get; set; } = "data";
        public string SaveToList { get; set; } = "Save to list";
        public string Options { get; set; } = "Options";
        public string IsDebug { get; set; } = "Debug";
        public string IsLoadImages { get; set; } = "Load images";
        public string Start { get; set; } = "Start";
        public string Continue { get; set; } = "Continue";
        public string ExportToExcel { get; set; } = "Export to Excel";
        public string OtherOptions { get; set; } = "Other options";
        public string Actions { get; set; } = "Actions";
        public string ClearCache { get; set; } = "Clear cache";
        public string Test { get; set; } = "Test";
        public string Process { get; set; } = "Process";
        public string Results { get; set; } = "Results";
        public string Logs { get; set; } = "Logs";
        public string Stop { get; set; } = "Stop";
        public string StopByUser { get; set; } = "Stopped by the user";
        public string NoResultStop { get; set; } = "No result found, stopped";
        public string SelectListBeforeStart { get; set; } = "Select a list before you start";
        public string Starting { get; set; } = "Starting";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only those with a phone";
        public string Interval { get; set; } = "Interval";
        public string GetList { get; set; } = "Get list";
        public string NextPage { get; set; } = "Next page";
        public string GetDetail { get; set; } = "Get detail";
        public string Seconds { get; set; } = "seconds";
        public string FilterBlockedUrls { get; set; } = "Blocked URLs";
        public string ResetDefault { get; set; } = "Reset to default";
        public string PhoneInitial { get; set; } = "phone initial";
    }

    public static class App
    {
        private static readonly Dictionary<string, string> Codes = new Dictionary<string, string>();

        public static string PathSessions { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Obsalin", "Sessions") + Path.DirectorySeparatorChar;

        public static List<Form> TranslateForms { get; } = new List<Form>();

        public static void Debug(string message, string source)
        {
            Directory.CreateDirectory(PathSessions);
            File.AppendAllText(Path.Combine(PathSessions, "debug.log"), DateTime.Now.ToString("s") + " " + source + " " + message + Environment.NewLine);
        }

        public static void IsiListKode(int toolId, int type, string key, string code) => Codes[toolId + "/" + key] = code;

        public static string ProsesCode(int toolId, string key) => Codes.TryGetValue(toolId + "/" + key, out string code) ? code : "";

        public static string EncryptRSA(this string text, string key)
        {
            using (var rsa = Rsa()) return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text ?? ""), true));
        }

        public static string DecryptRSA(this string text, string key)
        {
            using (var rsa = Rsa()) return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(text), true));
        }

        /// <summary>The key pair, made once and kept in the sessions folder.</summary>
        private static RSACryptoServiceProvider Rsa()
        {
            string file = Path.Combine(PathSessions, "rsa.xml");
            var rsa = new RSACryptoServiceProvider(2048);
            if (File.Exists(file))
            {
                rsa.FromXmlString(File.ReadAllText(file));
            }
            else
            {
                Directory.CreateDirectory(PathSessions);
                File.WriteAllText(file, rsa.ToXmlString(true));
            }
            return rsa;
        }
    }

    public static class StringHelper
    {
        public static bool IsNumber(string text) => int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out _);

        public static string Right(string text, int length) => text.Length <= length ? text : text.Substring(text.Length - length);

        public static string Left(string text, int length) => text.Length <= length ? text : text.Substring(0, Math.Max(length, 0));

        public static string GetBetween(string text, string start, string end)
        {
            int a = text.IndexOf(start, StringComparison.Ordinal);
            if (a < 0) return "";
            a += start.Length;
            int b = end == "" ? text.Length : text.IndexOf(end, a, StringComparison.Ordinal);
            return b < 0 ? "" : text.Substring(a, b - a);
        }
    }

    public class RandomGenerator
    {
        private static readonly Random Rnd = new Random();

        public int RandomNumber(int min, int max) => Rnd.Next(Math.Min(min, max), Math.Max(min, max) + 1);
    }

    public static class WebView2Helper
    {
        public static async Task<HtmlElement[]> FindElementsSafe(WebView2DevToolsContext driver, string selector, bool quiet) =>
            driver == null || string.IsNullOrEmpty(selector) ? new HtmlElement[0] : await driver.QuerySelectorAllAsync(selector);

        public static async Task<HtmlElement> FindElementSafe(this WebView2DevToolsContext driver, string selector, bool quiet) =>
            (await FindElementsSafe(driver, selector, quiet)).FirstOrDefault();

        public static async Task<bool> GetElementByXPath(this WebView2DevToolsContext driver, string xpath) =>
            (await FindElementsSafe(driver, xpath, true)).Length > 0;

        public static Task CookiesEnable(this WebView2DevToolsContext driver, bool enable)
        {
            driver.CookiesEnabled = enable;
            return Task.CompletedTask;
        }
    }

    public class LeadTarget
    {
        public LeadTarget(string extId, string name, string url, string toolCode, string keyword)
        {
            ExtId = extId;
            Name = name;
            Url = url;
            ToolCode = toolCode;
            Keyword = keyword;
        }

        public string ExtId { get; set; }
        public string Name { get; set; }
        public string Url { get; set; }
        public string ToolCode { get; set; }
        public string Keyword { get; set; }
    }

    public class Lead
    {
    }

    public class Log
    {
    }
}

namespace Obsalin.Helper
{
    /// <summary>A list in the save-to tree; a list is marked when it is checked.</summary>
    public class NodeExHibLDc2 : TreeNode
    {
        public int NodeData { get; set; }
        public string NodeUid { get; set; }
        public Color LevelColor => Checked ? Color.Aqua : Color.Empty;
    }

    public static class NodeExHibLDc
    {
        public static NodeExHibLDc2[] SetDataList(IEnumerable<Shared.Services.DataProceedLists> lists) =>
            (lists ?? Enumerable.Empty<Shared.Services.DataProceedLists>())
                .Select(l => new NodeExHibLDc2 { Name = l.ListId.ToString(), Text = l.Uid ?? l.ListId.ToString(), NodeData = l.ListId, NodeUid = l.Uid }).ToArray();

        public static void Add(this TreeNodeCollection nodes, IEnumerable<NodeExHibLDc2> items) => nodes.AddRange(items.ToArray());

        public static List<TreeNode> SetCheckedNodes(TreeNodeCollection nodes, int listId) =>
            Shared.Helpers.TreeviewHelper.Descendants(nodes).Where(n => (n as NodeExHibLDc2)?.NodeData == listId).ToList();
    }
}

namespace Obsalin.Shared.Helpers
{
    public static class TreeviewHelper
    {
        public static IEnumerable<TreeNode> Descendants(TreeNodeCollection nodes) =>
            nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Descendants(n.Nodes)));
    }
}

namespace Obsalin.Shared
{
    public enum Apk { A41 }

    public class ObsalinEventArgs : EventArgs
    {
    }

    public class ObsalinBrowserConfig
    {
        public bool IsDefaultImageDetection { get; set; }
        public string SessionFolder { get; set; }
        public string OpeningUrl { get; set; }
        public bool AutoInitBrowser { get; set; }
        public bool AutoInitDriver { get; set; }
        public bool AutoOpenDevTools { get; set; }
        public bool IsAllowImages { get; set; }
        public bool DeleteFolderBeforeStart { get; set; }
        public bool IsDebug { get; set; }
    }

    /// <summary>The responses a page caught, and the cookies the host hands out.</summary>
    public class PageResponse
    {
        private readonly IDictionary<string, string> responses;

        public PageResponse(IDictionary<string, string> responses)
        {
            this.responses = responses;
        }

        public ResponseCookies Cookies { get; } = new ResponseCookies();

        public List<string> GetAllResponseFile() => responses.Keys.ToList();

        public Task<bool> IsReady(string address) => Task.FromResult(address != null && responses.ContainsKey(address));
    }

    public class ResponseCookies : List<HttpCookie>
    {
        internal static readonly List<HttpCookie> Issued = new List<HttpCookie>();

        public new void Add(HttpCookie cookie)
        {
            base.Add(cookie);
            Issued.Add(cookie);
        }

        public void Add(IEnumerable<HttpCookie> cookies) => AddRange(cookies.ToList());
    }

    public static class UserApp
    {
        public static DirectoryInfo DataApps => new DirectoryInfo(Path.Combine(App.PathSessions, "Data"));

        public static string ListTemplate() => Shared.Services.HostStore.Read(s => s.Settings.TryGetValue("ListTemplate", out string ids) ? ids : "");
    }

    public static class Ext
    {
        /// <summary>The host's text table; this stand-in decodes nothing and answers with the id's own digits.</summary>
        public static string RetrieveText(this object id, params object[] args) => Convert.ToString(id, CultureInfo.InvariantCulture);

        public static IEnumerable<HttpCookie> GetGenXCookie(this string name) => ResponseCookies.Issued.Where(c => c.Name == name).ToList();

        public static string SubCharLeft(this string text, string separator)
        {
            int i = text.IndexOf(separator, StringComparison.Ordinal);
            return i < 0 ? text : text.Substring(0, i);
        }

        public static DateTime GetFileTimeStartDate(this string path) => File.GetCreationTime(path);

        public static void ForceFolderEmpty(string folder)
        {
            if (!Directory.Exists(folder)) return;
            foreach (string f in Directory.GetFiles(folder)) File.Delete(f);
            foreach (string d in Directory.GetDirectories(folder)) Directory.Delete(d, true);
        }

        public static List<string> FileSearchs(string folder, string pattern, int max) =>
            Directory.Exists(folder) ? Directory.GetFiles(folder, pattern, SearchOption.AllDirectories).Take(max).ToList() : new List<string>();
    }

    /// <summary>The host's browser: the stand-in WebView2 with its DevTools driver.</summary>
    public class AxBrowser
    {
        private Task init;
        private Regex[] filters = new Regex[0];
        private int navigations;

        public AxBrowser(ObsalinBrowserConfig cfg)
        {
            Cfg = cfg;
        }

        public ObsalinBrowserConfig Cfg { get; }
        public Microsoft.Web.WebView2.WinForms.WebView2 WebView { get; } = new Microsoft.Web.WebView2.WinForms.WebView2 { Dock = DockStyle.Fill };
        public WebView2DevToolsContext Driver { get; private set; }
        public PageResponse Response => new PageResponse(WebView.CoreWebView2.Profile.Responses);

        public event Action BrowserInitiated;
        public event Action BrowserReady;
        public event Action DriverInitiated;
        public event EventHandler<ObsalinEventArgs> ResponseFiltered;

        /// <summary>Starts the browser, then opens the configured page.</summary>
        public Task InitBrowser() => init ?? (init = InitCoreAsync());

        private async Task InitCoreAsync()
        {
            BrowserInitiated?.Invoke();
            await LoadAsync(Cfg.OpeningUrl);
            BrowserReady?.Invoke();
        }

        public async Task InitDriver(string port)
        {
            await InitBrowser();
            Driver = new WebView2DevToolsContext(WebView.CoreWebView2);
            DriverInitiated?.Invoke();
        }

        /// <summary>Addresses that match one of the patterns (* for any text) are blocked.</summary>
        public void InitFilterUrl(string[] urls, CoreWebView2WebResourceContext context) =>
            filters = urls.Where(u => u.Trim() != "").Select(u => new Regex("^" + Regex.Escape(u.Trim()).Replace("\\*", ".*") + "$", RegexOptions.IgnoreCase)).ToArray();

        public async Task NavigateAndWaitAsync(string address, int timeout)
        {
            await InitBrowser();
            await Task.WhenAny(LoadAsync(address), Task.Delay(timeout));
        }

        /// <summary>Loads an address; once the driver is there, it catches the response.</summary>
        private async Task LoadAsync(string address)
        {
            if (filters.Any(f => f.IsMatch(address ?? ""))) return;
            navigations++;
            await WebView.CoreWebView2.LoadAsync(address);
            WebView.Invalidate();
            if (Driver != null) ResponseFiltered?.Invoke(this, new ObsalinEventArgs());
        }

        public Task<string> GetSourceAsync() => Task.FromResult(WebView.CoreWebView2.DocumentSource);

        public Task<int> GetNavigationCountAsync() => Task.FromResult(navigations);

        public Task BaseIsDebug(string message, string source)
        {
            if (Cfg.IsDebug) App.Debug(message, source);
            return Task.CompletedTask;
        }

        /// <summary>No script engine to click with: the click is a look-up that finds nothing or the element.</summary>
        public async Task ClickAsync(string selector) => await Driver.FindElementSafe(selector, true);

        public async Task<bool> IsCaptcha() => (await GetSourceAsync()).IndexOf("captcha", StringComparison.OrdinalIgnoreCase) >= 0;

        public async Task ReloadWhenCaptcha()
        {
            if (await IsCaptcha()) await ReloadPageAsync();
        }

        public Task ReloadPageAsync() => LoadAsync(WebView.CoreWebView2.Address);

        /// <summary>Stays on the page it has and catches its response again.</summary>
        public Task StayActiveAndCatchResponseAsync() => ReloadPageAsync();

        public void DisposeBrowser()
        {
            Driver = null;
            WebView.Dispose();
        }
    }

    /// <summary>The host's log view: a list of log lines.</summary>
    public class AxLog : UserControl
    {
        private readonly ListBox lines = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public AxLog(AxBrowser browser)
        {
            Dock = DockStyle.Fill;
            Controls.Add(lines);
        }

        public void AddData(string toolName, string message, string category, bool addToDebug)
        {
            if (InvokeRequired && IsHandleCreated)
            {
                BeginInvoke(new Action(() => AddData(toolName, message, category, addToDebug)));
                return;
            }
            lines.Items.Add(DateTime.Now.ToString("HH:mm:ss") + " [" + category + "] " + message);
            if (addToDebug) App.Debug(message, toolName);
        }

        public void ClearData() => lines.Items.Clear();

        public void Translate()
        {
        }

        public void Stop()
        {
        }
    }

    /// <summary>The host's result view: the rows the session collected, kept in a file between runs.</summary>
    public class AxScrape : UserControl
    {
        private readonly ListView view = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
        private readonly string toolsName;
        private readonly dynamic session;
        private readonly AxLog log;

        public AxScrape(string toolsName, object frmMenu, AxBrowser browser, object session, AxLog log)
        {
            this.toolsName = toolsName;
            this.session = session;
            this.log = log;
            Dock = DockStyle.Fill;
            view.Columns.Add("Name", 250);
            view.Columns.Add("Address", 400);
            view.Columns.Add("Id", 120);
            view.DoubleClick += (s, e) =>
            {
                if (view.SelectedItems.Count > 0) OpenUrl?.Invoke(this, ((LeadTarget)view.SelectedItems[0].Tag).Url);
            };
            Controls.Add(view);
        }

        public event EventHandler<string> OpenUrl;

        public List<LeadTarget> Datas { get; } = new List<LeadTarget>();

        /// <summary>The session's folder of saved data: its key is the account, tool, category and target, joined by the text table's separator.</summary>
        public string FolderPageDoc
        {
            get
            {
                string separator = 1609436862.RetrieveText();
                string key = session.Code + separator + toolsName + separator + session.Category + separator + session.Target;
                return Path.Combine(UserApp.DataApps.FullName, key, 4051810.RetrieveText());
            }
        }

        private string ResultFile => Path.Combine(FolderPageDoc, 1609435553.RetrieveText());

        public int GetDataCount() => Datas.Count;

        public Task SetupResult()
        {
            Datas.Clear();
            if (File.Exists(ResultFile)) Datas.AddRange(JsonConvert.DeserializeObject<List<LeadTarget>>(File.ReadAllText(ResultFile)) ?? new List<LeadTarget>());
            ShowRows();
            return Task.CompletedTask;
        }

        /// <summary>Takes the session's new targets into the rows and writes them to the result file.</summary>
        public Task SaveResult()
        {
            foreach (LeadTarget target in (IEnumerable<LeadTarget>)session.Targets)
                if (!Datas.Any(d => d.ExtId == target.ExtId)) Datas.Add(target);
            Directory.CreateDirectory(FolderPageDoc);
            File.WriteAllText(ResultFile, JsonConvert.SerializeObject(Datas));
            ShowRows();
            return Task.CompletedTask;
        }

        public void ClearData()
        {
            Datas.Clear();
            ShowRows();
        }

        /// <summary>Writes the rows to a .csv file: the given path, or one under the sessions folder.</summary>
        public string ExportData(string path)
        {
            if (string.IsNullOrEmpty(path)) path = Path.Combine(App.PathSessions, "Exports", toolsName + DateTime.Now.ToString("yyyyMMddHHmmss") + ".csv");
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            var csv = new StringBuilder("Name,Address,Id\r\n");
            foreach (LeadTarget d in Datas) csv.Append(string.Join(",", new[] { d.Name, d.Url, d.ExtId }.Select(Csv))).Append("\r\n");
            File.WriteAllText(path, csv.ToString(), new UTF8Encoding(true));
            log?.AddData(toolsName, (Datas.Count == 0 ? "Nothing to export: " : "Exported: ") + path, "Info", false);
            return path;
        }

        private static string Csv(string value) => "\"" + (value ?? "").Replace("\"", "\"\"") + "\"";

        public Task<string> GetFileLink(string path) => Task.FromResult(new Uri(path).AbsoluteUri);

        public void Translate()
        {
        }

        public void Stop()
        {
        }

        private void ShowRows()
        {
            view.Items.Clear();
            foreach (LeadTarget d in Datas) view.Items.Add(new ListViewItem(new[] { d.Name, d.Url, d.ExtId }) { Tag = d });
        }
    }
}
