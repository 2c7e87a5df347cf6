/*
 * Switches the form between a running and an idle state. ResettoDefault locks the option controls,
 * shows progress, marks the session as processing, turns the main button into Stop, starts both
 * save timers and then calls GetDetail. CreateSession undoes each of these steps, stamps
 * LastUpdate and saves the session. DetermineListFilter passes the configured filter URLs to the
 * browser.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmCyteNex : FrmWithCallBack
    {
        /// <summary>
        /// Only the Continue button is hidden unless LastProcess equals the value returned by
        /// Module1.SERT.
        /// </summary>
        private void ResettoDefault()
        {
            BtnContinue.Visible = false;
            if (Session.LastProcess == Module1.SERT("", 486101546))
            {
                Category.Enabled = false;
                LimitResults.Enabled = false;
                SaveToList.Enabled = false;
                BtnOtherOptions.Enabled = false;
                BtnActions.Enabled = false;
                Progres.Visible = true;
                BtnExportToExcel.Visible = false;
                Session.IsProcessing = true;
                Session.IsStopScroll = true;
                BtnProses.Text = BaseConfig<CT>.Current.Stop;
                BtnProses.Enabled = true;
                timerSaveSetting.Enabled = true;
                timerSaveToDb.Enabled = true;
                // Called after the flags, button text and timers are set.
                GetDetail();
            }
        }

        private void DeterminingStatus()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }

        private void DetermineListFilter()
        {
            if (!string.IsNullOrEmpty(Session.Cfg.FilterUrls))
            {
                // StringSplitOptions.None keeps empty entries, so a trailing or doubled separator
                // passes empty strings on to the browser.
                var urls = Session.Cfg.FilterUrls.Split(Module1.SERT("➱", 158607309), StringSplitOptions.None);
                Browser.InitFilterUrl(urls, CoreWebView2WebResourceContext.All);
            }
        }

        private void CreateSession()
        {
            Session.IsStopScroll = true;
            Session.IsProcessing = false;
            Category.Enabled = true;
            LimitResults.Enabled = true;
            SaveToList.Enabled = true;
            BtnAddList.Enabled = true;
            BtnRefreshList.Enabled = true;
            BtnOtherOptions.Enabled = true;
            BtnActions.Enabled = true;
            BtnProses.Text = BaseConfig<CT>.Current.Start;
            BtnProses.Enabled = true;
            Progres.Visible = false;
            // Export is offered only when there is at least one result.
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;
            Session.LastUpdate = DateTime.Now;
            SaveSession(false);
        }

        private void IncrementProgress()
        {
            Progres.Value += 1;
        }
    }
}
