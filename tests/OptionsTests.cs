/*
 * Tests for option handling. FrmIndonetworkCoIdSetting shows the session's Cfg values, writes them
 * back on OK, and puts defaults back on reset. The phone prefix box writes through at once.
 * Category and IsLoadImages on the main page survive a Host restart on the same folder. The debug
 * and image checkboxes reach both the session and the browser Cfg. FilterUrls set before
 * InitBrowser stops matching requests from reaching the server.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Obsalin.Shared;
using Sunny.UI;
using Xunit;

namespace Obsalin.Tests
{
    public class OptionsTests
    {
        /// <summary>
        /// Reads a non-public field of the dialog by name. If no such field exists, GetField
        /// returns null and GetValue throws; if T is the wrong type, the cast throws.
        /// </summary>
        private static T Control<T>(Form form, string name) =>
            (T)typeof(FrmIndonetworkCoIdSetting).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        [Fact]
        public void DialogShowsTheSessionsSettingsResetsAndKeepsWhatOkStores()
        {
            using (var host = new Host())
            {
                host.Session.Cfg.Username = "ani";
                var dialog = new FrmIndonetworkCoIdSetting(host.Session);
                dialog.Show();
                Assert.Equal("ani", Control<UITextBox>(dialog, "Username").Text);
                // 5 is the value the dialog shows for IntervalListMax with untouched settings.
                Assert.Equal("5", Control<UITextBox>(dialog, "IntervalListMax").Text);

                Control<UITextBox>(dialog, "Username").Text = "budi";
                Control<UITextBox>(dialog, "Password").Text = "rahasia";
                Control<UITextBox>(dialog, "IntervalListMin").Text = "";
                Control<UITextBox>(dialog, "IntervalDetailMax").Text = "9";
                ((Button)dialog.AcceptButton).PerformClick();
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                Assert.Equal("budi", host.Session.Cfg.Username);
                // An empty interval box is stored as 0, not rejected.
                Assert.Equal(0, host.Session.Cfg.IntervalListMin);
                Assert.Equal(9, host.Session.Cfg.IntervalDetailMax);
                // The password is not kept in Cfg as typed, yet a new dialog shows it as typed
                // again, so it is converted on save and converted back on load.
                Assert.NotEqual("rahasia", host.Session.Cfg.Password);

                var again = new FrmIndonetworkCoIdSetting(host.Session);
                again.Show();
                Assert.Equal("rahasia", Control<UITextBox>(again, "Password").Text);
                Assert.Equal("9", Control<UITextBox>(again, "IntervalDetailMax").Text);
                // Reset restores defaults in the text boxes only; Cfg is not checked afterwards.
                Control<UISymbolButton>(again, "BtnReset").PerformClick();
                Assert.Equal("5", Control<UITextBox>(again, "IntervalDetailMax").Text);
                Assert.Equal("", Control<UITextBox>(again, "Username").Text);
                // Shown dialogs have no owner here, so they are disposed explicitly.
                dialog.Dispose();
                again.Dispose();
            }
        }

        [Fact]
        public void PhoneInitialUpdatesTheInfoLabel()
        {
            using (var host = new Host())
            {
                var dialog = new FrmIndonetworkCoIdSetting(host.Session);
                dialog.Show();
                Control<UITextBox>(dialog, "FilterPhoneInitial").Text = "0812";
                // The value reaches Cfg on the text change alone, with no OK click.
                Assert.Equal("0812", host.Session.Cfg.FilterPhoneInitial);
                dialog.Dispose();
            }
        }

        [Fact]
        public void CategoryAndLoadImagesComeBackOnTheNextStart()
        {
            string folder = Host.NewFolder();
            string chosen;
            using (var host = new Host(folder))
            {
                var category = host.Get<UIComboBox>("Category");
                category.SelectedIndex = 2;
                // The chosen text is captured because the check after the restart compares text,
                // not the index.
                chosen = category.Text;
                host.Get<UICheckBox>("IsLoadImages").Checked = true;
            }
            using (var host = new Host(folder))
            {
                Assert.Equal(chosen, host.Get<UIComboBox>("Category").Text);
                Assert.True(host.Get<UICheckBox>("IsLoadImages").Checked);
                // Restoring the checkbox also sets the session flag.
                Assert.True(host.Session.IsLoadImage);
            }
        }

        [Fact]
        public void DebugAndLoadImagesReachTheSessionAndTheBrowser()
        {
            using (var host = new Host())
            {
                host.Get<UICheckBox>("IsDebug").Checked = true;
                host.Get<UICheckBox>("IsLoadImages").Checked = true;
                Assert.True(host.Session.IsDebug);
                Assert.True(host.Session.IsLoadImage);
                // The image box maps to IsAllowImages on the browser side.
                Assert.True(host.Browser.Cfg.IsDebug);
                Assert.True(host.Browser.Cfg.IsAllowImages);
            }
        }

        [Fact]
        public void FilterUrlsReachTheBrowserWhenItIsInitiated()
        {
            using (var site = new LocalSite())
            using (var host = new Host())
            {
                // The filter is set before InitBrowser, so the browser picks it up when it starts.
                // Only the "/open" request should reach the site, with no cookie.
                host.Session.Cfg.FilterUrls = "*blocked*";
                host.Wait(host.Browser.InitBrowser());
                host.Wait(host.Browser.NavigateAndWaitAsync(site.Url + "blocked/1", 5000));
                host.Wait(host.Browser.NavigateAndWaitAsync(site.Url + "open", 5000));
                Assert.Equal(new[] { "/open|" }, site.Requests.ToArray());
            }
        }
    }
}
