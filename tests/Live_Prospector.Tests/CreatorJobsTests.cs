using Live_Prospector.Classes;
using Live_Prospector.Control;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Live_Prospector.Classes.CCsv;

namespace Live_Prospector.Tests
{
    /// <summary>The Creator screen's grid, file, settings and e-mail jobs, run through its controls' events.</summary>
    public class CreatorJobsTests
    {
        readonly string subject = "Offer " + Guid.NewGuid().ToString("N").Substring(0, 8);
        const string BODY = "Dear contact, here is our offer.";

        /// <summary>Three events and three contacts (the second without e-mail) of the account, its pick made.</summary>
        UC_Creator Open(out DataGridView events, out DataGridView contacts, int smtpPort = 0)
        {
            TestHelper.NewWorkFolder();
            TestHelper.UseSmtp();
            if (smtpPort != 0)
                File.WriteAllText("data/smtp.csv", "Email,Password,Host,Port\r\nsender@example.com,,127.0.0.1," + smtpPort + "\r\n");
            File.AppendAllText("data/message.csv", subject + ",message,\"" + BODY + "\"\r\n");
            var csv = new CCsv();
            csv.SaveCsv(Enumerable.Range(1, 3).Select(i => new CLinkedinEvent { Title = "Event " + i, Owner = "Org " + i, Link = "https://ev.example/" + i, Account = TestHelper.USER })
                .Append(new CLinkedinEvent { Owner = "No title", Account = TestHelper.USER }).ToList(), UC_Creator.EVENTPATH);
            csv.SaveCsv(new[] { "p1@mail.org", "", "p3@mail.org" }.Select((mail, i) => new CCreatorList { Username = "Person " + (i + 1), Email = mail, Company = "Acme" })
                .Append(new CCreatorList { Email = "nameless@mail.org" }).ToList(), UC_Creator.LINKEDCOMPANYPATH);
            UC_Creator creator = TestHelper.Show<UC_Creator>(TestHelper.Start());
            DataGridView e = events = TestHelper.Get<DataGridView>(creator, "dgv_linkedin");
            DataGridView c = contacts = TestHelper.Get<DataGridView>(creator, "dgv_profile");
            Assert.Equal(0, e.Rows.Count + c.Rows.Count);
            creator.LinkedinAccount.SelectedItem = TestHelper.USER;
            TestHelper.WaitFor(() => e.Rows.Count == 3 && c.Rows.Count == 3);
            return creator;
        }

