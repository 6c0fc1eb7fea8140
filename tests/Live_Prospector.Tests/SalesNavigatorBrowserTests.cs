using Live_Prospector.Classes;
using Live_Prospector.Control;
using OpenQA.Selenium;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Live_Prospector.Classes.CCsv;
using static Live_Prospector.Tests.TestHelper;

namespace Live_Prospector.Tests
{
    /// <summary>
    /// The Sales Navigator screen's browser jobs against the stand-in site (the network's Sales
    /// Navigator pages and the e-mail finder), signed in with the seed's accounts.
    /// </summary>
    public class SalesNavigatorBrowserTests : IDisposable
    {
        /// <summary>Closes the test's main window: the screen quits its browsers on Dispose, which from the finalizer would hang the run's end.</summary>
        public void Dispose() => FrmMain.Instance.Dispose();

        const string IN = "https://www.linkedin.com/in/", GROUP = "https://www.linkedin.com/groups/northwind-alumni";

        /// <summary>A stored lead of the account, by its id on the stand-in ("kim-park" is Kim Park).</summary>
        static SalesNavigator Lead(string id, string email = "", string group = "") => new SalesNavigator
        {
            Name = string.Join(" ", id.Split('-').Select(w => char.ToUpper(w[0]) + w.Substring(1))),
            Title = "Sales", Email = email, URL = IN + id, GroupLink = group, Username = USER
        };

        /// <summary>The stand-in at its seed, the leads stored, the program on the screen with the account picked and empty inputs.</summary>
        static UC_SalesNavigator Open(out DataGridView grid, bool smtp, params SalesNavigator[] stored)
        {
            NewWorkFolder();
            ResetSite();
            if (smtp)
                UseSmtp();
            new CCsv().SaveCsv(stored.ToList(), UC_SalesNavigator.navigatorPath);
            UC_SalesNavigator nav = Show<UC_SalesNavigator>(Start());
            foreach (string box in new[] { "Limit", "Keyword", "Title", "Company", "Location" })
                Get<TextBox>(nav, "textBox_" + box).Text = "";
            Get<CheckBox>(nav, "cb_email1").Checked = Get<CheckBox>(nav, "cb_email2").Checked = false;
            DataGridView g = grid = Get<DataGridView>(nav, "dataGridView_Contact");
            nav.LinkedinAccount.SelectedItem = USER;
            WaitFor(() => g.Rows.Count == stored.Length);
            return nav;
        }

        static void Tick(DataGridView grid, params int[] rows)
        {
            foreach (int row in rows)
                grid.Rows[row].Cells[0].Value = true;
        }

        /// <summary>Checks the filter grid's rows with these labels.</summary>
        static void Pick(UC_SalesNavigator nav, string filter, params string[] labels)
        {
            foreach (DataGridViewRow row in Get<DataGridView>(nav, "dataGridView_" + filter).Rows)
                row.Cells[0].Value = labels.Contains((string)row.Cells[1].Value);
        }

        static Thread Run(UC_SalesNavigator nav, string handler, string thread)
        {
            Call(nav, handler, null, EventArgs.Empty);
            return Get<Thread>(nav, thread);
        }

        static void Stop(UC_SalesNavigator nav, string handler, Thread worker)
        {
            Call(nav, handler, null, EventArgs.Empty);
            WaitFor(() => !worker.IsAlive, 60);
        }

        static List<SalesNavigator> Stored() => new CCsv().ReadCsv<SalesNavigator>(UC_SalesNavigator.navigatorPath);

        static object[] Column(DataGridView grid, int cell) => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[cell].Value).ToArray();

