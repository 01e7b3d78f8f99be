/*
 * Drives the settings form through xUnit tests, checking that it shows a session's stored
 * settings, writes edits back to session.Cfg, and resets to the defaults of a new AppSettings.
 * Each test builds settings, opens a fresh session and form through Open, then finds controls by
 * name and reads or sets them as a user would. The last test skips the form and checks that
 * AppSession.SetData keeps the lists it is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class SettingTests
{
    AppSession session;
    FrmLocantoComSvSetting form;

    /// <summary>
    /// Replaces both fields on each call without closing the earlier form, so later lookups see
    /// only the newest form.
    /// </summary>
    void Open(AppSettings cfg)
    {
        session = new AppSession("LocantoCom", "Locanto.com", cfg);
        form = new FrmLocantoComSvSetting(session);
        form.Show();
    }

    /// <summary>
    /// Searches nested controls such as tab pages; indexing throws if no control has the name, and
    /// the cast throws on the wrong type.
    /// </summary>
    T Get<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];
    string Text(string name) => Get<Control>(name).Text;

    [Fact]
    public void OpensOnTheSessionsSettings()
    {
        Open(new AppSettings { Username = "ann", IntervalListMin = 2, IntervalListMax = 7, IntervalNextPageMin = 3,
            IntervalNextPageMax = 8, IntervalDetailMin = 4, IntervalDetailMax = 9, FilterUrls = "a.com", PhoneFormat = "xxx-xxx-xxxx", IsSaveOnlyHasPhone = true });
        Assert.Equal(new[] { "ann", "2", "7", "3", "8", "4", "9", "a.com", "xxx-xxx-xxxx" }, new[] { "Username", "IntervalListMin", "IntervalListMax",
            "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax", "FilterUrls", "PhoneFormat" }.Select(Text));
        // "xxx-xxx-xxxx" is the second item in the PhoneFormat list, so the selected index is 1.
        Assert.Equal(1, Get<ComboBox>("PhoneFormat").SelectedIndex);
        Assert.True(Get<CheckBox>("IsSaveOnlyHasPhone").Checked);
        var t = CT.Current;
        Assert.Equal(t.Options, form.Text);
        Assert.Equal(new[] { t.Filters, t.Login, t.GetList, t.NextPage, t.Seconds, t.FilterBlockedUrls, t.ResetDefault, t.IsSaveOnlyHasPhone },
            new[] { "TabFilters", "LblLogin", "LblIntervalList", "LblIntervalNextPage", "LblSecond3", "LblFilterUrls", "BtnReset", "IsSaveOnlyHasPhone" }.Select(Text));
        Assert.Contains(form, App.TranslateForms);
    }

    [Fact]
    public void ShowsTheStoredPasswordDecrypted()
    {
        // Encrypts with OAEP and Base64, as DecryptRSA expects; PersistKeyInCsp keeps the key in
        // the named container after the provider is disposed.
        using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = Module1.SERT("Obsalin", 268421199) }) { PersistKeyInCsp = true })
            Open(new AppSettings { Password = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("s3cret"), true)) });
        Assert.Equal("s3cret", Text("Password"));
        Open(new AppSettings());
        Assert.Equal("", Text("Password"));
    }

    [Fact]
    public void ChoosesAPhoneFormat()
    {
        Open(new AppSettings());
        Get<ComboBox>("PhoneFormat").SelectedIndex = 1;
        Assert.Equal("xxx-xxx-xxxx", session.Cfg.PhoneFormat);
        // "x.x" matches neither list item, so nothing is selected; the info text must then leave
        // out the initials.
        Open(new AppSettings { PhoneFormat = "x.x", FilterPhoneInitial = "628" });
        Assert.Equal(-1, Get<ComboBox>("PhoneFormat").SelectedIndex);
        Assert.DoesNotContain("628", Text("FilterPhoneInitialInfo"));
    }

    [Fact]
    public void FiltersPhoneInitials()
    {
        Open(new AppSettings());
        foreach (var initials in new[] { "628", "" })
        {
            Get<TextBox>("FilterPhoneInitial").Text = initials;
            Assert.Equal(initials, session.Cfg.FilterPhoneInitial);
            // The info text names the initials only when they are not empty; setting "" second
            // checks that clearing updates it.
            Assert.Equal(initials != "", Text("FilterPhoneInitialInfo").Contains("628"));
            Assert.EndsWith(CT.Current.PhoneInitial, Text("FilterPhoneInitialInfo"));
        }
    }

    [Fact]
    public void SavesOnlyItemsWithAPhone()
    {
        Open(new AppSettings());
        // Setting true and then false changes the state both times, so each direction of the
        // handler runs.
        foreach (var on in new[] { true, false })
        {
            Get<CheckBox>("IsSaveOnlyHasPhone").Checked = on;
            Assert.Equal(on, session.Cfg.IsSaveOnlyHasPhone);
        }
    }

    [Fact]
    public void ResetsToDefaults()
    {
        Open(new AppSettings { Username = "ann", IntervalDetailMax = 9, FilterUrls = "a.com" });
        Get<ComboBox>("PhoneFormat").SelectedIndex = 1;
        Get<CheckBox>("IsSaveOnlyHasPhone").Checked = true;
        Get<TextBox>("FilterPhoneInitial").Text = "628";
        // Every value set above differs from the defaults, so each check below proves that the
        // reset changed it; the password box must end up empty.
        Get<Button>("BtnReset").PerformClick();
        var d = new AppSettings();
        Assert.Equal(new[] { d.Username, "", d.IntervalListMin + "", d.IntervalListMax + "", d.IntervalNextPageMin + "", d.IntervalNextPageMax + "",
            d.IntervalDetailMin + "", d.IntervalDetailMax + "", d.FilterUrls, d.FilterPhoneInitial, d.PhoneFormat }, new[] { "Username", "Password",
            "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax", "FilterUrls",
            "FilterPhoneInitial", "PhoneFormat" }.Select(Text));
        Assert.False(Get<CheckBox>("IsSaveOnlyHasPhone").Checked);
        // The reset must also write the defaults into session.Cfg, not only into the controls.
        Assert.Equal(new object[] { d.PhoneFormat, false, d.FilterPhoneInitial },
            new object[] { session.Cfg.PhoneFormat, session.Cfg.IsSaveOnlyHasPhone, session.Cfg.FilterPhoneInitial });
    }

    [Fact]
    public void SetDataKeepsTheGivenLists()
    {
        var run = new AppSession("LocantoCom", "Locanto.com", new AppSettings());
        var before = run.LastUpdate;
        var results = new List<Lead>();
        var logs = new List<Log>();
        // Gives the clock time to move, so that a LastUpdate set by SetData can compare greater.
        Thread.Sleep(2);
        run.SetData(results, logs);
        results.Add(new Lead());
        logs.Add(new Log());
        // Passes only if the session holds the very lists it was given, since the items were added
        // after SetData.
        Assert.Single(run.Results);
        Assert.Single(run.Logs);
        Assert.True(run.LastUpdate > before);
    }
}
