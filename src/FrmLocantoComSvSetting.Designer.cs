using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmLocantoComSvSetting
    {
        private void InitializeComponent()
        {
            Tab1 = new UITabControl { Name = "Tab1", Dock = DockStyle.Fill };
            TabOptions = new TabPage { Name = "TabOptions" };
            TabFilters = new TabPage { Name = "TabFilters" };
            LblLogin = new UILabel { Name = "LblLogin", Location = new Point(10, 10), AutoSize = true };
            LblUsername = new UILabel { Name = "LblUsername", Location = new Point(20, 40), AutoSize = true };
            Username = new UITextBox { Name = "Username", Location = new Point(180, 37), Size = new Size(220, 23) };
            LblPassword = new UILabel { Name = "LblPassword", Location = new Point(20, 70), AutoSize = true };
            Password = new UITextBox { Name = "Password", Location = new Point(180, 67), Size = new Size(220, 23), UseSystemPasswordChar = true };
            LblOptions = new UILabel { Name = "LblOptions", Location = new Point(10, 105), AutoSize = true };
            IsSaveOnlyHasPhone = new UICheckBox { Name = "IsSaveOnlyHasPhone", Location = new Point(20, 130), Size = new Size(400, 24) };
            LblInterval = new UILabel { Name = "LblInterval", Location = new Point(10, 170), AutoSize = true };
            LblIntervalList = new UILabel { Name = "LblIntervalList", Location = new Point(20, 200), AutoSize = true };
            IntervalListMin = new UITextBox { Name = "IntervalListMin", Location = new Point(180, 197), Size = new Size(50, 23) };
            uiLabel11 = new UILabel { Name = "uiLabel11", Location = new Point(238, 200), AutoSize = true, Text = "-" };
            IntervalListMax = new UITextBox { Name = "IntervalListMax", Location = new Point(255, 197), Size = new Size(50, 23) };
            LblSecond1 = new UILabel { Name = "LblSecond1", Location = new Point(315, 200), AutoSize = true };
            LblIntervalNextPage = new UILabel { Name = "LblIntervalNextPage", Location = new Point(20, 230), AutoSize = true };
            IntervalNextPageMin = new UITextBox { Name = "IntervalNextPageMin", Location = new Point(180, 227), Size = new Size(50, 23) };
            uiLabel7 = new UILabel { Name = "uiLabel7", Location = new Point(238, 230), AutoSize = true, Text = "-" };
            IntervalNextPageMax = new UITextBox { Name = "IntervalNextPageMax", Location = new Point(255, 227), Size = new Size(50, 23) };
            LblSecond2 = new UILabel { Name = "LblSecond2", Location = new Point(315, 230), AutoSize = true };
            LblIntervalDetail = new UILabel { Name = "LblIntervalDetail", Location = new Point(20, 260), AutoSize = true };
            IntervalDetailMin = new UITextBox { Name = "IntervalDetailMin", Location = new Point(180, 257), Size = new Size(50, 23) };
            uiLabel1 = new UILabel { Name = "uiLabel1", Location = new Point(238, 260), AutoSize = true, Text = "-" };
            IntervalDetailMax = new UITextBox { Name = "IntervalDetailMax", Location = new Point(255, 257), Size = new Size(50, 23) };
            LblSecond3 = new UILabel { Name = "LblSecond3", Location = new Point(315, 260), AutoSize = true };
            BtnReset = new UISymbolButton { Name = "BtnReset", Location = new Point(20, 300), Size = new Size(160, 30) };
            LblPhoneFormat = new UILabel { Name = "LblPhoneFormat", Location = new Point(10, 13), AutoSize = true, Text = "Phone format" };
            PhoneFormat = new UIComboBox { Name = "PhoneFormat", Location = new Point(180, 10), Size = new Size(220, 23), DropDownStyle = ComboBoxStyle.DropDownList };
            LblFilterPhoneInitial = new UILabel { Name = "LblFilterPhoneInitial", Location = new Point(10, 48), AutoSize = true, Text = "Phone initials" };
            FilterPhoneInitial = new UITextBox { Name = "FilterPhoneInitial", Location = new Point(180, 45), Size = new Size(220, 23) };
            FilterPhoneInitialInfo = new UILabel { Name = "FilterPhoneInitialInfo", Location = new Point(10, 80), Size = new Size(500, 40) };
            LblFilterUrls = new UILabel { Name = "LblFilterUrls", Location = new Point(10, 130), AutoSize = true };
            FilterUrls = new UITextBox { Name = "FilterUrls", Location = new Point(10, 155), Size = new Size(500, 180), Multiline = true, ScrollBars = ScrollBars.Vertical };

            Tab1.Controls.AddRange(new Control[] { TabOptions, TabFilters });
            TabOptions.Controls.AddRange(new Control[] { LblLogin, LblUsername, Username, LblPassword, Password, LblOptions, IsSaveOnlyHasPhone, LblInterval,
                LblIntervalList, IntervalListMin, uiLabel11, IntervalListMax, LblSecond1, LblIntervalNextPage, IntervalNextPageMin, uiLabel7, IntervalNextPageMax, LblSecond2,
                LblIntervalDetail, IntervalDetailMin, uiLabel1, IntervalDetailMax, LblSecond3, BtnReset });
            TabFilters.Controls.AddRange(new Control[] { LblPhoneFormat, PhoneFormat, LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo, LblFilterUrls, FilterUrls });
            Controls.Add(Tab1);
            Name = "FrmLocantoComSvSetting";
            ClientSize = new Size(540, 400);
            PhoneFormat.Items.AddRange(new object[] { "(xxx) xxx-xxxx", "xxx-xxx-xxxx" });

            Load += FrmLocantoComSvSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            BtnReset.Click += BtnReset_Click;
        }
    }
}
