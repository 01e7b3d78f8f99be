/*
 * Settings form that loads an AppSettings into its controls and writes some of them back into the
 * session's live config from control event handlers. Load fills the controls, sets SdhInit and
 * then builds the phone-prefix preview. SdhInit keeps the preview logic from running while SetCfg
 * is still filling controls. Reset reuses SetCfg with a fresh AppSettings, so its values reach
 * Session.Cfg only through the handlers fired while the controls are refilled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{

    public partial class FrmLocantoComSvSetting : UIEditForm
    {

        AppSession Session;
        /// <summary>
        /// False until Load has filled every control, so TextChanged and SelectedIndexChanged
        /// events fired during that first fill skip SetFilterPhoneInitial.
        /// </summary>
        private bool SdhInit;
        private IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmLocantoComSvSetting(AppSession session)
        {
            InitializeComponent();

            Session = session;
            // The tab pages are given the form's background colour so they blend into it.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;
            // Registering the form in App.TranslateForms makes it reachable from there;
            // TranslateForm then applies the current language once.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes straight into Session.Cfg, so a reset or load that changes the selection also
            // changes the stored format.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            // Guarded because SetCfg changes the selection before the form has finished loading.
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmLocantoComSvSetting_Load(object sender, EventArgs e)
        {
            // The fill must come before SdhInit is set, so the preview is built once, from
            // complete values, on the next line.
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // Refills the controls from default settings; the change handlers push the phone
            // format, phone filter and checkbox defaults into Session.Cfg.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // The stored password is encrypted, so it is decrypted for display; a null or empty
            // value shows as an empty box.
            Password.Text = String.IsNullOrEmpty(cfg.Password) ? "" : cfg.Password.DecryptRSA(Module1.SERT("Obsalin", 268421199));
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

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
            var t = CT.Current;
            Text = t.Options;

            TabOptions.Text = t.Options;
            TabFilters.Text = t.Filters;

            LblLogin.Text = t.Login;
            LblUsername.Text = t.Username;
            LblPassword.Text = t.Password;
            LblOptions.Text = t.Options;
            IsSaveOnlyHasPhone.Text = t.IsSaveOnlyHasPhone;
            LblInterval.Text = t.Interval;
            LblIntervalList.Text = t.GetList;
            LblIntervalNextPage.Text = t.NextPage;
            LblIntervalDetail.Text = t.GetDetail;
            LblSecond1.Text = t.Seconds;
            LblSecond2.Text = t.Seconds;
            LblSecond3.Text = t.Seconds;
            LblFilterUrls.Text = t.FilterBlockedUrls;
            BtnReset.Text = t.ResetDefault;
        }

        /// <summary>
        /// Rebuilds the preview label under the phone filter box. The typed text is cleaned and
        /// stored in Session.Cfg. Then the part of the selected phone format between two markers is
        /// taken and combined with each filter entry. The joined prefixes, or the default text when
        /// either box is empty, are followed by the translated PhoneInitial caption.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            var text = Module1.SERT("", 549019896);
            try
            {
                // Assigning the cleaned text can raise TextChanged and run this method again; that
                // second pass has nothing left to strip.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace(Module1.SERT("筞", 1971092345), "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!String.IsNullOrEmpty(PhoneFormat.Text) && !String.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    var sFormat = PhoneFormat.Text.GetBetween(Module1.SERT("뉺", 2096607826), Module1.SERT("采", 738562542));
                    if (!String.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Each separated entry makes one prefix, so two entries give two prefixes
                        // of the form sFormat, entry, then a fixed suffix.
                        var initials = FilterPhoneInitial.Text.Split(Module1.SERT("㿒", 1929723881), StringSplitOptions.None);
                        var prefixes = new List<string>();
                        foreach (var cPhone in initials)
                            prefixes.Add(sFormat + cPhone + Module1.SERT("岑岑", 1928420585));
                        text = string.Join(Module1.SERT("難頋", 1601764075), prefixes);
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; the label below is still set, falling back to the
                // default text.
                App.Debug(Module1.SERT("", 1581428209) + ex.Message, Module1.SERT("", 1366049307));
            }
            FilterPhoneInitialInfo.Text = text + Module1.SERT("笑笟", 1098283839) + CT.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
