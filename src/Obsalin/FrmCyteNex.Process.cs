/*
 * Starts a scrape run from the process button. It checks that a save list is chosen, copies the
 * form's settings into Session, and clears earlier logs, results and targets. It then locks the
 * scrape controls, resets paging, counters and processing flags, turns on the save timers, saves
 * the session and awaits the browser driver's start. currentStateMenu marks how far the setup got,
 * so a failure logs that number and re-enables the button.
 */
using AngleSharp;
using System;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using Obsalin.Shared;
using Obsalin.Shared.Helpers;
using Obsalin.Shared.Services;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmCyteNex : FrmWithCallBack
    {
        private async void BtnProses_ClickAsync(object sender, EventArgs e)
        {
            int currentStateMenu = 0;
            try
            {
                currentStateMenu = 1;
                // With no list chosen the run doesn't start, and the button stays usable because
                // it hasn't been disabled yet.
                if (string.IsNullOrEmpty(SaveToList.Text))
                {
                    ShowWarningDialog(BaseConfig<CT>.Current.SelectListBeforeStart, false);
                    return;
                }

                currentStateMenu = 2;
                //nonaktifkan button proses untuk menonaktifkan double klik laggi
                BtnProses.Enabled = false;

                currentStateMenu = 3;
                // update session yang akan disimpan pada browser page
                Session.Category = Category.Text;
                // The limit is read again further down, after an "All" limit is blanked; the later
                // read is the one the session keeps.
                Session.TargetLimit = LimitResults.IntValue;
                Session.IsDebug = IsDebug.Checked;
                Session.IsLoadImage = IsLoadImages.Checked;

                currentStateMenu = 4;
                Session.LastProcess = "";

                AddLog(BaseConfig<CT>.Current.Starting, nameof(BtnProses_ClickAsync), true);
                FrmMenu.BtnBackToMenu_Click(Account, "");

                // clear data log dan view result
                Log.ClearData();
                Result.ClearData();

                // pastikan target dikosongkan
                Session.Targets.Clear();

                // "All" is turned into an empty text before LimitResults.IntValue is read the
                // second time.
                if (LimitResults.Text == "All")
                    LimitResults.Text = "";

                //session baru
                Session.SearchKeyword = "";

                //update variable setting session dari yg baru diatas
                Session.Category = Category.Text;
                Session.TargetLimit = LimitResults.IntValue;

                // This query is lazy and is enumerated twice: once for node Names into ListIds and
                // once for node Texts into ListIdsStr. Both lists therefore follow the same
                // checked nodes in the same order, as long as the tree doesn't change between the
                // two passes.
                var listWithChecked = TreeviewHelper.Descendants(SaveToList.Nodes).Where(n => n.Checked);
                Session.ListIds = listWithChecked.Select(n => n.Name).ToList();
                Session.ListIdsStr = listWithChecked.Select(n => n.Text).ToList();

                Session.IsDebug = IsDebug.Checked;

                // disable semua kontrol data dimenu scrape
                Category.Enabled = false;
                LimitResults.Enabled = false;
                SaveToList.Enabled = false;
                BtnAddList.Enabled = false;
                BtnRefreshList.Enabled = false;
                BtnOtherOptions.Enabled = false;
                BtnActions.Enabled = false;
                Progres.Visible = false;
                // The export button stays visible only if Result still holds data at this point.
                BtnExportToExcel.Visible = Result.Datas.Count > 0;

                // reset page
                Session.Page = 1;

                //scroolke
                Session.ScrollKe = 1;

                //pasag state proses
                Session.IsProcessing = true;
                Session.IsStopScroll = false;

                //update state button proses 
                BtnProses.Text = BaseConfig<CT>.Current.Stop;
                // Insert, update and ignore counts start from zero for each run.
                Session.JmlInsert = 0;
                Session.JmlUpdate = 0;
                Session.JmlIgnored = 0;

                // proses dimulai disini
                currentStateMenu = 5;

                //aktifkan timer agar session di save
                timerSaveSetting.Enabled = true;
                // Both timers run from here on, so settings and data are saved while the run goes
                // on.
                timerSaveToDb.Enabled = true;

                //update tanggal dan save session
                Session.LastUpdate = DateTime.Now;

                // The session is saved after LastUpdate is set, so the stored session carries this
                // start time.
                SaveSession(false);
                currentStateMenu = 6;

                // The driver start is awaited inside the try, so a failure there also lands in the
                // catch.
                await Browser.InitDriver("");
            }
            catch (Exception ex)
            {
                // Only a failed start re-enables the button; on success it stays disabled.
                BtnProses.Enabled = true;
                AddLog($"[CurrentStateMenu:{currentStateMenu}] → {ex.Message}", nameof(BtnProses_ClickAsync), true);
            }
        }

    }
}
