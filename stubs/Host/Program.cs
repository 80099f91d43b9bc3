// Stand-in for the host program that loads plug-ins: a menu that makes one plug-in for an account,
// shows its window and drives it through IPlugin2.
using System;
using System.Windows.Forms;
using Obsalin;

namespace Host
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            if (Environment.GetEnvironmentVariable("CARSEMSAR_URL") == null)
                Environment.SetEnvironmentVariable("CARSEMSAR_URL", new CarsemsarSite().Url);

            var menu = new Form { Text = "Host", ClientSize = new System.Drawing.Size(360, 80) };
            IPlugin2 plugin = new AppPlugin(new Account { Code = "KW", Id = 1 }, menu);

            var bar = new FlowLayoutPanel { Dock = DockStyle.Fill };
            bar.Controls.Add(new Label { Text = plugin.Name(), AutoSize = true });
            bar.Controls.Add(NewButton("Start", () => plugin.Start()));
            bar.Controls.Add(NewButton("Stop", plugin.Stop));
            bar.Controls.Add(NewButton("Reset count", plugin.ResetCount));
            menu.Controls.Add(bar);
            menu.Shown += (s, e) => plugin.PluginForm().Show();
            Application.Run(menu);
        }

        private static Button NewButton(string text, Action click)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) => click();
            return button;
        }
    }
}
