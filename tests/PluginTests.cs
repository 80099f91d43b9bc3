/*
 * Drives the plug-in against the local CarsemsarSite server, whose URL the static constructor puts
 * in CARSEMSAR_URL before any test runs. ShowPlugin shows a plug-in with given settings and
 * keyword. RunToEnd starts a run and polls until it ends, then pumps messages so that the refresh
 * Run posts lands before the asserts. NoWait zeroes every interval so runs finish fast. Parallel
 * running is off because the tests share the server, the process environment and CT.Current.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Host;
using Microsoft.CSharp.RuntimeBinder;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class PluginTests
{
    static PluginTests()
    {
        Environment.SetEnvironmentVariable("CARSEMSAR_URL", new CarsemsarSite().Url);
    }

    private static readonly Account Account = new Account { Code = "KW", Id = 7 };

    private static T Find<T>(Control parent, string name) where T : Control
    {
        return (T)parent.Controls.Find(name, true).Single();
    }

    private static AppPlugin ShowPlugin(AppSettings cfg, string keyword)
    {
        var plugin = new AppPlugin(Account, new Form());
        plugin.PluginForm().Show();
        // The settings are replaced after the form is built, so whatever file the constructor
        // loaded has no effect on the run.
        plugin.FrmPlugin.Session.Cfg = cfg;
        Find<TextBox>(plugin.FrmPlugin, "SearchKeyword").Text = keyword;
        return plugin;
    }

    private static void RunToEnd(AppPlugin plugin)
    {
        plugin.Start().Wait();
        WaitForEnd(plugin);
    }

    private static void WaitForEnd(AppPlugin plugin)
    {
        // Polls at most 500 times 20 ms, about ten seconds, and gives up without failing. DoEvents
        // then runs the refresh that Run posted.
        for (var i = 0; i < 500 && plugin.FrmPlugin.Session.IsProcessing; i++) Thread.Sleep(20);
        Application.DoEvents();
    }

    private static AppSettings NoWait()
    {
        return new AppSettings { IntervalListMax = 0, IntervalNextPageMax = 0, IntervalDetailMax = 0, IntervalListMin = 0, IntervalNextPageMin = 0, IntervalDetailMin = 0 };
    }

    [Fact]
    public void Plugin_names_itself_and_wraps_its_form()
    {
        var plugin = new AppPlugin(Account, new Form());

        Assert.Equal("KW<suffix>7", plugin.Name());
        // The plug-in's own form is the only control inside the window that PluginForm returns.
        Assert.Same(plugin.FrmPlugin, plugin.PluginForm().Controls.Cast<Control>().Single());
        Assert.Throws<RuntimeBinderException>(() => new AppPlugin(Account, "menu"));
    }

    [Fact]
    public void Run_stores_the_leads_that_pass_every_filter_and_counts_them()
    {
        var cfg = NoWait();
        cfg.PhoneFormat = "{+965}";
        cfg.FilterPhoneInitial = "9;;5";
        cfg.IsSaveOnlyHasPhone = true;
        cfg.FilterUrls = "/ads/106";
        var plugin = ShowPlugin(cfg, "toyota");
        var session = plugin.FrmPlugin.Session;

        RunToEnd(plugin);
        // Trace: "toyota" matches 101, 102, 103, 104 and 106 regardless of case. 106 is blocked by
        // URL, 102 fails the 9/5 prefixes, and 103 has no phone. Three pages hold ads and the
        // fourth is empty, which gives three log lines.
        Assert.Equal(new[] { "101:+96599887766", "104:+96551234567" }, session.Results.Select(r => r.Id + ":" + r.Phone));
        Assert.Equal(new[] { 2, 0, 3 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });
        Assert.Equal(3, session.Logs.Count);
        Assert.Equal(CT.Current.Counts.Replace("{0}", "2").Replace("{1}", "0").Replace("{2}", "3"), Find<Label>(plugin.FrmPlugin, "LblCount").Text);

        // The second run sees the same ads, so 101 and 104 count as updates and the three
        // rejections count again, giving 2, 2, 6 with no new rows.
        RunToEnd(plugin);
        Assert.Equal(2, session.Results.Count);
        Assert.Equal(new[] { 2, 2, 6 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });

        plugin.ResetCount();
        Assert.Equal(new[] { 0, 0, 0 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });
    }

    [Fact]
    public void Run_stops_at_the_target_limit_and_on_Stop()
    {
        var plugin = ShowPlugin(NoWait(), "toyota");
        // With 2 ads a page, the run stops once three leads are stored, before ad 104 is examined.
        plugin.FrmPlugin.Session.TargetLimit = 3;
        RunToEnd(plugin);
        Assert.Equal(new[] { "101", "102", "103" }, plugin.FrmPlugin.Session.Results.Select(r => r.Id));

        var cfg = NoWait();
        // A one-second detail wait keeps the first ad inside Collect while Stop is called, so the
        // assert allows at most one lead.
        cfg.IntervalDetailMin = cfg.IntervalDetailMax = 1;
        plugin = ShowPlugin(cfg, "toyota");
        plugin.Start();
        plugin.Stop();
        WaitForEnd(plugin);
        Assert.True(plugin.FrmPlugin.Session.Results.Count <= 1);
    }

    private static FrmCarsemsarComKuwaitSetting Show(AppSession session)
    {
        var frm = new FrmCarsemsarComKuwaitSetting(session);
        frm.Show();
        return frm;
    }

    [Fact]
    public void Ok_stores_every_field_and_a_new_dialog_shows_them_again()
    {
        var session = new AppSession("KW", "test", new AppSettings());
        var frm = Show(session);
        Find<TextBox>(frm, "Username").Text = "seller";
        Find<TextBox>(frm, "Password").Text = "secret";
        Find<ComboBox>(frm, "PhoneFormat").SelectedIndex = 1;
        Find<TextBox>(frm, "FilterPhoneInitial").Text = "9";
        Find<CheckBox>(frm, "IsSaveOnlyHasPhone").Checked = true;
        Find<TextBox>(frm, "IntervalListMin").Text = "";
        Find<TextBox>(frm, "IntervalDetailMax").Text = "8";
        Find<TextBox>(frm, "FilterUrls").Text = "/a|/b|";
        Find<Button>(frm, "btnOK").PerformClick();

        var cfg = session.Cfg;
        // The expected stored values: an empty interval becomes 0, the trailing '|' is dropped
        // from FilterUrls, and the second format is chosen.
        Assert.Equal(new object[] { "seller", "{965}", "9", true, 0, 8, "/a|/b" },
            new object[] { cfg.Username, cfg.PhoneFormat, cfg.FilterPhoneInitial, cfg.IsSaveOnlyHasPhone, cfg.IntervalListMin, cfg.IntervalDetailMax, cfg.FilterUrls });
        // The password is stored in another form than the one typed, yet the next dialog shows
        // "secret" again.
        Assert.NotEqual("secret", cfg.Password);
        Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);

        var again = Show(session);
        Assert.Equal("secret", Find<TextBox>(again, "Password").Text);
        Assert.Equal("{965}", Find<ComboBox>(again, "PhoneFormat").Text);

        // A non-number keeps the dialog open and says why.
        Find<TextBox>(again, "IntervalListMin").Text = "x";
        string shown = null;
        // PerformClick opens a modal message box, so a UI-thread timer records the caption of the
        // last open form and closes it. That caption must equal the dialog's title.
        var timer = new System.Windows.Forms.Timer { Interval = 100, Enabled = true };
        timer.Tick += (s, e) => { timer.Stop(); var box = Application.OpenForms.Cast<Form>().Last(); shown = box.Text; box.Close(); };
        Find<Button>(again, "btnOK").PerformClick();
        Assert.Equal(DialogResult.None, again.DialogResult);
        Assert.Equal(again.Text, shown);

        Find<Button>(again, "BtnReset").PerformClick();
        // Reset is expected to clear the login and to restore 1 and 5 for the list minimum and the
        // detail maximum.
        Assert.Equal(new[] { "", "", "1", "5" },
            new[] { "Username", "Password", "IntervalListMin", "IntervalDetailMax" }.Select(n => Find<TextBox>(again, n).Text));
    }

    [Fact]
    public void Phone_initials_preview_and_texts()
    {
        var frm = Show(new AppSession("KW", "test", new AppSettings { PhoneFormat = "{+965}" }));
        Find<TextBox>(frm, "FilterPhoneInitial").Text = "9 ;;5";

        // In the expected preview, the space after 9 is dropped and each initial gets the "+965"
        // prefix. The entries are joined with the markup shown, and the CT hint follows.
        Assert.Equal("+9659<br/>&nbsp&nbsp+9655<br/><br/>" + CT.Current.PhoneInitial, Find<Label>(frm, "FilterPhoneInitialInfo").Text);
        Assert.Equal(CT.Current.GetList, Find<Label>(frm, "LblIntervalList").Text);
    }
}
