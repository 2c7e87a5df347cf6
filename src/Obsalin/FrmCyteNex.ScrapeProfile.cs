/*
 * Holds two browser-driven steps of the scrape. BtnScrapeProfile_Click waits a random interval,
 * then looks for an element through a script from App.ProsesCode or a built-in fallback, and stops
 * the scrape if that element is found. Otherwise it fills Session.Targets with GetList and, when
 * targets exist and the session is still processing, moves on to GetDetail. LoadBrowser loads the
 * data list, waits up to about ten seconds for Browser to exist, then starts it.
 */
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using WebView2.DevTools.Dom;
using HtmlElement = WebView2.DevTools.Dom.HtmlElement;
using static Module1;

namespace Obsalin
{
    public partial class FrmCyteNex : FrmWithCallBack
    { 
        private async void BtnScrapeProfile_Click(object? sender, EventArgs e)
        {
            int step = 0;
            try
            { 
                step = 1;
                Session.LastProcess = SERT("", 1508285492); 
                step = 2;
                // Seconds are drawn between Cfg.IntervalListMin and IntervalListMax, shown to the
                // user, then slept as wait × 1000 ms; for example, 5 gives 5000 ms.
                int wait = new RandomGenerator().RandomNumber(Session.Cfg.IntervalListMin, Session.Cfg.IntervalListMax);
                ShowWaiting(wait);
                await Task.Delay(wait * 1000);

                if (IsDevelopment)
                {
                    App.IsiListKode(ToolId, 201, SERT("", 2022059521), SERT("忽忽徢徉徱徽徼徦徳徻徼御忺徦德循徦忺忻忾念妕夞奔忲姰好妕夞忲姺姵忲妗妚姤妚姫忲念忻徏徏", 1076322258));
                    App.IsiListKode(ToolId, 201, SERT("", 748295861), SERT("", 1225301691));
                    App.IsiListKode(ToolId, 201, SERT("", 175159127), SERT("", 2023402103));
                }
                // If App.ProsesCode gives back null or empty, the literal in the code is used
                // instead.
                string? script = App.ProsesCode(ToolId, SERT("", 1031100567));
                if (script.IsNullOrEmpty())
                { 
                    script = SERT("", 1376594454); 
                }
                HtmlElement? element = await Driver.FindElementSafe(script, true);
                step = 7;
                // Finding this element counts as the no-result state: the scrape stops with a log
                // entry and a warning.
                if (element is not null)
                {
                    StopScrape(); 
                    AddLog(BaseConfig<CT>.Current.NoResultStop, SERT("", 1799965260), true);
                    ShowWarningDialog(BaseConfig<CT>.Current.NoResultStop, true);
                    return;
                }
                 
                await GetList();  
                int listCount = Session.Targets.Count;
                step = 8;
                // An empty list sets IsStopScroll and stops the scrape. GetDetail runs only if
                // targets exist and IsProcessing is still true.
                if(listCount>0)
                {
                    if (Session.IsProcessing == true)
                    {
                        GetDetail();
                    }
                }
                else
                {
                    Session.IsStopScroll = true;
                    AddLog(BaseConfig<CT>.Current.NoResultStop, SERT("渨渏渇渎", 234778209), true);
                    StopScrape();
                } 
            }
            catch(Exception ex)
            {
                // Any failure is logged with the step reached and stops the scrape.
                AddLog(String.Format(SERT("", 744265557), step, ex.Message), SERT("ᮏ᮸᮸ᮥ᮸", 1898519498), true);
                StopScrape();
            } 
        }

        private async void LoadBrowser()
        {
            int step = 0;
            try
            {
                step = 1;
                await SetDataList(false);
                step = 2;
                int timeout = 10000;
                // Polls 10000 / 100 = 100 times at 100 ms, about 10 s in all. If Browser is still
                // null afterwards, the InitBrowser call throws and the catch logs step 3.
                for (int i = 0; i < timeout / 100; i++)
                {
                    if (Browser is not null)
                    {
                        break;
                    }
                    await Task.Delay(100);
                }
                step = 3;
                await Browser.InitBrowser();
            }
            catch (Exception ex)
            {
                AddLog(String.Format(SERT("", 505273206), step, ex.Message), SERT("", 1984317631), true);
            }
        }
    }
}
