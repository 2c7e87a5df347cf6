using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmCyteNex : FrmWithCallBack
    {
        #region Main Functions

        /// <summary>
        /// وقتی به ازای هر URL یک دکمه برای "شروع" کرال می خوایم
        /// </summary>
        private async void TsCrawl_Click(object sender, EventArgs e)
        {
            var step = 0;
            try
            {
                step = 1;
                Session.Category = Category.Text;

                step = 2;
                // تبدیل نام دسته به عدد
                var catId = GetCategoryId(Session.Category);

                step = 3;
                // ساخت لینک صفحه پر مشاغل هر دسته
                var fullUrlUtama = UrlUtama + @"与" + catId;

                step = 4;
                // بارگزاری اولین صفحه دسته کرال
                if (Browser != null)
                {
                    Browser.WebView.Stop();
                    await Browser.NavigateAndWaitAsync(fullUrlUtama, 30000);
                }
            }
            catch (Exception ex)
            {
                AddLog($"Error on TsCrawl_Click function on page: {step}. Error: {ex.Message}",
                    Module1.SERT("饩饞饞饃饞", 1116444972), true);
            }
        }

        #endregion

        #region SendInviteMessage

        private async void BtnSendInviteMessage_ClickAsync()
        {
            await SetDataList(true);
        }

        #endregion
    }
}