        [Fact]
        public void SearchStoresTheFilteredLeadsWithAFinderEmailUpToTheLimitAndDropsKnownOnes()
        {
            UC_SalesNavigator nav = Open(out DataGridView grid, false, Lead("ann-lee", "ann.lee@northwind.example"));
            new CCsv().SaveCsv(new List<SalesNavigator> { new SalesNavigator { Name = "Robert Hale", URL = IN + "rob-hale" },
                new SalesNavigator { Name = "Sam Cole" } }, UC_SalesNavigator.archivePath);
            File.WriteAllText("data/contact.csv", "Name\r\nZed Roe\r\n");
            Get<TextBox>(nav, "textBox_Keyword").Text = "Northwind";
            Get<TextBox>(nav, "textBox_Location").Text = "Germany";
            Get<TextBox>(nav, "textBox_Limit").Text = "2";
            Pick(nav, "Function", "Sales");
            Pick(nav, "Seniority", "Manager", "Director");
            Pick(nav, "Company", "11-50", "51-200");
            Get<CheckBox>(nav, "cb_email2").Checked = true;
            Thread worker = Run(nav, "btn_Search_Start_Click", "navigatorThread_Thread");
            WaitFor(() => !worker.IsAlive, 600);
            WaitFor(() => grid.Rows.Count == 3);
            var stored = Stored();
            Assert.Equal(new[] { "Ann Lee", "Tom Ng", "Ian Moss" }, stored.Select(l => l.Name));
            Assert.Equal(new object[] { "Ann Lee", "Tom Ng", "Ian Moss" }, Column(grid, 2));
            Assert.Equal(new[] { "ann.lee@northwind.example", "tom@northwind.example", "ian@nwlogistics.example" }, stored.Select(l => l.Email));
            Assert.Equal(new[] { "Sales Engineer" + Environment.NewLine + "Northwind Traders", "Berlin, Germany", "2nd", IN + "tom-ng", "Premium", USER },
                new[] { stored[1].Title, stored[1].Location, stored[1].Conn, stored[1].URL, stored[1].GroupName, stored[1].Username });
            Assert.Equal(new[] { "3rd", "" }, new[] { stored[2].Conn, stored[2].GroupName });
            Assert.Equal(new[] { "p-tom", "p-ian" }, Logged("list", "prospect"));
        }

        [Fact]
        public void SearchWithAFilterThatMatchesNothingGivesNoLeads()
        {
            UC_SalesNavigator nav = Open(out DataGridView grid, false);
            Get<TextBox>(nav, "textBox_Keyword").Text = "Northwind";
            Pick(nav, "Years", "Less than 1 year");
            Thread worker = Run(nav, "btn_Search_Start_Click", "navigatorThread_Thread");
            WaitFor(() => !worker.IsAlive, 400);
            Assert.Empty(Stored());
            Assert.Equal(0, grid.Rows.Count);
            Assert.Empty(SiteLog());
        }

        [Fact]
        public void ScanWritesBackTheEmailOnThePageOfEachCheckedLeadWithoutOne()
        {
            UC_SalesNavigator nav = Open(out DataGridView grid, false, Lead("kim-park"), Lead("liv-dahl"), Lead("ian-moss", "ian@old.example"), Lead("tom-ng"));
            Tick(grid, 0, 1, 2);
            Thread worker = Run(nav, "btn_scan_Click", "navigatorThread_Thread");
            WaitFor(() => !worker.IsAlive, 200);
            Assert.Equal(new[] { "kim@northwind.example", "", "ian@old.example", "" }, Stored().Select(l => l.Email));
        }

        [Fact]
        public void InviteWithEmailSendsOneInvitationToTheCheckedLeadsWithAnEmail()
        {
            UC_SalesNavigator nav = Open(out DataGridView grid, false, Lead("tom-ng", "tom@northwind.example"), Lead("liv-dahl"),
                Lead("ian-moss", "ian@nwlogistics.example"), Lead("kim-park", "kim@northwind.example"));
            Tick(grid, 0, 1, 2);
            Answer(DialogResult.Yes);
            Thread worker = Run(nav, "btn_Msg_Start_Click", "msgThread_Thread");
            WaitFor(() => !worker.IsAlive, 200);
            Assert.Equal(new[] { "tom@northwind.example", "ian@nwlogistics.example" }, Logged("email-invite", "to"));
        }

        [Fact]
        public void InviteWithoutEmailSendsAConnectionRequestWithTheTemplateToEachCheckedLead()
        {
            UC_SalesNavigator nav = Open(out DataGridView grid, false, Lead("kim-park"), Lead("ian-moss"), Lead("tom-ng"));
            nav.MessageList.SelectedItem = "Connect";
            Tick(grid, 0, 1);
            Answer(DialogResult.No);
            Thread worker = Run(nav, "btn_Msg_Start_Click", "msgThread_Thread");
            WaitFor(() => Stored().Count(l => l.Invite == "Success") == 2, 400);
            Stop(nav, "btn_Msg_Stop_Click", worker);
            Assert.Equal(new[] { "kim-park", "ian-moss" }, Logged("invite", "to"));
            Assert.All(Logged("invite", "note"), note => Assert.Contains("I would like to add you to my network.", note));
            Assert.Equal(new object[] { "Success", "Success", "" }, Column(grid, 9));
            Assert.Equal(new[] { "kim@northwind.example", "ian@nwlogistics.example", "" }, Stored().Select(l => l.Email));
        }

