/*
 * The texts the windows show, one property per label, read through CT.Current. Each property
 * starts as its English text.
 */
namespace Obsalin
{
    /// <summary>
    /// The texts the forms show.
    /// </summary>
    public class CT : Sunny.UI.BaseConfig<CT>
    {
        public string Options { get; set; } = "Options";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only leads that have a phone";
        public string Interval { get; set; } = "Interval";
        public string GetList { get; set; } = "Get list";
        public string GetDetail { get; set; } = "Get detail";
        public string NextPage { get; set; } = "Next page";
        public string Seconds { get; set; } = "seconds";
        /// <summary>
        /// The separator here must match the '|' split that Collect applies to the blocked URLs.
        /// </summary>
        public string FilterBlockedUrls { get; set; } = "Blocked URLs (separated by |)";
        public string ResetDefault { get; set; } = "Reset default";
        /// <summary>
        /// Collect and the preview both split the initials on ";;", so this hint must name that
        /// separator.
        /// </summary>
        public string PhoneInitial { get; set; } = "Phone initials, separated by ;;";
        /// <summary>
        /// RefreshView fills the placeholders with string.Format, in the order inserted, updated,
        /// ignored.
        /// </summary>
        public string Counts { get; set; } = "Inserted: {0}, updated: {1}, ignored: {2}";
    }
}
