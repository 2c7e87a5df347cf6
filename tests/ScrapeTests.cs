/*
 * Tests for a scrape run started from BtnProses. The first click starts processing, replaces the
 * opening browser, and logs the limit. The run stops on its own, logging NoResultStop. A click on
 * a stopped page starts again with a new AppSession, while a click during a run stops it, saves
 * the result to a page file and uploads it. Other tests cover BtnContinue reloading the current
 * page, parsing of the typed limit including "All" and the Enter key, and the save timers that run
 * only while scraping.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obsalin.Shared;
using Sunny.UI;
using Xunit;

namespace Obsalin.Tests
{
    public class ScrapeTests
    {
        /// <summary>
        /// Both conditions must hold: the localized no-result stop text ends a log line, and the
        /// session is no longer processing.
        /// </summary>
        private static bool Stopped(Host host) => host.LogLines.Any(l => l.EndsWith(CT.Current.NoResultStop)) && !host.Session.IsProcessing;

        [Fact]
        public void StartRunsTheListStepStopsWithNoResultAndStartsAgain()
        {
            using (var host = new Host())
            {
                host.Get<UITextBox>("LimitResults").Text = "4";
                AxBrowser opening = host.Browser;
                host.Click("BtnProses");
                // Starting disposes the opening browser's WebView and leaves exactly one control
                // in the left panel.
                Assert.True(opening.WebView.IsDisposed);
                Assert.Single(host.Get<UISplitContainer>("MainContainer").Panel1.Controls);
                Assert.True(host.Session.IsProcessing);
                // The typed limit of 4 ends one of the log lines.
                Assert.Contains(host.LogLines, l => l.EndsWith(" 4"));
                Host.Until(() => Stopped(host));
                AppSession first = host.Session;

                host.Click("BtnProses");
                // A restart replaces the session object rather than reusing the stopped one.
                Assert.NotSame(first, host.Session);
                Assert.True(host.Session.IsProcessing);
                Host.Until(() => Stopped(host));
            }
        }

        [Fact]
        public void StartWithAllAsTheLimitRunsWithNoLimit()
        {
            using (var host = new Host())
            {
                host.Get<UIComboTreeView>("SaveToList").Text = "Leads";
                host.Get<UITextBox>("LimitResults").Text = "All";
                // Calls the click handler directly with the page as sender. The returned task is
                // not awaited, and the checks that follow see the state right after the call.
                host.Call("BtnProses_ClickAsync", host.Page, EventArgs.Empty);
                Assert.DoesNotContain(host.LogLines, l => l.Contains("CurrentStateMenu"));
                // "All" gives a TargetLimit of 0, meaning no limit.
                Assert.Equal(0, host.Session.TargetLimit);
                Assert.True(host.Session.IsProcessing);
                Host.Until(() => Stopped(host));
                AppSession first = host.Session;

                host.Get<UITextBox>("LimitResults").Text = "All";
                host.Click("BtnProses");
                Assert.NotSame(first, host.Session);
                Assert.Equal(0, host.Session.TargetLimit);
                Host.Until(() => Stopped(host));
            }
        }

        [Fact]
        public void StopDuringARunSavesTheResultAndUploadsIt()
        {
            using (var host = new Host())
            {
                host.Click("BtnProses");
                // The target is added to the live session, so the stop below has one row to save.
                host.Session.Targets.Add(new LeadTarget("a1", "Toko A", "http://127.0.0.1/a1", "", ""));
                // A second click while processing stops the run: it logs StopByUser, holds one
                // row, writes one file to FolderPageDoc, and uploads one entry to "Sent".
                host.Click("BtnProses");
                Assert.False(host.Session.IsProcessing);
                Assert.Contains(host.LogLines, l => l.EndsWith(CT.Current.StopByUser));
                Assert.Equal(1, host.Result.GetDataCount());
                Assert.Single(Directory.GetFiles(host.Result.FolderPageDoc));
                // The ?. covers the time before any "Sent" entry exists.
                Host.Until(() => host.Store["Sent"]?.Count() == 1);
            }
        }

        [Fact]
        public void ContinueStaysOnThePageAndCatchesItsResponse()
        {
            using (var site = new LocalSite())
            using (var host = new Host())
            {
                int caught = 0;
                // The driver is set up before subscribing to the event, so both responses, the
                // first load and the Continue reload, are counted.
                host.Wait(host.Browser.InitDriver(""));
                host.Browser.ResponseFiltered += (s, e) => caught++;
                host.Wait(host.Browser.NavigateAndWaitAsync(site.Url + "list", 5000));
                host.Click("BtnContinue");
                Host.Until(() => caught == 2);
                Assert.Equal(site.Url + "list", host.Browser.WebView.CoreWebView2.Address);
                // Both requests hit "/list", so Continue reloaded the same address and did not
                // move on.
                Assert.Equal(new[] { "/list", "/list" }, site.Requests.Select(r => r.Split('|')[0]));
            }
        }

        [Fact]
        public void TypedLimitBecomesTheTargetLimitAndEnterStarts()
        {
            using (var host = new Host())
            {
                var limit = host.Get<UITextBox>("LimitResults");
                limit.Text = "12";
                Assert.Equal(12, host.Session.TargetLimit);
                limit.Text = "dua";
                // Non-numeric text leaves the last valid limit in place.
                Assert.Equal(12, host.Session.TargetLimit);
                limit.Text = "3";
                // Calls the KeyDown handler directly with Return, which starts a run using the
                // limit typed just before.
                host.Call("LimitResults_KeyDown", limit, new KeyEventArgs(Keys.Return));
                Assert.True(host.Session.IsProcessing);
                Assert.Equal(3, host.Session.TargetLimit);
                Host.Until(() => Stopped(host));
            }
        }

        [Fact]
        public void TheTimersSaveAndUploadWhileScrapingAndStopWithIt()
        {
            using (var host = new Host())
            {
                // The timer is read from the page by field name. It is enabled only while a run is
                // going and is off again once the run stops.
                var toDb = host.Get<System.Timers.Timer>("timerSaveToDb");
                host.Click("BtnProses");
                Assert.True(toDb.Enabled);
                Assert.True(host.Get<System.Timers.Timer>("timerSaveSetting").Enabled);
                // While the run lasts, the save timer writes one "Sessions" entry to the store.
                Host.Until(() => host.Store["Sessions"]?.Count() == 1);
                Host.Until(() => Stopped(host));
                Assert.False(toDb.Enabled);
            }
        }
    }
}
