/*
 * xUnit tests that drive the main page through Host to check the list and export features. A Host
 * disposed and then reopened on the same folder stands in for a restart: the first instance writes
 * and the second reads back. The tests cover storing the checked nodes of the SaveToList tree,
 * reloading them with BtnRefreshList, exporting saved rows to a CSV file under the folder's
 * Exports directory, clearing the browser cookies, and the AxScrape OpenUrl handler sending the
 * browser to a row's address.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Obsalin.Helper;
using Obsalin.Shared;
using Obsalin.Shared.Services;
using Sunny.UI;
using Xunit;

namespace Obsalin.Tests
{
    public class ListsTests
    {
        /// <summary>
        /// Takes only the top-level nodes of the SaveToList tree, because TreeNodeCollection is not
        /// recursive.
        /// </summary>
        private static TreeNode[] Nodes(Host host) => host.Get<UIComboTreeView>("SaveToList").Nodes.Cast<TreeNode>().ToArray();

        [Fact]
        public void AddListStoresTheMarkedListsAndRefreshShowsThemAfterARestart()
        {
            string folder = Host.NewFolder();
            using (var host = new Host(folder))
            {
                // Lists 5 and 8 become nodes named "5" and "8". Unchecking "8" leaves only 5
                // marked, so the store must hold exactly [5].
                host.Session.ResultItemList2.AddRange(new[] { 5, 8 });
                host.Wait((Task)host.Call("SetDataList", false));
                Nodes(host).Single(n => n.Name == "8").Checked = false;
                host.Click("BtnAddList");
                Assert.Equal(new[] { 5 }, DataProceedLists.Get().Result.Select(l => l.ListId));
            }
            using (var host = new Host(folder))
            {
                // The reopened page starts with an empty tree. Nodes appear only after
                // BtnRefreshList, and they arrive asynchronously, so the test polls with Until.
                Assert.Empty(Nodes(host));
                host.Click("BtnRefreshList");
                Host.Until(() => Nodes(host).Length == 1);
                Assert.True(Nodes(host)[0].Checked);
                Assert.Equal(5, ((NodeExHibLDc2)Nodes(host)[0]).NodeData);
            }
        }

        [Fact]
        public void AddListWithNoListMarkedStoresNothing()
        {
            using (var host = new Host())
            {
                host.Click("BtnAddList");
                // With nothing marked, nothing is stored and the start button stays enabled.
                Assert.Empty(DataProceedLists.Get().Result);
                Assert.True(host.Get<UIButton>("BtnProses").Enabled);
            }
        }

        [Fact]
        public void ExportWritesTheSavedRowsToACsvFileAfterARestart()
        {
            string folder = Host.NewFolder();
            using (var host = new Host(folder))
            {
                // The embedded quotes test CSV escaping: each field is wrapped in quotes and inner
                // quotes are doubled. Row 1 shows the column order as name, URL, id.
                host.Session.Targets.Add(new LeadTarget("11", "Toko \"Satu\"", "http://127.0.0.1/11", "", ""));
                host.Session.Targets.Add(new LeadTarget("12", "Toko Dua", "http://127.0.0.1/12", "", ""));
                host.Wait(host.Result.SaveResult());
            }
            using (var host = new Host(folder))
            {
                // The export button is shown only when saved rows exist. The next test sees it
                // hidden on an empty folder.
                Assert.True(host.Get<UIButton>("BtnExportToExcel").Visible);
                host.Click("BtnExportToExcel");
                string[] lines = File.ReadAllLines(Directory.GetFiles(Path.Combine(folder, "Exports"))[0]);
                // One header line plus the two saved rows.
                Assert.Equal(3, lines.Length);
                Assert.Equal("\"Toko \"\"Satu\"\"\",\"http://127.0.0.1/11\",\"11\"", lines[1]);
            }
        }

        [Fact]
        public void ExportWithNoRowsWritesJustTheHeader()
        {
            string folder = Host.NewFolder();
            using (var host = new Host(folder))
            {
                Assert.False(host.Get<UIButton>("BtnExportToExcel").Visible);
                host.Click("BtnExportToExcel");
                // Even with no rows, an export file is written, holding only the header line.
                Assert.Single(File.ReadAllLines(Directory.GetFiles(Path.Combine(folder, "Exports"))[0]));
            }
        }

        [Fact]
        public void ClearCacheEmptiesTheCookiesSoTheNextLoadHasNone()
        {
            using (var site = new LocalSite())
            using (var host = new Host())
            {
                host.Wait(host.Browser.NavigateAndWaitAsync(site.Url, 5000));
                host.Wait(host.Browser.NavigateAndWaitAsync(site.Url, 5000));
                host.Click("MnClearCache");
                host.Wait(host.Browser.NavigateAndWaitAsync(site.Url, 5000));
                // Each entry is "path|cookie". The first load sends no cookie, the second sends
                // the visit=1 cookie set by the first reply, and after MnClearCache the third
                // sends none again.
                Assert.Equal(new[] { "/|", "/|visit=1", "/|" }, site.Requests);
            }
        }

        [Fact]
        public void OpeningAResultRowSendsTheBrowserToItsAddress()
        {
            using (var site = new LocalSite())
            using (var host = new Host())
            {
                // OpenUrl is a non-public instance field of AxScrape that holds an
                // EventHandler<string>. The test invokes it directly, with a URL as the event
                // argument.
                var openUrl = (EventHandler<string>)typeof(AxScrape).GetField("OpenUrl", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(host.Result);
                openUrl(host.Result, site.Url + "p/1");
                Host.Until(() => site.Requests.Count == 1);
                Assert.Equal("/p/1|", site.Requests[0]);
            }
        }
    }
}
