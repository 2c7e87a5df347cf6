/*
 * Wraps one account for the host. The constructor builds the account's working form and a template
 * window that holds it. Start, Stop and ResetCount then all act on that same working form.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using Obsalin.Shared;

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;
        public readonly FrmCyteNex FrmPlugin;
        public readonly FrmTemplate FrmTemplate;

        public AppPlugin(Account account, object frmMenu)
        {
            Account = account;
            FrmPlugin = new FrmCyteNex(account, (dynamic)frmMenu);
            // The template is built after the working form because it takes that form as an
            // argument.
            FrmTemplate = new FrmTemplate(account, (dynamic)frmMenu, FrmPlugin);
        }

        public string Name()
        {
            // The code and the id are joined by the text that SERT returns.
            return Account.Code + Module1.SERT("팥", 1697764104) + Account.Id;
        }

        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        public void Stop()
        {
            FrmPlugin.Close();
        }

        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }

        public async Task Start()
        {
            FrmPlugin.Start();
        }
    }
}
