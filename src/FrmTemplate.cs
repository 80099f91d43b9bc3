using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>
    /// The host's window around a plug-in's form, owned by the menu.
    /// </summary>
    public class FrmTemplate : Form
    {
        public FrmTemplate(Account account, Form frmMenu, Form frmPlugin)
        {
            Text = account.Code + " " + account.Id;
            ClientSize = new System.Drawing.Size(800, 500);
            Owner = frmMenu;

            frmPlugin.TopLevel = false;
            frmPlugin.FormBorderStyle = FormBorderStyle.None;
            frmPlugin.Dock = DockStyle.Fill;
            Controls.Add(frmPlugin);
            frmPlugin.Show();
        }
    }
}
