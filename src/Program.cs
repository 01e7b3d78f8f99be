/*
 * Starts the app by building default settings, wrapping them in a LocantoCom session, and running
 * the settings form.
 */
using System;
using System.Windows.Forms;

namespace Obsalin
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            var cfg = new AppSettings();
            var session = new AppSession("LocantoCom", "Locanto.com", cfg);
            Application.Run(new FrmLocantoComSvSetting(session));
        }
    }
}
