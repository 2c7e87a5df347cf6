/*
 * Wraps one account for the host. The constructor builds the account's working form and a template
 * window that holds it. Start, Stop and ResetCount then all act on that same working form.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using Obsalin.Shared;

namespace Obsalin
{
    public partial class AppPlugin : IPlugin2
    {
    }
}
