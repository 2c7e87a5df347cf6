/*
 * Checks the plug-in's lifecycle through Host: its name, Start and Stop, opening against a seeded
 * store, an opening that fails on a malformed store, and retranslation of the page's texts. Most
 * tests let the using block dispose the host. The Start test and the failed-opening test clean up
 * by hand because of what they leave behind.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Obsalin.Shared;
using Sunny.UI;
using Xunit;

namespace Obsalin.Tests
{
    public class LifecycleTests
    {
        [Fact]
        public void NameJoinsTheAccountCodeAndIdAroundOneSeparator()
        {
            using (var host = new Host(code: "acc9", id: "42"))
            {
                string name = host.Plugin.Name();
                Assert.StartsWith("acc9", name);
                Assert.EndsWith("42", name);
                // For code "acc9" and id "42", 4 + 2 + 1 = 7, so exactly one character can sit
                // between the code and the id.
                Assert.Equal("acc9".Length + "42".Length + 1, name.Length);
            }
        }

        [Fact]
        public void StartWithNoPendingWorkOnlySetsTheTitleAndStopClosesThePage()
        {
            var host = new Host();
            string title = host.Page.Text;
            host.Wait(host.Plugin.Start());
            Assert.NotEqual(title, host.Page.Text);
            Assert.False(host.Session.IsProcessing);
            // Three is set first so that ResetCount has a nonzero count to clear.
            host.Page.CountNewMessage = 3;
            host.Plugin.ResetCount();
            Assert.Equal(0, host.Page.CountNewMessage);
            host.Plugin.Stop();
            Assert.True(host.Page.IsDisposed);
            // The host is not disposed, since that would call Stop a second time. Only the menu
            // window is closed.
            host.Menu.Close();
        }

        [Fact]
        public void OpeningFillsTheCategoriesShowsTheViewsAndLogsTheOpening()
        {
            string folder = Host.NewFolder();
            Directory.CreateDirectory(folder);
            // The store is seeded with a single category value, which the test then expects among
            // the Category combo's items.
            File.WriteAllText(Path.Combine(folder, "host.json"), "{\"Categories\":{\"982\":[{\"Value\":\"Boats\"}]}}");
            using (var host = new Host(folder))
            {
                Assert.Contains("Boats", host.Get<UIComboBox>("Category").Items.Cast<string>());
                Assert.IsType<AxLog>(host.Get<TabPage>("TabLogs").Controls[0]);
                Assert.IsType<AxScrape>(host.Get<TabPage>("TabResult").Controls[0]);
                // One log line and one Activities entry record the single opening.
                Assert.Single(host.Get<ListBox>("lstLog").Items);
                Assert.True(host.Get<UIButton>("BtnProses").Enabled);
                Assert.Single(host.Store["Activities"]);
            }
        }

        [Fact]
        public void AFailedOpeningIsKeptInTheOpeningLog()
        {
            string folder = Host.NewFolder();
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "host.json"), "{");
            App.PathSessions = folder + Path.DirectorySeparatorChar;
            // The page is built directly rather than through Host. Host's constructor waits for
            // IsReady and would fail on its timeout.
            FrmCyteNex page = new AppPlugin(new Account { Code = "t1", Id = "7" }, new FrmMenu()).FrmPlugin;
            var lstLog = (ListBox)typeof(FrmWithCallBack).GetField("lstLog", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
            Assert.False(page.IsReady());
            Assert.Single(lstLog.Items);
            page.Dispose();
        }

        [Fact]
        public void TranslateFormTakesTheHostsTexts()
        {
            using (var host = new Host())
            {
                // Both texts are restored right after TranslateForm and before the asserts, so a
                // failing assert leaves no changed value behind for later tests.
                string start = CT.Current.Start, logs = CT.Current.Logs;
                CT.Current.Start = "Mulai";
                CT.Current.Logs = "Catatan";
                host.Page.TranslateForm();
                CT.Current.Start = start;
                CT.Current.Logs = logs;
                Assert.Equal("Mulai", host.Get<UIButton>("BtnProses").Text);
                Assert.Equal("Catatan", host.Get<TabPage>("TabLogs").Text);
            }
        }
    }
}
