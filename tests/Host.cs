/*
 * Drives the plug-in in a test process as its host program would. The constructor points the
 * static session folder at a fresh temporary folder, builds the plug-in, docks its form inside a
 * menu window and pumps messages until the page reports ready. Until is the shared wait loop: both
 * the constructor and Wait poll through it while the message queue is drained. Get, Set, Call and
 * Click reach private members of the page by reflection, and Store rereads the host's JSON file.
 * Tests run one at a time because every host rewrites the same static App.PathSessions.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Obsalin;
using Obsalin.Shared;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obsalin.Tests
{
    /// <summary>Plays the host program: loads the plug-in into a menu window and pumps its messages.</summary>
    internal sealed class Host : IDisposable
    {
        public readonly AppPlugin Plugin;
        public readonly FrmMenu Menu = new FrmMenu();

        public Host(string folder = null, string code = "t1", string id = "7")
        {
            // The trailing separator is required because Store appends "host.json" directly to
            // this path. A new GUID folder per host keeps one test's store out of the next.
            App.PathSessions = (folder ?? NewFolder()) + Path.DirectorySeparatorChar;
            // With this context installed, continuations of the plug-in's awaits are posted back
            // to this thread's message queue, which Until drains through DoEvents.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Plugin = new AppPlugin(new Account { Code = code, Id = id }, Menu);
            FrmTemplate window = Plugin.PluginForm();
            // A form can be added to another control's Controls only after TopLevel is false.
            // Windows Forms throws otherwise.
            window.TopLevel = false;
            window.Dock = DockStyle.Fill;
            Menu.Controls.Add(window);
            window.Show();
            Menu.Show();
            Until(() => Page.IsReady());
        }

        public FrmCyteNex Page => Plugin.FrmPlugin;

        public static string NewFolder() => Path.Combine(Path.GetTempPath(), "obsalin-tests", Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Polls every 10 ms and pumps messages between polls, for up to ms milliseconds (20 s by
        /// default). The final assert checks the condition once more, so a condition that turns
        /// true right at the deadline still passes.
        /// </summary>
        public static void Until(Func<bool> condition, int ms = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(condition(), "timed out");
        }

        public AppSession Session => Get<AppSession>("Session");

        public AxBrowser Browser => Get<AxBrowser>("Browser");

        public AxScrape Result => Get<AxScrape>("Result");

        public string[] LogLines => ((ListBox)Get<AxLog>("Log").Controls[0]).Items.Cast<string>().ToArray();

        /// <summary>The host's store; read again while the page's timer is writing it.</summary>
        public JObject Store
        {
            get
            {
                // A read that catches the file half-written fails to parse. It then waits 10 ms
                // and tries again until a read parses.
                try { return JObject.Parse(File.ReadAllText(App.PathSessions + "host.json")); }
                catch (Newtonsoft.Json.JsonReaderException) { Thread.Sleep(10); return Store; }
            }
        }

        public void Wait(Task task) => Until(() => task.IsCompleted);

        public T Get<T>(string name) => (T)Field(name).GetValue(Page);

        public void Set(string name, object value) => Field(name).SetValue(Page, value);

        public object Call(string name, params object[] args) =>
            typeof(FrmCyteNex).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Page, args);

        /// <summary>
        /// The handler is found by the naming pattern and called with the page as sender, so
        /// "BtnProses" calls BtnProses_Click.
        /// </summary>
        public void Click(string button) => Call(button + "_Click", Page, EventArgs.Empty);

        /// <summary>
        /// The base type is searched separately because Type.GetField does not return private
        /// fields declared on a base class.
        /// </summary>
        private static FieldInfo Field(string name) =>
            typeof(FrmCyteNex).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            ?? typeof(FrmWithCallBack).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

        public void Dispose()
        {
            // The plug-in is stopped before its menu window is closed and disposed.
            Plugin.Stop();
            Menu.Close();
            Menu.Dispose();
        }
    }
}
