using Live_Prospector.Classes;
using Live_Prospector.Control;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Live_Prospector.Classes.CCsv;

namespace Live_Prospector.Tests
{
    /// <summary>
    /// The Creator screen's browser jobs against the stand-in site (the network's events and
    /// companies, and the e-mail finder), signed in with the seed's accounts.
    /// </summary>
    public class CreatorBrowserTests
    {
        static UC_Creator Open(List<CLinkedinEvent> events)
        {
            TestHelper.NewWorkFolder();
            TestHelper.ResetSite();
            new CCsv().SaveCsv(events, UC_Creator.EVENTPATH);
            new CRegistry().SetRegistry("Company_Limit", "5");
            new CRegistry().SetRegistry("Company_Filter", "Sales");
            UC_Creator creator = TestHelper.Show<UC_Creator>(TestHelper.Start());
            creator.LinkedinAccount.SelectedItem = TestHelper.USER;
            TestHelper.WaitFor(() => TestHelper.Get<DataGridView>(creator, "dgv_linkedin").Rows.Count == events.Count);
            return creator;
        }

        /// <summary>Checks the rows, presses the job's button and waits until the job's thread ends.</summary>
        static void Run(UC_Creator creator, string handler, string thread, int seconds, params int[] check)
        {
            DataGridView grid = TestHelper.Get<DataGridView>(creator, handler == "btn_Start_Click" ? "dgv_linkedin" : "dgv_profile");
            foreach (int row in check)
                grid.Rows[row].Cells[0].Value = true;
            TestHelper.Call(creator, handler, null, EventArgs.Empty);
            Thread worker = TestHelper.Get<Thread>(creator, thread);
            if (handler == "btn_message_strart_Click")
                Assert.True(TestHelper.Get<System.Windows.Forms.Control>(creator, "btn_message_stop").Visible);
            TestHelper.WaitFor(() => !worker.IsAlive, seconds);
        }

        [Fact]
        public void StartCollectsTheContactsWithEmailOfTheCheckedEventsOrganisersThenInviteAndMessageReachThem()
        {
            var events = new[] { "7101", "7103", "7102" }.Select(id => new CLinkedinEvent { Title = "Event " + id, Link = "https://www.linkedin.com/events/" + id + "/", Account = TestHelper.USER }).ToList();
            UC_Creator creator = Open(events);
            Run(creator, "btn_Start_Click", "searchThread_Thread", 600, 0, 2);
            var stored = new CCsv().ReadCsv<CCreatorList>(UC_Creator.LINKEDCOMPANYPATH);
            Assert.Equal(new[] { "Noa Vidal", "Ola Sund", "Uma Roth" }, stored.Select(c => c.Username));
            Assert.Equal(new[] { "Brightwave", "Datafy", "Datafy" }, stored.Select(c => c.Company));
            Assert.Equal(new[] { "Event 7101", "Event 7102", "Event 7102" }, stored.Select(c => c.Event));
            Assert.Equal(new[] { "noa@brightwave.example", "ola@datafy.example", "uma@datafy.example" }, stored.Select(c => c.Email));
            Assert.Equal("https://www.linkedin.com/in/noa-vidal/", stored[0].Linkedin);
            DataGridView contacts = TestHelper.Get<DataGridView>(creator, "dgv_profile");
            Assert.Equal(3, contacts.Rows.Count);
            Assert.Equal(new[] { "7101", "7102" }, TestHelper.SiteLog().Where(e => e["action"] == "attend").Select(e => e["event"]));

            creator.InviteList.SelectedItem = "Connect";
            Run(creator, "btn_invite_start_Click", "inviteThread_Thread", 200, 0, 1);
            var invites = TestHelper.SiteLog().Where(e => e["action"] == "invite").ToList();
            Assert.Equal(new[] { "noa-vidal", "ola-sund" }, invites.Select(e => e["to"]));
            Assert.All(invites, e => Assert.Contains("I would like to add you to my network.", e["note"]));

            // Uma Roth is a connection of the account, so a message reaches her.
            contacts.Rows[0].Cells[0].Value = contacts.Rows[1].Cells[0].Value = false;
            creator.MessageList.SelectedItem = "Hello";
            Run(creator, "btn_message_strart_Click", "messageThread_Thread", 200, 2);
            Assert.Equal(new[] { "uma-roth" }, TestHelper.Logged("message", "to"));
            Assert.Equal("Hi, nice to be connected. Shall we talk about how we could work together?", TestHelper.Logged("message", "text").Single());
            Assert.True(TestHelper.Get<System.Windows.Forms.Control>(creator, "btn_message_strart").Visible);
            Assert.False(TestHelper.Get<System.Windows.Forms.Control>(creator, "btn_message_stop").Visible);
        }
    }
}
