using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmIndonetworkCoIdSetting : UIEditForm
    {
        private void InitializeComponent()
        {
            Tab1 = new UITabControl();
            TabOptions = new TabPage();
            TabFilters = new TabPage();
            LblLogin = new UILabel();
            LblUsername = new UILabel();
            Username = new UITextBox();
            LblPassword = new UILabel();
            Password = new UITextBox();
            LblOptions = new UILabel();
            IsSaveOnlyHasPhone = new UICheckBox();
            LblPhoneFormat = new UILabel();
            PhoneFormat = new UIComboBox();
            LblFilterPhoneInitial = new UILabel();
            FilterPhoneInitial = new UITextBox();
            FilterPhoneInitialInfo = new UILabel();
            LblInterval = new UILabel();
            LblIntervalList = new UILabel();
            IntervalListMin = new UITextBox();
            uiLabel11 = new UILabel();
            IntervalListMax = new UITextBox();
            LblSecond1 = new UILabel();
            LblIntervalNextPage = new UILabel();
            IntervalNextPageMin = new UITextBox();
            uiLabel7 = new UILabel();
            IntervalNextPageMax = new UITextBox();
            LblSecond2 = new UILabel();
            LblIntervalDetail = new UILabel();
            IntervalDetailMin = new UITextBox();
            uiLabel1 = new UILabel();
            IntervalDetailMax = new UITextBox();
            LblSecond3 = new UILabel();
            BtnReset = new UISymbolButton();
            LblFilterUrls = new UILabel();
            FilterUrls = new UITextBox();
            Tab1.SuspendLayout();
            TabOptions.SuspendLayout();
            TabFilters.SuspendLayout();
            SuspendLayout();
            // 
            // Tab1
            // 
            Tab1.Controls.Add(TabOptions);
            Tab1.Controls.Add(TabFilters);
            Tab1.Dock = DockStyle.Fill;
            Tab1.Name = "Tab1";
            // 
            // TabOptions
            // 
            TabOptions.Controls.AddRange(new Control[]
            {
                LblLogin, LblUsername, Username, LblPassword, Password,
                LblOptions, IsSaveOnlyHasPhone, LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo,
                LblInterval, LblIntervalList, IntervalListMin, uiLabel11, IntervalListMax, LblSecond1,
                LblIntervalNextPage, IntervalNextPageMin, uiLabel7, IntervalNextPageMax, LblSecond2,
                LblIntervalDetail, IntervalDetailMin, uiLabel1, IntervalDetailMax, LblSecond3, BtnReset
            });
            TabOptions.Name = "TabOptions";
            // 
            // TabFilters
            // 
            TabFilters.Controls.Add(LblFilterUrls);
            TabFilters.Controls.Add(FilterUrls);
            TabFilters.Name = "TabFilters";
            // 
            // Login
            // 
            Place(LblLogin, 10, 10, 200);
            LblLogin.Font = new Font(Font, FontStyle.Bold);
            Place(LblUsername, 20, 40, 120);
            Place(Username, 150, 38, 200);
            Place(LblPassword, 20, 72, 120);
            Place(Password, 150, 70, 200);
            Password.PasswordChar = '*';
            // 
            // Options
            // 
            Place(LblOptions, 10, 108, 200);
            LblOptions.Font = new Font(Font, FontStyle.Bold);
            Place(IsSaveOnlyHasPhone, 20, 136, 330);
            Place(LblPhoneFormat, 20, 168, 120);
            LblPhoneFormat.Text = "Phone format";
            Place(PhoneFormat, 150, 166, 200);
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            Place(LblFilterPhoneInitial, 20, 200, 120);
            LblFilterPhoneInitial.Text = "Phone initial";
            Place(FilterPhoneInitial, 150, 198, 200);
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            Place(FilterPhoneInitialInfo, 150, 228, 330);
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            // 
            // Interval
            // 
            Place(LblInterval, 10, 262, 200);
            LblInterval.Font = new Font(Font, FontStyle.Bold);
            PlaceInterval(LblIntervalList, IntervalListMin, uiLabel11, IntervalListMax, LblSecond1, 292);
            PlaceInterval(LblIntervalNextPage, IntervalNextPageMin, uiLabel7, IntervalNextPageMax, LblSecond2, 324);
            PlaceInterval(LblIntervalDetail, IntervalDetailMin, uiLabel1, IntervalDetailMax, LblSecond3, 356);
            // 
            // BtnReset
            // 
            Place(BtnReset, 150, 392, 200);
            BtnReset.Height = 30;
            BtnReset.Click += BtnReset_Click;
            // 
            // Filters
            // 
            Place(LblFilterUrls, 10, 10, 300);
            Place(FilterUrls, 10, 38, 460);
            FilterUrls.Multiline = true;
            FilterUrls.ScrollBars = ScrollBars.Vertical;
            FilterUrls.Height = 360;
            // 
            // FrmIndonetworkCoIdSetting
            // 
            ClientSize = new Size(500, 500);
            Controls.Add(Tab1);
            Tab1.BringToFront();
            Name = "FrmIndonetworkCoIdSetting";
            Load += FrmIndonetworkCoIdSetting_Load;
            btnOK.Click += btnOK_Click;
            Tab1.ResumeLayout(false);
            TabOptions.ResumeLayout(false);
            TabFilters.ResumeLayout(false);
            ResumeLayout(false);
        }

        private static void Place(Control control, int x, int y, int width)
        {
            control.Location = new Point(x, y);
            control.Width = width;
        }

        private static void PlaceInterval(Control label, Control min, Control dash, Control max, Control seconds, int y)
        {
            Place(label, 20, y + 2, 120);
            Place(min, 150, y, 60);
            Place(dash, 214, y + 2, 16);
            dash.Text = "-";
            Place(max, 232, y, 60);
            Place(seconds, 300, y + 2, 100);
        }
    }
}
