/*
 * Wraps one account's plugin form and template form behind IPlugin2, forwarding start, stop and
 * count reset to the plugin form.
 */
using System.Threading.Tasks;

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;
        public readonly FrmCarsemsarComKuwait FrmPlugin;
        public readonly FrmTemplate FrmTemplate;

        public AppPlugin(Account account, object frmMenu)
        {
            Account        = account;
            FrmPlugin      = new FrmCarsemsarComKuwait(account, (dynamic)frmMenu);
            // FrmPlugin must be built first because the template form takes it, and frmMenu is
            // passed as dynamic so each constructor is chosen at run time.
            FrmTemplate    = new FrmTemplate(account, (dynamic)frmMenu, FrmPlugin);
        }

        public string Name()
        {
            // Joins the account code and id with a fixed literal between them.
            return Account.Code + "<suffix>" + Account.Id;
        }

        public FrmTemplate PluginForm()
        {
            return FrmTemplate;
        }

        /// <summary>
        /// Nothing is awaited, so the returned task is complete once FrmPlugin.Start returns.
        /// </summary>
        public async Task Start()
        {
            FrmPlugin.Start();
        }

        public void Stop()
        {
            FrmPlugin.Close();
        }

        public void ResetCount()
        {
            FrmPlugin.ResetCount();
        }
    }
}
