/*
 * Collects lead targets from the listing pages open in the browser driver into Session.Targets,
 * one page per pass of an outer loop. Each pass resolves four lookup strings through
 * App.ProsesCode, falling back to built-in literals. It then reads the item nodes, pulls a name
 * and URL from each, derives an ExtId from the URL's last segment, and adds a LeadTarget unless
 * that ExtId is already held. Paging reads the next page number from the pager's last node, waits
 * a random interval and reloads. The run ends on an empty page, a missing pager, a reached
 * TargetLimit or any exception, which is logged with the last step reached.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    public partial class FrmCyteNex : FrmWithCallBack
    {
        /// <summary>
        /// Failures inside the try are caught and logged, so an awaiting caller sees the method
        /// simply return.
        /// </summary>
        public async Task ScrapeTargetsAsync()
        {
            int step = 0;
            // Stays true until the first item node that yields link nodes. It lives outside the
            // page loop, so only that one node over the whole run has every one of its links
            // taken; every later node gives just its first link.
            bool isFirstItem = true;
            // One DataList is reused as scratch for each link's name and URL. LeadTarget receives
            // the string values, so overwriting the scratch fields later doesn't change targets
            // already added.
            DataList target = new DataList();
            try
            {
                // One pass per result page: the loop continues after a successful page change and
                // breaks or returns otherwise.
                while (true)
                {
                    step = 2;
                    if (this.IsDevelopment)
                    {
                        App.IsiListKode(this.ToolId, 201, "", "");
                        App.IsiListKode(this.ToolId, 201, "", "");
                        App.IsiListKode(this.ToolId, 201, "", "");
                        App.IsiListKode(this.ToolId, 201, "", "");
                    }
                    // Each lookup asks App.ProsesCode for a configured string and uses the literal
                    // in the code when the result is null or empty. The lookups are repeated on
                    // every page.
                    string cTargetLink = App.ProsesCode(this.ToolId, "⾛⾹⾨⾐⾵⾯⾨⾃⾐⾵⾯⾨⾕⾨⾹⾱");
                    if (cTargetLink.IsNullOrEmpty())
                    {
                        cTargetLink = "MakeName\u200d";
                    }
                    string cTargetName = App.ProsesCode(this.ToolId, "");
                    if (cTargetName.IsNullOrEmpty())
                    {
                        cTargetName = "≑≐≐∗≋≐∞≟∃≟≐≐∛∖∉∤∜∐∑∋∞∖∑∌≗∿∜∓∞∌∌≓≘∌∍∜∗≒∍√∌∊∓∋≘≖∢≐≐∗≍≐∞";
                    }
                    string cNextLink = App.ProsesCode(this.ToolId, "bodyhasil\u200d");
                    if (cNextLink.IsNullOrEmpty())
                    {
                        cNextLink = "bodyhasil\u200d";
                    }
                    string cNextPageLink = App.ProsesCode(this.ToolId, "MakeUrlDetail");
                    if (cNextPageLink.IsNullOrEmpty())
                    {
                        cNextPageLink = "MakeUrlDetail";
                    }
                    step = 3;
                    // A page with no item nodes stops the whole scrape through StopScrape, not
                    // just this method.
                    HtmlElement[] targetNodes = await WebView2Helper.FindElementsSafe(this.Driver, cTargetLink, true);
                    if (targetNodes.Length == 0)
                    {
                        this.AddLog("", "", true);
                        this.StopScrape();
                        return;
                    }
                    await Task.Delay(1000);
                    step = 4;
                    foreach (HtmlElement item in targetNodes)
                    {
                        // A TargetLimit of 0 means no limit. With a limit of 5 and 5 targets
                        // already held, later nodes are skipped, though the loop still walks over
                        // them.
                        if (this.Session.TargetLimit == 0 || this.Session.Targets.Count < this.Session.TargetLimit)
                        {
                            // A script is run on the node, and 50 ms is allowed before its link
                            // nodes are read.
                            await item.EvaluateFunctionAsync("", Array.Empty<object>());
                            await Task.Delay(50);
                            step = 5;
                            // Nodes with no match under the cTargetName XPath are skipped by the
                            // continue below.
                            HtmlElement[] linkNodes = await item.XPathAsync(cTargetName);
                            if (linkNodes.Length > 0)
                            {
                                if (isFirstItem)
                                {
                                    foreach (HtmlElement linkNode in linkNodes)
                                    {
                                        if (this.Session.TargetLimit == 0 || this.Session.Targets.Count < this.Session.TargetLimit)
                                        {
                                            target.Name = await linkNode.GetInnerTextAsync();
                                            target.Url = await linkNode.GetAttributeAsync("\uF645\uF65F\uF648\uF64B");
                                            // ExtId is the last piece of the raw URL split on the
                                            // separator literal, taken before any prefix is added.
                                            // A URL without that separator gives the whole URL as
                                            // its ExtId.
                                            string extId2 = Sunny.UI.CollectionsEx.Last<string>(global::Extensions.Split(target.Url, "\uE269", StringSplitOptions.None));
                                            step = 8;
                                            // A target is added only if no held target has this
                                            // ExtId, so repeats across items and pages are
                                            // dropped.
                                            if (this.Session.Targets.Where(x => x.ExtId == extId2).Count() == 0)
                                            {
                                                // URLs not starting with the first literal are made
                                                // absolute with UrlUtama. A separator literal is
                                                // placed between them unless the URL already starts
                                                // with the second literal.
                                                if (!target.Url.StartsWith("௩௵௵௱"))
                                                {
                                                    if (target.Url.StartsWith("輂"))
                                                    {
                                                        target.Url = this.UrlUtama + target.Url;
                                                    }
                                                    else
                                                    {
                                                        target.Url = this.UrlUtama + "蜶" + target.Url;
                                                    }
                                                }
                                                this.Session.Targets.Add(new LeadTarget(extId2, target.Name, target.Url, this.ToolCode, this.Session.SearchKeyword));
                                            }
                                        }
                                    }
                                    isFirstItem = false;
                                }
                                // After the first-item pass, and for every later node, only the
                                // first link node supplies the name and URL.
                                target.Name = await linkNodes[0].GetInnerTextAsync();
                                target.Url = await linkNodes[0].GetAttributeAsync("뷘뷂뷕뷖");
                            }
                            else
                            {
                                continue;
                            }
                            step = 7;
                            string extId = Sunny.UI.CollectionsEx.Last<string>(global::Extensions.Split(target.Url, "쭡", StringSplitOptions.None));
                            step = 8;
                            // Same de-duplication and URL completion as in the first-item pass.
                            if (this.Session.Targets.Where(x => x.ExtId == extId).Count() == 0)
                            {
                                if (!target.Url.StartsWith("BhBsBsB"))
                                {
                                    if (target.Url.StartsWith("넜"))
                                    {
                                        target.Url = this.UrlUtama + target.Url;
                                    }
                                    else
                                    {
                                        target.Url = this.UrlUtama + "ᄿ" + target.Url;
                                    }
                                }
                                this.Session.Targets.Add(new LeadTarget(extId, target.Name, target.Url, this.ToolCode, this.Session.SearchKeyword));
                            }
                        }
                    }
                    step = 9;
                    if (this.Session.IsDebug)
                    {
                        // Debug log for each page: the page number, the item nodes on it, and the
                        // total targets held.
                        this.AddLog(string.Format("Page: {0}, Data: {1}, Total: {2}", this.Session.Page, targetNodes.Length, this.Session.Targets.Count), "ἃἤἬἥ", true);
                    }
                    step = 10;
                    // Without a pager node the run ends here with a log entry, and StopScrape is
                    // not called.
                    HtmlElement[] nextNodes = await WebView2Helper.FindElementsSafe(this.Driver, cNextLink, true);
                    if (nextNodes.Length == 0)
                    {
                        this.AddLog(Sunny.UI.BaseConfig<CT>.Current.LimitResults, "", true);
                        return;
                    }
                    step = 11;
                    // Paging happens only while the count is under TargetLimit; once the limit is
                    // reached, the loop breaks.
                    if (this.Session.TargetLimit == 0 || this.Session.Targets.Count < this.Session.TargetLimit)
                    {
                        step = 12;
                        // The page number is read from the last matching pager node. The script
                        // runs on the last page node but is given the first page node as its
                        // argument.
                        HtmlElement[] pageNodes = await Sunny.UI.CollectionsEx.Last<HtmlElement>(nextNodes).XPathAsync(cNextPageLink);
                        if (pageNodes.Length > 0)
                        {
                            step = 13;
                            string nextPageText = await Sunny.UI.CollectionsEx.Last<HtmlElement>(pageNodes).EvaluateFunctionAsync<string>("┠╥╸╻╥┠╫┬┫┫┠┷┑┠┽┱", new object[]
                            {
                                pageNodes[0]
                            });
                            if (nextPageText.IsNotNullOrEmpty())
                            {
                                // Only the part before the first separator literal is kept.
                                nextPageText = Sunny.UI.CollectionsEx.First<string>(global::Extensions.Split(nextPageText, "搚", StringSplitOptions.None));
                            }
                            step = 14;
                            // The next page is the shown number plus one; for example, "3" gives
                            // 4. Text that isn't an integer throws, and the catch ends the run
                            // with step 14.
                            int iNextPage = int.Parse(nextPageText) + 1;
                            nextPageText = iNextPage.ToString();
                            if (this.IsDevelopment)
                            {
                                App.IsiListKode(this.ToolId, 201, "ဂဠေဉာံေယပဤဢာါဢဋဠွေ", "");
                            }
                            string nextPageLink = App.ProsesCode(this.ToolId, "");
                            if (nextPageLink.IsNullOrEmpty())
                            {
                                nextPageLink = "";
                                nextPageLink = nextPageLink.Replace("", nextPageText);
                            }
                            else
                            {
                                nextPageLink = nextPageLink.Replace("", nextPageText);
                            }
                            step = 15;
                            // The next-page XPath, with the page number filled in, is searched
                            // under the last pager node.
                            HtmlElement[] nextPageNodes = await Sunny.UI.CollectionsEx.Last<HtmlElement>(nextNodes).XPathAsync(nextPageLink);
                            if (nextPageNodes.Length > 0)
                            {
                                step = 16;
                                await nextPageNodes[0].EvaluateFunctionAsync("ㄸㅽㅠㅣㅽㄸㅳㄮㄾㄯㄲㄱㄱㄔㄳㄩㄲㄋㄴㄸㄪㅵㅴ", Array.Empty<object>());
                                // Waits a random number of seconds between Cfg.IntervalNextPageMin
                                // and IntervalNextPageMax, times 1000 for milliseconds; for
                                // example, 4 gives 4000 ms.
                                int nextIntervalPageSeconds = new RandomGenerator().RandomNumber(this.Session.Cfg.IntervalNextPageMin, this.Session.Cfg.IntervalNextPageMax);
                                await Task.Delay(nextIntervalPageSeconds * 1000);
                                // The page is then reloaded and given 3 s before Page is bumped
                                // and the loop restarts on the new content.
                                await nextPageNodes[0].EvaluateFunctionAsync("function(){location.reload();return true;}", Array.Empty<object>());
                                await Task.Delay(3000);
                                this.Session.Page++;
                                continue;
                            }
                            // If there is no node for the next page number, this is logged and the
                            // break below ends the run.
                            this.AddLog(Sunny.UI.BaseConfig<CT>.Current.LimitResults, "敇敠敨敡", true);
                        }
                    }
                    break;
                }
            }
            catch (Exception exception)
            {
                // Any exception ends the method after logging the step; StopScrape isn't called on
                // this path.
                this.AddLog(string.Format("", step, exception.Message), "፮ፙፙፄፙ", true);
            }
        }
    }
}
