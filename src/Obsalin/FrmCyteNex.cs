/*
 * A form that maps category labels to identifiers, sets its captions from the current language
 * configuration and runs scripted page steps through RunScript. GetList and ScrollAndNextPage
 * check IsReady first and do nothing when it returns false. GetList waits twice for a random
 * interval, makes the results container visible, hides any items past the limit and then calls
 * ScrapeTargetsAsync. AddLog sends messages to the shared Log control under this tool's name.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using Sunny.UI;
namespace Obsalin
{
    public partial class FrmCyteNex : FrmWithCallBack
    {
        private string GetCategoryId(string category)
        {
            // Stays empty when no case matches, so an unknown or null category returns an empty
            // string.
            string categoryId = "";
            switch (category)
            {
                // Each case compares the input with a string returned by Module1.SERT, and the
                // first case that matches sets the result.
                case string c when c == Module1.SERT("", 373053830):
                    categoryId = Module1.SERT("", 1021862162);
                    break;
                case string c when c == Module1.SERT("", 2045202941):
                    categoryId = Module1.SERT("", 1557841207);
                    break;
                case string c when c == Module1.SERT("秇禥禤秇禣", 223838176):
                    categoryId = Module1.SERT("", 495773658);
                    break;
                case string c when c == Module1.SERT("嘪噦噠嘗嘞側嘜側噦嘞噼噳嘞嘞", 427249748):
                    categoryId = Module1.SERT("", 1439702066);
                    break;
                case string c when c == Module1.SERT("䷷䷸䷭䷸䷮䯿䶜䷸䷮", 1725385695):
                    categoryId = Module1.SERT("", 560623903);
                    break;
                case string c when c == Module1.SERT("", 1779818617):
                    categoryId = Module1.SERT("﹟﹄﹗﹘\uFE1B﹕︙﹛﹙﹔﹟﹚\uFE53\uFE1B﹕﹙﹛﹛﹃﹘﹟﹕﹗﹂﹟﹙﹘", 132316726);
                    break;
                case string c when c == Module1.SERT("霎靾霈霉韠酯震酯霈霉靾", 950571343):
                    categoryId = Module1.SERT("⊚⊁⊒⊝⋞⊐⋜⊐⊆⊟⊇⊆⊁⊖⋞⊒⊁⊇", 8200947);
                    break;
            }

            return categoryId;
        }
        public void ShowWaiting(int inSecond)
        {
            Invoke(new Action(() =>
            {
            }));
        }

        /// <summary>
        /// Does nothing when Log is null; otherwise the message is tagged with ToolName and goes to
        /// the "Info" category unless another is given.
        /// </summary>
        public void AddLog(string Message, string Category = "Info", bool AddToDebug = true) { if (Log != null) Log.AddData(ToolName, Message, Category, AddToDebug); }
        public void TranslateForm()
        {
            // Each caption comes from the current configuration; Log and Result are translated
            // only when they exist.
            var ui = BaseConfig<CT>.Current;
            LblCategory.Text = ui.Category;
            LblLimitResults.Text = ui.LimitResults;
            LblData.Text = ui.Data;
            LblSaveToList.Text = ui.SaveToList;
            LblOptions.Text = ui.Options;
            IsDebug.Text = ui.IsDebug;
            IsLoadImages.Text = ui.IsLoadImages;
            BtnProses.Text = ui.Start;
            BtnContinue.Text = ui.Continue;
            BtnExportToExcel.Text = ui.ExportToExcel;
            BtnOtherOptions.Text = ui.OtherOptions;
            BtnActions.Text = ui.Actions;
            MnClearCache.Text = ui.ClearCache;
            MnTest.Text = ui.Test;
            TabProcess.Text = ui.Process;
            TabResult.Text = ui.Results;
            TabLogs.Text = ui.Logs;
            Log?.Translate();
            Result?.Translate();
        }

        /// <summary>
        /// اسکرول و رفتن به صفحه بعدی
        /// </summary>
        public async void ScrollAndNextPage()
        {
            if (!this.IsReady()) return;
            // Runs only one step, a random sleep between 732 and 2234.
            await this.RunScript(new string[]
            {
                this.RndSleeping(732, 2234),
            });
        }
        /// <summary>
        /// گرفتن لیست
        /// </summary>
        public async Task GetList()
        {
            if (!this.IsReady()) return;
            await this.RunScript(new string[]
            {
                this.RndSleeping(5871, 7185),
                this.RndSleeping(5871, 7185),
                $"document.querySelectorAll('.product-results')[0].style.opacity = 1",
                LimitResults.IntValue ==0?"": $"document.querySelectorAll('.product-item').forEach((e, i) => {{ if (i >= {LimitResults.IntValue+2}) e.style.display = 'none'; }})"
            });
            // Runs only after the script steps above have finished.
            await ScrapeTargetsAsync();
        }

        /// <summary>
        /// برداشت جزئیات
        /// </summary>
        public async void GetDetail()
        {
            if(!this.IsReady()) return;
        }
        private static string ShiftCharacters(string input, int shift)
        {
            string result = "";

            foreach (char c in input)
            {
                // Adds the shift to each character code, then wraps the sum into 0–255.
                int newAscii = c + shift;

                newAscii = newAscii % 256;
                if (newAscii < 0)
                {
                    // C# remainder keeps the sign, so a negative sum is moved up into range: 'A'
                    // (65) with shift −70 gives −5, and −5 + 256 = 251.
                    newAscii += 256;
                }

                result += (char)newAscii;
            }

            return result;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, never from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
