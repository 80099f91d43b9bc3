/*
 * Settings dialog that copies values between the shared AppSession's Cfg and its controls. On
 * load, SetCfg fills the controls from Session.Cfg, and only then is SdhInit set, so the
 * phone-format and phone-prefix handlers rebuild the preview label only for changes made after
 * loading. Some handlers write to Session.Cfg the moment a control changes, while the OK handler
 * writes every field together. On OK, blank interval boxes become zero, one trailing pipe is
 * trimmed from FilterUrls, the password is RSA-encrypted and Session.LastUpdate is stamped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Obsalin;

namespace Obsalin
{
    public partial class FrmCarsemsarComKuwaitSetting : Sunny.UI.UIEditForm
    {
        /// <summary>
        /// Session.Cfg is edited in place, so the phone format, the phone-only checkbox and the
        /// phone prefixes reach it as soon as their handlers run, even if OK is never pressed.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// False until Load has run SetCfg, so the handlers skip the preview rebuild for control
        /// changes that SetCfg itself causes.
        /// </summary>
        private bool SdhInit = false;

        #region InitializeComponent

        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private Sunny.UI.UITextBox FilterUrls;
        private Sunny.UI.UILabel LblFilterUrls;
        private Sunny.UI.UILabel LblSecond1;
        private Sunny.UI.UITextBox IntervalListMin;
        private Sunny.UI.UILabel LblIntervalList;
        private Sunny.UI.UILabel uiLabel11;
        private Sunny.UI.UITextBox IntervalListMax;
        private Sunny.UI.UILabel uiLabel7;
        private Sunny.UI.UITextBox IntervalNextPageMax;
        private Sunny.UI.UILabel LblSecond2;
        private Sunny.UI.UITextBox IntervalNextPageMin;
        private Sunny.UI.UILabel LblIntervalNextPage;
        private Sunny.UI.UILabel uiLabel1;
        private Sunny.UI.UITextBox IntervalDetailMax;
        private Sunny.UI.UILabel LblSecond3;
        private Sunny.UI.UITextBox IntervalDetailMin;
        private Sunny.UI.UILabel LblIntervalDetail;
        private Sunny.UI.UISymbolButton BtnReset;
        private Sunny.UI.UITextBox Password;
        private Sunny.UI.UILabel LblPassword;
        private Sunny.UI.UITextBox Username;
        private Sunny.UI.UILabel LblUsername;
        private Sunny.UI.UILabel LblLogin;
        private Sunny.UI.UILabel LblInterval;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        private Sunny.UI.UILabel FilterPhoneInitialInfo;
        private Sunny.UI.UITextBox FilterPhoneInitial;
        private Sunny.UI.UILabel LblPhoneFormat;
        private Sunny.UI.UILabel LblFilterPhoneInitial;
        private Sunny.UI.UIComboBox PhoneFormat;

        #endregion

        /// <summary>
        /// Registers the form in App.TranslateForms, then applies the current language texts once.
        /// </summary>
        public FrmCarsemsarComKuwaitSetting(AppSession session)
        {
            InitializeComponent();

            Session = session;

            // Tab pages are given the form's own BackColor so they match it.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;

            App.TranslateForms.Add(this);
            TranslateForm();        
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This runs even before SdhInit is set, so Cfg.PhoneFormat follows whatever SetCfg
            // selects; only the preview waits for initialisation.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmCarsemsarComKuwaitSetting_Load(object sender, EventArgs e)
        {
            // SetCfg must come first; setting SdhInit afterwards keeps the change events it raises
            // from rebuilding the preview halfway through loading.
            SetCfg(Session.Cfg);
            SdhInit = true;

            // Builds the preview once, now that the controls hold the loaded values.
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Fills the controls from a fresh AppSettings; apart from what the change handlers
            // write at once, Session.Cfg keeps its old values until OK.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // m records how far the method got, so the logged exception shows the stage where it
            // failed.
            string m = "0";
            try
            {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                m = "2";
                // Blank boxes become "0" so Convert.ToInt32 below gets a number; non-numeric text
                // still throws FormatException, which the catch handles.
                if (IntervalListMin.Text == "")
                    IntervalListMin.Text = "0";
                if (IntervalListMax.Text == "")
                    IntervalListMax.Text = "0";
                if (IntervalNextPageMin.Text == "")
                    IntervalNextPageMin.Text = "0";
                if (IntervalNextPageMax.Text == "")
                    IntervalNextPageMax.Text = "0";
                if (IntervalDetailMin.Text == "")
                    IntervalDetailMin.Text = "0";
                if (IntervalDetailMax.Text == "")
                    IntervalDetailMax.Text = "0";
                // Removes only one trailing pipe, so "a|b||" becomes "a|b|".
                if (StringHelper.Right(FilterUrls.Text, 1) == "|")
                    FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);

                m = "3";
                Session.Cfg.Username = Username.Text;
                // Stored encrypted with the public key; SetCfg decrypts it with App.RsaPrivateKey.
                Session.Cfg.Password = Password.Text.EncryptRSA(App.RsaPublicKey);
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;
                // Stamped only when every conversion above has succeeded.
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                App.Debug($"FrmCarsemsarComKuwaitSetting > btnOK_Click > {m} > {ex.Message}", "EXCEPTION");
                // Keep the dialog open, so that half-read settings aren't written, and say why.
                DialogResult = DialogResult.None;
                MessageBox.Show(this, ex.Message, Text);
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        #region Methods

        /// <summary>
        /// Copies every editable setting from cfg into the controls; it is used both for loading
        /// and for resetting to defaults.
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first, so an empty stored password leaves the box empty instead of keeping
            // earlier text.
            Password.Text = "";

            if (string.IsNullOrEmpty(cfg.Password) == false)
            {
                Password.Text = cfg.Password.DecryptRSA(App.RsaPrivateKey);
            }

            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when no item matches, which clears the selection.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            // T holds the texts for the current language.
            var T = CT.Current;

            Text = T.Options;
            TabOptions.Text = T.Options;
            TabFilters.Text = T.Filters;

            LblLogin.Text = T.Login;
            LblUsername.Text = T.Username;
            LblPassword.Text = T.Password;

            LblOptions.Text = T.Options;
            IsSaveOnlyHasPhone.Text = T.IsSaveOnlyHasPhone;
            LblInterval.Text = T.Interval;
            LblIntervalList.Text = T.GetList;
            LblIntervalNextPage.Text = T.NextPage;
            LblIntervalDetail.Text = T.GetDetail;
            LblSecond1.Text = T.Seconds;
            LblSecond2.Text = T.Seconds;
            LblSecond3.Text = T.Seconds;

            LblFilterUrls.Text = T.FilterBlockedUrls;

            BtnReset.Text = T.ResetDefault;
        }

        /// <summary>
        /// Strips spaces from the prefix box, saves the result to Cfg, and shows each prefix, led
        /// by the format's braced part, in the info label.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            var result = "";
            try
            {
                // Spaces are removed from the box itself, not just from the saved value.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(" ", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    // formatPhone is the part of the selected format that GetBetween takes from
                    // between "{" and "}".
                    var formatPhone = PhoneFormat.Text.GetBetween("{", "}");

                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Prefixes are separated by ";;". With formatPhone "X" and prefixes
                        // "5;;6", the result is "X5<br/>&nbsp&nbspX6<br/>". A trailing ";;" adds
                        // an entry that holds only formatPhone.
                        var arrPhoneInitial = FilterPhoneInitial.Text.Split(new string[] { ";;" }, StringSplitOptions.None);
                        var arrPhoneFormat = new List<string>();
                        foreach (var a in arrPhoneInitial)
                        {
                            arrPhoneFormat.Add(formatPhone + a + "<br/>");
                        }

                        result = string.Join("&nbsp&nbsp", arrPhoneFormat);
                    }
                }
            }
            catch (Exception ex) 
            {
                // The error is only logged; the label below is still set, with whatever result
                // held when the exception was thrown.
                App.Debug(ex.Message, "THIS#340#EXCEPTION");
            }

            // When the format or the prefixes are empty, result stays "", so the label shows just
            // the line break and the translated hint.
            FilterPhoneInitialInfo.Text = result + "<br/>" + CT.Current.PhoneInitial;

        }

        #endregion

        /// <summary>
        /// Disposes the designer's component container when it exists, then lets the base form
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
