/*
 * A settings dialog that loads values from Session.Cfg into its controls, lets the user edit them,
 * and writes them back when OK is clicked. Load fills the controls with SetCfg, then sets SdhInit
 * so that change handlers start rebuilding the phone-prefix preview through SetFilterPhoneInitial.
 * The phone format, the phone-only checkbox and the phone-initial filter are written to
 * Session.Cfg as soon as they change; the other fields are written only in btnOK_Click. BtnReset
 * refills the controls from a new AppSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmIndonetworkCoIdSetting : Sunny.UI.UIEditForm
    {
        private AppSession Session;
        /// <summary>
        /// Stays false until Load has run SetCfg, so the change handlers skip the preview while the
        /// controls are still being filled.
        /// </summary>
        private bool SdhInit = false;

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

        public FrmIndonetworkCoIdSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            // Tab pages get the form's background color so they blend with it.
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;
            // Registers the form in App.TranslateForms, then sets its captions right away.
            App.TranslateForms.Add(this);

            TranslateForm();
        }
        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the format to the session immediately, without waiting for OK.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmIndonetworkCoIdSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            // Set only after SetCfg, so the preview below is built once, from a fully populated
            // form.
            SdhInit = true;
            SetFilterPhoneInitial();
        }//FrmIndonetworkCoIdSetting_Load end

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // A new AppSettings holds the defaults; they only fill the controls, and Session.Cfg
            // changes only through the change handlers or OK.
            AppSettings cfg = new AppSettings();
            SetCfg(cfg);
        }//BtnReset_Click end

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Progress marker for the debug message: 0 before the blanks are filled, 2 while they
            // are filled, 3 while values are assigned.
            int i = 0;
            try
            {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                i = 2;
                // A blank interval box becomes "0" both on screen and for the Convert.ToInt32
                // calls below.
                if (IntervalListMin.Text == "") IntervalListMin.Text = "0";
                if (IntervalListMax.Text == "") IntervalListMax.Text = "0";
                if (IntervalNextPageMin.Text == "") IntervalNextPageMin.Text = "0";
                if (IntervalNextPageMax.Text == "") IntervalNextPageMax.Text = "0";
                if (IntervalDetailMin.Text == "") IntervalDetailMin.Text = "0";
                if (IntervalDetailMax.Text == "") IntervalDetailMax.Text = "0";

                if (StringHelper.Right(FilterUrls.Text, 1) == "") FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);

                i = 3;

                Session.Cfg.Username = Username.Text;
                Session.Cfg.Password = Password.Text.EncryptRSA("");
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                // Non-numeric text makes Convert.ToInt32 throw; the catch logs it with i = 3.
                // Fields assigned before the failing conversion keep their new values, and
                // LastUpdate is left unchanged.
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;

                // Set last, so it only changes when every assignment above has succeeded.
                Session.LastUpdate = DateTime.Now;
            }
            catch (Exception ex)
            {
                App.Debug(string.Format("{0} FrmCfg.btnOK_Click \r\n{1}", i, ex.Message), "");
            }
        } //btnOK_Click end

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first, so a config with no stored password leaves the box empty instead of
            // keeping the previous text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // FindStringExact returns -1 when the stored format is not in the list, which leaves
            // nothing selected.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            if (string.IsNullOrEmpty(cfg.Password) == false) Password.Text = cfg.Password.DecryptRSA("");
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        } //SetCfg

        public void TranslateForm()
        {
            // Captions come from the object returned by CT.Current; the title, the Options tab and
            // LblOptions share one caption.
            var n = CT.Current;
            Text = n.Options;
            TabOptions.Text = n.Options;
            TabFilters.Text = n.Filters;

            LblLogin.Text = n.Login;
            LblUsername.Text = n.Username;
            LblPassword.Text = n.Password;
            LblOptions.Text = n.Options;
            IsSaveOnlyHasPhone.Text = n.IsSaveOnlyHasPhone;
            LblInterval.Text = n.Interval;
            LblIntervalList.Text = n.GetList;
            LblIntervalNextPage.Text = n.NextPage;
            LblIntervalDetail.Text = n.GetDetail;
            LblSecond1.Text = n.Seconds;
            LblSecond2.Text = n.Seconds;
            LblSecond3.Text = n.Seconds;
            LblFilterUrls.Text = n.FilterBlockedUrls;
            BtnReset.Text = n.ResetDefault;
        }//TranslateForm end

        /// <summary>
        /// Rebuilds the preview label from the comma-separated initials, putting a prefix taken
        /// from the phone format before each one. For example, with prefix 62 and initials "21,22",
        /// s becomes "6221?,6222?".
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            string s = "";
            try
            {

                // Tabs are removed before the text is stored in the session. Assigning Text here
                // can raise the TextChanged handler again.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("\t", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                // When either the format or the initials are empty, s stays "" and the label shows
                // only the separator and the caption.
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    string pFormat = StringHelper.GetBetween(PhoneFormat.Text, "F", "");

                    if (FilterPhoneInitial.Text != "")
                    {
                        // Split keeps empty entries, so "21,,22" also yields a bare prefix with
                        // "?" for the empty item.
                        string[] ls = FilterPhoneInitial.Text.Split(',');
                        List<string> lp = new List<string>();

                        foreach (string p in ls)
                        {
                            lp.Add(pFormat + p + "?");
                        }

                        s = string.Join(",", lp);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Debug("" + ex.Message, "");
            }

            // Runs even after an exception, using whatever s held when the error occurred.
            FilterPhoneInitialInfo.Text = s + ", " + CT.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, if one was created, before the base
            // form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }//FrmIndonetworkCoIdSetting class end
} //Obsalin
