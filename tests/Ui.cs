using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AliZon.Tests
{
    // Runs AliZon as Program.Main does, on a UI thread of its own, against the stand-ins in stubs/:
    // the test answers the sign-in dialog and drives frmMain, which is then closed; every message box
    // is noted and answered.
    static class Ui
    {
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string History = Path.Combine(Bin, "KeywordsSearch.txt");
        public static readonly string BrowserLog = Path.Combine(Bin, "browser.log");
        public static readonly string Stubs = Path.Combine(Bin, "../../../../stubs");
        public static readonly string RelayLog = Path.Combine(Stubs, "relay.log");
        public static readonly string Yesterday = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
        public static List<string> Messages;

        public static Action<frmLogIn> LogIn(string email, string password)
        {
            return dialog => { dialog.txtEmail.Text = email; dialog.txtPassword.Text = password; dialog.btnLogIn.PerformClick(); };
        }

        public static void Run(Action<frmLogIn> logIn, Action<frmMain> script)
        {
            Messages = new List<string>();
            File.Delete(BrowserLog);
            File.Delete(RelayLog);
            Environment.SetEnvironmentVariable("ALIZON_BROWSER_LOG", BrowserLog);
            Globals.EndDate = null;
            Exception failure = null;
            var thread = new Thread(() =>
            {
                var main = new frmMain();
                // The program keeps its history beside itself; here that is the test's folder, not the test host's.
                typeof(frmMain).GetField("directory", Hidden).SetValue(main, Bin);
                bool signedIn = false, done = false;
                // Two timers: a timer does not tick again while its own handler waits in a modal loop.
                var answer = new System.Windows.Forms.Timer { Interval = 100 };
                answer.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        Messages.Add((string)Field(box, "msgbox_text"));
                        box.Close();
                    }
                };
                var drive = new System.Windows.Forms.Timer { Interval = 100 };
                drive.Tick += (s, e) =>
                {
                    try
                    {
                        var dialog = Application.OpenForms.OfType<frmLogIn>().FirstOrDefault(f => f.Visible);
                        if (dialog != null && !signedIn) { signedIn = true; logIn(dialog); }
                        else if (main.Visible && !done) { done = true; script(main); main.Close(); }
                    }
                    catch (Exception ex) { failure = ex; Application.Exit(); }
                };
                answer.Start();
                drive.Start();
                Application.Run(main);
                answer.Dispose();
                drive.Dispose();
            });
            thread.Start();
            bool ended = thread.Join(60000);
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
            Assert.True(ended, "the program did not end");
        }

        // Gives the account a trial that ends the given number of days from today, for the life of the stand-in.
        public static void Trial(string email, int days)
        {
            new WebClient().DownloadString("http://127.0.0.1:8931/trial?email=" + Uri.EscapeDataString(email) +
                "&end=" + DateTime.Today.AddDays(days).ToString("yyyy-MM-dd"));
        }

        // Points a setting elsewhere in the configuration that the process has loaded; a test puts it back.
        public static string Setting(string key, string value)
        {
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            KeyValueConfigurationElement setting = ((Configuration)Field(system, "cfg")).AppSettings.Settings[key];
            string old = setting.Value;
            setting.Value = value;
            return old;
        }

        // The URLs the browser stand-in has received, once it has the given count.
        public static string[] Opened(int count)
        {
            for (int i = 0; i < 100 && (!File.Exists(BrowserLog) || File.ReadAllLines(BrowserLog).Length < count); i++)
                Thread.Sleep(100);
            return File.Exists(BrowserLog) ? File.ReadAllLines(BrowserLog) : new string[0];
        }

        public static string[] Relayed()
        {
            return File.Exists(RelayLog) ? File.ReadAllText(RelayLog).Split(new[] { "\n.\n" }, StringSplitOptions.RemoveEmptyEntries) : new string[0];
        }

        public static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, Hidden).GetValue(owner);
        }

        public static void Click(LinkLabel link)
        {
            Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
        }

        // Raises a control's event (OnClick, OnLinkClicked) as a click on it would, or calls a form's own method.
        public static void Call(object owner, string method, params object[] args)
        {
            Type type = owner.GetType();
            while (type.GetMethod(method, Hidden | BindingFlags.DeclaredOnly) == null) type = type.BaseType;
            type.GetMethod(method, Hidden | BindingFlags.DeclaredOnly).Invoke(owner, args);
        }
    }
}
