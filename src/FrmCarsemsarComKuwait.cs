/*
 * Collects seller leads from the ads API for one account. Start copies the keyword, sets Page to 1
 * and runs Run on a pool thread. Run reads one page of ads at a time and hands each ad to Collect,
 * which filters the ad, fetches its seller and inserts or replaces a lead in Session.Results.
 * Session.IsProcessing is the shared switch: Start ignores calls while it is set, Run stops once
 * it clears, and closing the form clears it. Settings load from a per-account JSON file and are
 * written back only after the options dialog returns OK.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Mapster;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Obsalin
{
    /// <summary>
    /// The plug-in's own window: the search, the settings and the leads that a run collects.
    /// </summary>
    public partial class FrmCarsemsarComKuwait : Form
    {
        private const string AppName = "CarsemsarComKuwait";

        public readonly AppSession Session;
        private readonly string SettingsPath;
        private readonly Random Rnd = new Random();

        public FrmCarsemsarComKuwait(Account account, Form frmMenu)
        {
            InitializeComponent();

            // For example, account Id 7 gives CarsemsarComKuwait\7.json under the user's
            // application data, so each account keeps its own filters.
            SettingsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppName, account.Id + ".json");
            // A missing file gives a default AppSettings. Nothing is written until the dialog
            // returns OK.
            var cfg = File.Exists(SettingsPath) ? JsonConvert.DeserializeObject<AppSettings>(File.ReadAllText(SettingsPath)) : new AppSettings();
            Session = new AppSession(account.Code, AppName, cfg);

            BtnSetting.Text = CT.Current.Options;
            RefreshView();
        }

        private void BtnSetting_Click(object sender, EventArgs e)
        {
            using (var frm = new FrmCarsemsarComKuwaitSetting(Session))
            {
                // Cancel returns before the write, so the file keeps its last saved contents.
                if (frm.ShowDialog(this) != DialogResult.OK) return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(SettingsPath));
            File.WriteAllText(SettingsPath, JsonConvert.SerializeObject(Session.Cfg));
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A run checks this between ads, so closing ends it.
            Session.IsProcessing = false;
            base.OnFormClosing(e);
        }

        #region Methods

        public void Start()
        {
            // A Start during a run is ignored, so only one Run changes the session lists and
            // counters at a time.
            if (Session.IsProcessing) return;

            Session.SearchKeyword = SearchKeyword.Text;
            Session.Page = 1;
            Session.IsProcessing = true;
            Task.Run(() => Run());
        }

        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
            RefreshView();
        }

        private void Run()
        {
            var cfg = Session.Cfg;
            var stored = 0;
            try
            {
                // The loop ends when the flag clears, when TargetLimit leads are stored, when a
                // page comes back empty, or when anything throws. Only ads that Collect accepts
                // count toward the limit.
                while (Session.IsProcessing && stored < Session.TargetLimit)
                {
                    // The next-page pause applies only from page 2, so the first list request goes
                    // out at once.
                    if (Session.Page > 1) Wait(cfg.IntervalNextPageMin, cfg.IntervalNextPageMax);
                    var ads = (JArray)JObject.Parse(Get($"/api/ads?q={Uri.EscapeDataString(Session.SearchKeyword)}&page={Session.Page}"))["data"];
                    if (ads.Count == 0) break;

                    Wait(cfg.IntervalListMin, cfg.IntervalListMax);
                    Session.Logs.Add(new Log { Time = DateTime.UtcNow, Message = $"Page {Session.Page}: {ads.Count} ads" });
                    foreach (var ad in ads)
                    {
                        // This is checked again for each ad, so Stop or the limit takes effect
                        // mid-page. With 2 ads a page and TargetLimit 3, the run stops before the
                        // second ad of page 2.
                        if (!Session.IsProcessing || stored >= Session.TargetLimit) break;

                        var target = new LeadTarget { Id = (string)ad["id"], Title = (string)ad["title"], Url = (string)ad["url"], UserId = (string)ad["user_id"] };
                        // Every ad is recorded as a target, including the ones Collect rejects.
                        Session.Targets.Add(target);
                        if (Collect(target, cfg)) stored++;
                        else Session.JmlIgnored++;
                    }
                    Session.Page++;
                }
            }
            catch (Exception ex)
            {
                // An exception from a request, the JSON or a wait ends the run here without
                // rethrowing. The lines below still clear the flag and refresh the view.
                App.Debug($"FrmCarsemsarComKuwait > Run > {Session.Page} > {ex.Message}", "EXCEPTION");
            }

            Session.IsProcessing = false;
            // Run is on a pool thread, so the refresh is posted to the UI thread. A form without a
            // handle is refreshed directly.
            if (IsHandleCreated) BeginInvoke((Action)RefreshView);
            else RefreshView();
        }

        /// <summary>
        /// Stores the ad's seller as a lead; false when a filter leaves it out.
        /// </summary>
        private bool Collect(LeadTarget target, AppSettings cfg)
        {
            // Matching is by substring, and empty entries are dropped, so "/a|/b|" blocks two
            // patterns and an empty setting blocks nothing. This filter runs before the seller
            // request, so a blocked ad costs no wait and no request.
            if (cfg.FilterUrls.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).Any(u => target.Url.Contains(u))) return false;

            Wait(cfg.IntervalDetailMin, cfg.IntervalDetailMax);
            var user = JsonConvert.DeserializeObject<OlxUser>(Get("/api/users/" + target.UserId)).data;
            // Spaces are removed, so "9988 7766" becomes "99887766". A null phone becomes "".
            var phone = (user.phone ?? "").Replace(" ", "");
            if (phone == "" && cfg.IsSaveOnlyHasPhone) return false;

            var initials = cfg.FilterPhoneInitial.Split(new[] { ";;" }, StringSplitOptions.RemoveEmptyEntries);
            // Entries are compared untrimmed with the stripped number. "9;;5" keeps 99887766 and
            // rejects 66554433, and an empty phone fails any non-empty list.
            if (initials.Length > 0 && !initials.Any(phone.StartsWith)) return false;

            var lead = target.Adapt<Lead>();
            lead.Name = user.name;
            // The text between the braces is prepended: "{+965}" and 99887766 give "+96599887766".
            // An empty phone stays empty, with no prefix.
            lead.Phone = phone == "" ? "" : cfg.PhoneFormat.GetBetween("{", "}") + phone;
            // Leads are keyed by Id. A repeat replaces the earlier result in place and counts as
            // an update, so running again over the same ads adds no rows.
            if (Session.ListIds.Contains(lead.Id))
            {
                Session.Results[Session.Results.FindIndex(r => r.Id == lead.Id)] = lead;
                Session.JmlUpdate++;
            }
            else
            {
                Session.Results.Add(lead);
                Session.ListIds.Add(lead.Id);
                Session.JmlInsert++;
            }
            return true;
        }

        private string Get(string path)
        {
            // CARSEMSAR_URL is read on every call, so setting it redirects all requests; without
            // it the fixed site address is used.
            var site = Environment.GetEnvironmentVariable("CARSEMSAR_URL") ?? "https://www.carsemsar.com";
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                // An HTTP error or a refused connection throws here and ends the run through Run's
                // catch.
                return web.DownloadString(site + path);
            }
        }

        private void Wait(int min, int max)
        {
            // Random.Next excludes its upper bound, hence max + 1. Min 1 and max 5 sleep 1 to 5
            // whole seconds, and 0 and 0 sleeps not at all. A max below min - 1 throws, which ends
            // the run.
            Thread.Sleep(Rnd.Next(min, max + 1) * 1000);
        }

        private void RefreshView()
        {
            // Clearing DataSource first makes the grid rebind the same list object, whose contents
            // changed in place.
            GridResults.DataSource = null;
            GridResults.DataSource = Session.Results;
            LblCount.Text = string.Format(CT.Current.Counts, Session.JmlInsert, Session.JmlUpdate, Session.JmlIgnored);
        }

        #endregion
    }
}
