/*
 * Wraps one account for the host. The constructor builds the account's working form and a template
 * window that holds it. Start, Stop and ResetCount then all act on that same working form.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using Obsalin.Shared;

namespace Obsalin
{
    /// <inheritdoc />
    public class AppPlugin : IPlugin2
    {

        public readonly Account Account;

        public readonly FrmCyteNex FrmPlugin;

        public readonly FrmTemplate FrmTemplate;

        public AppPlugin(Account account, dynamic frmMenu)
        {
            Account = account;
            // The worker form is built first because the template form takes it as an argument.
            FrmPlugin = new FrmCyteNex(account, frmMenu);
            FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
        }

        /// <inheritdoc />
        public string Name()
        {
            // Joins the account code and id around a one-character string from SERT, so each
            // account gets its own name.
            return Account.Code + global::Module1.SERT("賿", 1199017170) + Account.Id;
        }

        /// <inheritdoc />
        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        /// <inheritdoc />
        public async Task Start()
        {
            // No await here, so this runs synchronously and the task completes when Start returns.
            FrmPlugin.Start();
        }

        /// <inheritdoc />
        public void Stop()
        {
            FrmPlugin.Close();
        }

        /// <inheritdoc />
        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }
    }
}
