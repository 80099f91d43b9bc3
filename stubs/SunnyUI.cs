// Stand-in for the SunnyUI control library, which NuGet doesn't serve here: the controls and the
// config base that the plug-in uses, on plain WinForms controls. Also the empty namespaces that the
// given using lines name (Serenity, the WebView2 DevTools protocol extension).
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>
    /// A form with OK and Cancel at its foot.
    /// </summary>
    public class UIEditForm : Form
    {
        protected readonly Button btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
        protected readonly Button btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };

        public UIEditForm()
        {
            var foot = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            foot.Controls.AddRange(new Control[] { btnCancel, btnOK });
            Controls.Add(foot);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }

    public class UITabControl : TabControl { }
    public class UITextBox : TextBox { }
    public class UILabel : Label { }
    public class UISymbolButton : Button { }
    public class UICheckBox : CheckBox { }
    public class UIComboBox : ComboBox { }

    public class BaseConfig<TConfig> where TConfig : new()
    {
        public static TConfig Current { get; } = new TConfig();
    }
}

namespace Serenity.Services { }
namespace Microsoft.Web.WebView2.Core.DevToolsProtocolExtension.DOM { }