        static object[] Column(DataGridView grid, int cell)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[cell].Value).ToArray();
        }

        static void Tick(DataGridView grid, params int[] rows)
        {
            foreach (int row in rows)
                grid.Rows[row].Cells[0].Value = true;
        }

        static void Menu(UC_Creator creator, string button, string item)
        {
            TestHelper.Call(creator, button, null, EventArgs.Empty);
            TestHelper.Get<ToolStripMenuItem>(creator, item).PerformClick();
        }

        [Fact]
        public void AccountPickLoadsTheEventsAndContactsFiles()
        {
            Open(out DataGridView events, out DataGridView contacts);
            Assert.Equal(new object[] { "Event 1", "Event 2", "Event 3" }, Column(events, 2));
            Assert.Equal(new object[] { "Org 1", "Org 2", "Org 3" }, Column(events, 3));
            Assert.Equal(new object[] { "Person 1", "Person 2", "Person 3" }, Column(contacts, 4));
            Assert.Equal(new object[] { "p1@mail.org", "", "p3@mail.org" }, Column(contacts, 7));
            Assert.Equal(new object[] { "1", "2", "3" }, Column(contacts, 1));
        }

        [Fact]
        public void LimitAndFilterAreRestoredAndSaved()
        {
            var registry = new CRegistry();
            registry.SetRegistry("Company_Limit", "7");
            registry.SetRegistry("Company_Filter", "CEO");
            UC_Creator creator = Open(out _, out _);
            TextBox limit = TestHelper.Get<TextBox>(creator, "tb_limit"), filter = TestHelper.Get<TextBox>(creator, "tb_filter");
            Assert.Equal(new[] { "7", "CEO" }, new[] { limit.Text, filter.Text });
            limit.Text = "25";
            filter.Text = "CEO\r\nFounder";
            Assert.Equal(new[] { "25", "CEO\r\nFounder" }, new[] { registry.GetRegistry("Company_Limit"), registry.GetRegistry("Company_Filter") });
        }

        [Fact]
        public void CheckAllTicksAndClearsBothGrids()
        {
            UC_Creator creator = Open(out DataGridView events, out DataGridView contacts);
            TestHelper.Get<CheckBox>(creator, "cb_linkedin").Checked = true;
            TestHelper.Get<CheckBox>(creator, "cb_profile").Checked = true;
            Assert.All(Column(events, 0).Concat(Column(contacts, 0)), v => Assert.True((bool)v));
            TestHelper.Get<CheckBox>(creator, "cb_profile").Checked = false;
            Assert.All(Column(contacts, 0), v => Assert.False((bool)v));
        }

        [Fact]
        public void SelectTicksTheRangeOfEventsAndOfCollections()
        {
            UC_Creator creator = Open(out DataGridView events, out DataGridView contacts);
            TestHelper.Answer(new[] { 2, 3 });
            Menu(creator, "btn_attend_Select_Click", "toolStripMenuItem1");
            Assert.Equal(new object[] { false, true, true }, Column(events, 0));
            TestHelper.Answer(new[] { 1, 2 });
            Menu(creator, "btn_attend_Select_Click", "toolStripMenuItem2");
            Assert.Equal(new object[] { true, true, false }, Column(contacts, 0));
        }

        [Fact]
        public void DeleteRemovesTheTickedEventsAndCollectionsFromGridAndFile()
        {
            UC_Creator creator = Open(out DataGridView events, out DataGridView contacts);
            Tick(events, 1);
            Menu(creator, "btn_attend_Delete_Click", "toolStripMenuItem_delete_event");
            Assert.Equal(new object[] { "Event 1", "Event 3" }, Column(events, 2));
            Assert.Equal(new object[] { "1", "2" }, Column(events, 1));
            Assert.DoesNotContain("Event 2", new CCsv().ReadCsv<CLinkedinEvent>(UC_Creator.EVENTPATH).Select(x => x.Title));
            Tick(contacts, 0);
            Menu(creator, "btn_attend_Delete_Click", "toolStripMenuItem_delete_collect");
            Assert.Equal(new object[] { "Person 2", "Person 3" }, Column(contacts, 4));
            Assert.Equal(new[] { "Person 2", "Person 3", "" }, new CCsv().ReadCsv<CCreatorList>(UC_Creator.LINKEDCOMPANYPATH).Select(x => x.Username));
        }

        [Fact]
        public void SaveWritesTheTickedContactsAndOpenShowsThatFile()
        {
            UC_Creator creator = Open(out _, out DataGridView contacts);
            Tick(contacts, 0, 2);
            string saved = Path.GetFullPath("saved.csv");
            TestHelper.Answer(saved);
            TestHelper.Call(creator, "btn_attend_Save_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "Person 1:p1@mail.org:Acme", "Person 3:p3@mail.org:Acme" },
                new CCsv().ReadCsv<CCreatorList>(saved).Select(c => c.Username + ":" + c.Email + ":" + c.Company));

            TestHelper.Answer(saved);
            TestHelper.Call(creator, "btn_attend_Open_Click", null, EventArgs.Empty);
            Assert.Equal(new object[] { "Person 1", "Person 3" }, Column(contacts, 4));
            Assert.Equal(new object[] { false, false }, Column(contacts, 0));
        }

        [Fact]
        public void EmailExportWritesOneLinePerTickedContact()
        {
            UC_Creator creator = Open(out _, out DataGridView contacts);
            Tick(contacts, 0, 1, 2);
            string saved = Path.GetFullPath("mails.txt");
            TestHelper.Answer(saved);
            TestHelper.Call(creator, "btn_email_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "p1@mail.org", "", "p3@mail.org" }, File.ReadAllLines(saved));
        }

        [Fact]
        public void ExportWithNothingTickedAndAWrongRangeAreRefused()
        {
            UC_Creator creator = Open(out _, out _);
            TestHelper.Answer();
            TestHelper.Call(creator, "btn_attend_Save_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "Please select an profile row first!" }, TestHelper.Messages);
            TestHelper.Answer(new[] { 3, 2 });
            Menu(creator, "btn_attend_Select_Click", "toolStripMenuItem2");
            TestHelper.WaitFor(() => TestHelper.Messages.Count == 1);
            Assert.Equal("The number you’ve entered is incorrect.", TestHelper.Messages[0]);
        }

        [Fact]
        public void EmailRunSendsTheTemplateToEachTickedContactWithAnAddress()
        {
            UC_Creator creator = Open(out _, out DataGridView contacts);
            creator.InviteList.SelectedItem = "Connect";
            Assert.Equal("Hi, I would like to add you to my network.", TestHelper.Get<TextBox>(creator, "tb_invite").Text);
            creator.MessageList.SelectedItem = subject;
            creator.SMTPAccount.SelectedItem = "sender@example.com";
            Tick(contacts, 0, 1, 2);
            string maildir = Environment.GetEnvironmentVariable("LP_MAILDIR");
            TestHelper.Call(creator, "btn_email_start_Click", null, EventArgs.Empty);
            TestHelper.WaitFor(() => TestHelper.Mails(maildir).Count(m => m.Contains(subject)) == 2
                && TestHelper.Get<Thread>(creator, "emailThread_Thread").Join(0));
            var mails = TestHelper.Mails(maildir).Where(m => m.Contains("Subject: " + subject)).ToList();
            Assert.All(mails, m => Assert.Contains(BODY, m));
            Assert.Single(mails, m => m.Contains("To: \"Person 1\" <p1@mail.org>"));
            Assert.Single(mails, m => m.Contains("To: \"Person 3\" <p3@mail.org>"));
        }

        [Fact]
        public void EmailStopEndsTheRunBeforeTheNextContact()
        {
            var server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            UC_Creator creator = Open(out _, out DataGridView contacts, ((IPEndPoint)server.LocalEndpoint).Port);
            creator.MessageList.SelectedItem = subject;
            creator.SMTPAccount.SelectedItem = "sender@example.com";
            Tick(contacts, 0, 2);
            TestHelper.Call(creator, "btn_email_start_Click", null, EventArgs.Empty);
            TestHelper.WaitFor(() => server.Pending());
            TcpClient first = server.AcceptTcpClient();
            TestHelper.Call(creator, "btn_email_stop_Click", null, EventArgs.Empty);
            Assert.True(TestHelper.Get<System.Windows.Forms.Control>(creator, "btn_email_start").Visible);
            Assert.False(TestHelper.Get<System.Windows.Forms.Control>(creator, "btn_email_stop").Visible);
            first.Close();
            TestHelper.WaitFor(() => TestHelper.Get<Thread>(creator, "emailThread_Thread").Join(0));
            Thread.Sleep(500);
            Assert.False(server.Pending());
            server.Stop();
        }
    }
}