        [Fact]
        public void MessageSendsTheTemplateWithAnEmailToEachCheckedLeadOrThroughTheirGroup()
        {
            UC_SalesNavigator nav = Open(out DataGridView grid, true, Lead("ann-lee", "ann.lee@northwind.example", GROUP), Lead("kim-park"), Lead("tom-ng"));
            string maildir = Environment.GetEnvironmentVariable("LP_MAILDIR"), text = "Shall we talk about how we could work together?";
            var before = Mails(maildir);
            nav.SMTPAccount.SelectedItem = "sender@example.com";
            nav.cb_type.SelectedItem = "Open Profiles";
            nav.MessageList.SelectedItem = "Hello";
            Get<CheckBox>(nav, "cb_email").Checked = Get<CheckBox>(nav, "cb_inmail").Checked = true;
            Tick(grid, 0, 1);
            Thread worker = Run(nav, "btn_group_start_Click", "msgThread_Thread");
            WaitFor(() => Stored().Count(l => l.Invite == "Message") == 2, 600);
            Stop(nav, "btn_group_stop_Click", worker);
            Assert.Equal(new[] { "ann-lee" }, Logged("message", "to"));
            Assert.Contains(text, Logged("message", "text").Single());
            Assert.Equal(new[] { "kim-park|Hello Kim" }, SiteLog().Where(e => e["action"] == "inmail").Select(e => e["to"] + "|" + e["subject"]));
            Assert.Equal(new object[] { "ann.lee@northwind.example", "kim@northwind.example", "" }, Column(grid, 4));
            Assert.Equal("kim@northwind.example", Stored()[1].Email);
            var mails = Mails(maildir).Except(before).ToList();
            Assert.Equal(2, mails.Count);
            Assert.All(mails, mail => Assert.Contains("Subject: Hello", mail));
            Assert.Contains(mails, mail => mail.Contains("kim@northwind.example") && mail.Contains(text));

            nav.cb_type.Text = "Group";
            grid.Rows[1].Cells[0].Value = false;
            worker = Run(nav, "btn_group_start_Click", "msgThread_Thread");
            WaitFor(() => Logged("group-message", "to").Any(), 200);
            Stop(nav, "btn_group_stop_Click", worker);
            var sent = SiteLog().Single(e => e["action"] == "group-message");
            Assert.Equal(new[] { "northwind-alumni", "ann-lee" }, new[] { sent["group"], sent["to"] });
            Assert.Contains(text, sent["text"]);
        }

        [Fact]
        public void ChromeWindowsFollowTheMainWindowWhenItIsMinimisedAndRestored()
        {
            UC_SalesNavigator nav = Open(out DataGridView grid, false);
            Get<TextBox>(nav, "textBox_Keyword").Text = "Northwind";
            Thread worker = Run(nav, "btn_Search_Start_Click", "navigatorThread_Thread");
            IWebDriver browser = null;
            WaitFor(() => (browser = Get<IWebDriver>(nav, "navigator")) != null, 60);
            WindowManager.Minimise(FrmMain.Instance, true);
            WaitFor(() => FrmMain.Instance.FormState == "Minimized");
            WaitFor(() => browser.Manage().Window.Position.X == -2000, 30);
            WindowManager.Minimise(FrmMain.Instance, false);
            WaitFor(() => FrmMain.Instance.FormState == "Normal");
            WaitFor(() => browser.Manage().Window.Position.X == 0, 30);
            Stop(nav, "btn_Search_Stop_Click", worker);
            Assert.True(Get<System.Windows.Forms.Control>(nav, "btn_Search_Start").Visible);
        }

        /// <summary>
        /// Does to the main window what a window manager does when the user minimises or restores
        /// it: sets or clears its hidden state (EWMH), which Mono reads as the window state. Xvfb
        /// runs the tests without a window manager.
        /// </summary>
        static class WindowManager
        {
            [DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
            [DllImport("libX11")] static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
            [DllImport("libX11")] static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, IntPtr[] data, int count);
            [DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);

            public static void Minimise(Form form, bool minimised)
            {
                const BindingFlags ANY = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance;
                Type hwnd = typeof(Form).Assembly.GetType("System.Windows.Forms.Hwnd");
                object window = hwnd.GetMethod("ObjectFromHandle", ANY).Invoke(null, new object[] { form.Handle });
                IntPtr display = XOpenDisplay(IntPtr.Zero), whole = (IntPtr)hwnd.GetField("whole_window", ANY).GetValue(window);
                IntPtr[] state = minimised ? new[] { XInternAtom(display, "_NET_WM_STATE_HIDDEN", false) } : new IntPtr[0];
                XChangeProperty(display, whole, XInternAtom(display, "_NET_WM_STATE", false), XInternAtom(display, "ATOM", false), 32, 0, state, state.Length);
                XCloseDisplay(display);
            }
        }
    }
}
