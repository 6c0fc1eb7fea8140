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
    /// The Events screen's browser jobs (its Start menu and Stop) against the stand-in site
    /// (stubs/Site, started by run-tests.sh), signed in with the seed's account. The seed has three
    /// events with "summit" in their titles (4, 2 and 1 attendees) and five event people.
    /// </summary>
    public class EventsBrowserTests
    {
        const string SITE = "https://www.linkedin.com";
        static readonly string[] LINKS = { SITE + "/events/7101/", SITE + "/events/7102/", SITE + "/events/7103/" };

        /// <summary>Puts the stand-in back to its seed, stores the rows, and starts the program on the Events screen.</summary>
        static UC_Linkedin Open(out DataGridView events, out DataGridView people, List<CLinkedinEvent> stored = null, List<CPremiumUser> attendees = null)
        {
            TestHelper.NewWorkFolder();
            TestHelper.ResetSite();
            if (stored != null)
                new CCsv().SaveCsv(stored, UC_Linkedin.LINKEDINEVENTPATH);
            if (attendees != null)
                new CCsv().SaveCsv(attendees, UC_Linkedin.LINKEDINATTENDPATH);
            UC_Linkedin screen = TestHelper.Show<UC_Linkedin>(TestHelper.Start());
            DataGridView ev = events = TestHelper.Get<DataGridView>(screen, "dgv_linkedin");
            DataGridView at = people = TestHelper.Get<DataGridView>(screen, "dgv_attendees");
            screen.LinkedinAccount.SelectedItem = TestHelper.USER;
            TestHelper.WaitFor(() => ev.Rows.Count == (stored ?? new List<CLinkedinEvent>()).Count && at.Rows.Count == (attendees ?? new List<CPremiumUser>()).Count);
            return screen;
        }

        static List<CLinkedinEvent> Events(params string[] attend)
        {
            string[] titles = { "Sales Summit Berlin", "Data Summit Vienna", "Summit Founders Breakfast" };
            return attend.Select((a, i) => new CLinkedinEvent { Title = titles[i], Owner = "Org", Time = "Mon", Speakers = "4 attendees", Link = LINKS[i], Attend = a, Account = TestHelper.USER }).ToList();
        }

        static void Set(UC_Linkedin screen, params string[] boxAndText)
        {
            for (int i = 0; i < boxAndText.Length; i += 2)
                TestHelper.Get<TextBox>(screen, boxAndText[i]).Text = boxAndText[i + 1];
        }

        static void Tick(DataGridView grid, params int[] rows)
        {
            foreach (int row in rows)
                grid.Rows[row].Cells[0].Value = true;
        }

        /// <summary>Starts the job as the Start menu's item does and waits for its worker to end.</summary>
        static void Run(UC_Linkedin screen, string menuItem, int seconds)
        {
            TestHelper.Get<ToolStripMenuItem>(screen, menuItem).PerformClick();
            Thread worker = screen.searchThread_Thread;
            TestHelper.WaitFor(() => !worker.IsAlive, seconds);
        }

        static string[] Column(DataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        [Fact]
        public void GetEventsStoresTheKeywordsEventsWhoseAttendeeCountIsInTheRange()
        {
            UC_Linkedin screen = Open(out DataGridView events, out _);
            Set(screen, "tb_keyword", "summit", "tb_min", "2", "tb_max", "10", "tb_limit", "10");
            Run(screen, "toolStripMenuItem_events", 300);
            string[] titles = { "Sales Summit Berlin", "Data Summit Vienna" };
            TestHelper.WaitFor(() => Column(events, "Title").OrderBy(t => t).SequenceEqual(titles.OrderBy(t => t)));
            Assert.Equal(new[] { "2 attendees", "4 attendees" }, Column(events, "Speakers").OrderBy(t => t));
            var stored = new CCsv().ReadCsv<CLinkedinEvent>(UC_Linkedin.LINKEDINEVENTPATH);
            Assert.Equal(titles, stored.Select(e => e.Title));
            Assert.Equal(new[] { LINKS[0], LINKS[1] }, stored.Select(e => e.Link));
            Assert.Equal(("Brightwave", "Thu, Mar 12, 2026, 9:00 AM CET", "4 attendees", "", TestHelper.USER),
                (stored[0].Owner, stored[0].Time, stored[0].Speakers, stored[0].Attend, stored[0].Account));
            Assert.Equal("Data teams share their platforms.", stored[1].About);
        }

        [Fact]
        public void AttendAttendsEachTickedEventNotYetAttended()
        {
            UC_Linkedin screen = Open(out DataGridView events, out _, Events("", "", "Yes"));
            Tick(events, 0, 1, 2);
            Run(screen, "toolStripMenuItem_attend", 300);
            Assert.Equal(new[] { "7101", "7102" }, TestHelper.Logged("attend", "event"));
            TestHelper.WaitFor(() => Column(events, "Attend").All(a => a == "Yes"));
            Assert.All(new CCsv().ReadCsv<CLinkedinEvent>(UC_Linkedin.LINKEDINEVENTPATH), e => Assert.Equal("Yes", e.Attend));
        }

        [Fact]
        public void GetAttendeesAttendsAndCollectsEachTitleInTheLocationFromEveryTickedEvent()
        {
            UC_Linkedin screen = Open(out DataGridView events, out DataGridView people, Events("", "", ""));
            Tick(events, 0, 1);
            Set(screen, "tb_title", "CEO" + Environment.NewLine + "CTO", "tb_location", "Berlin", "tb_collect_limit", "10");
            Run(screen, "toolStripMenuItem_attendees", 900);
            Assert.Equal(new[] { "7101", "7102" }, TestHelper.Logged("attend", "event"));
            Assert.Equal(new[] { "Yes", "Yes", "" }, Column(events, "Attend"));
            string[] names = { "Mia Stone", "Leo Hart", "Ava Reed" };
            TestHelper.WaitFor(() => people.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[4].Value)).SequenceEqual(names));
            var stored = new CCsv().ReadCsv<CPremiumUser>(UC_Linkedin.LINKEDINATTENDPATH);
            Assert.Equal(names, stored.Select(p => p.Username));
            Assert.Equal(new[] { "mia-stone", "leo-hart", "ava-reed" }.Select(id => SITE + "/in/" + id + "/"), stored.Select(p => p.Linkedin));
            Assert.Equal(new[] { "CEO at Brightwave", "CTO at Cloudnine", "CTO at Datafy" }, stored.Select(p => p.Information));
            Assert.Equal(new[] { LINKS[0], LINKS[0], LINKS[1] }, stored.Select(p => p.Influencers));
            Assert.EndsWith("/img/mia-stone.bmp", stored[0].Image);
            Assert.NotNull(people.Rows[0].Cells[2].Value);
        }

        [Fact]
        public void GetEmailsFillsTheTickedAttendeesFromTheirProfilesAndTheLookupService()
        {
            var attendees = new[] { "Mia Stone", "Leo Hart", "Ava Reed" }.Select(n => new CPremiumUser { Username = n, Information = "old",
                Linkedin = SITE + "/in/" + n.ToLower().Replace(' ', '-') + "/", Influencers = LINKS[0], Account = TestHelper.USER }).ToList();
            UC_Linkedin screen = Open(out _, out DataGridView people, null, attendees);
            Tick(people, 0, 2);
            Run(screen, "getEmailsToolStripMenuItem", 600);
            string[] emails = { "mia.stone@brightwave.example", "", "ava.reed@datafy.example" };
            TestHelper.WaitFor(() => people.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[6].Value)).SequenceEqual(emails));
            var stored = new CCsv().ReadCsv<CPremiumUser>(UC_Linkedin.LINKEDINATTENDPATH);
            Assert.Equal(emails, stored.Select(p => p.Email));
            Assert.Equal(new[] { "+49 30 5550101", "", "+43 1 5550105" }, stored.Select(p => p.Phone));
            Assert.Equal(new[] { "Open to work", "", "Providing services" }, stored.Select(p => p.Open));
            Assert.Equal(attendees.Select(p => p.Linkedin), stored.Select(p => p.Linkedin));
            Assert.Contains("CEO at Brightwave", stored[0].Information);
            Assert.Contains("Berlin, Germany", stored[2].Information);
            Assert.Equal("old", stored[1].Information);
            Assert.Equal(new[] { "+49 30 5550101", "", "+43 1 5550105" }, people.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[7].Value)));
        }

        [Fact]
        public void StopQuitsTheBrowserAndEndsTheRunningJob()
        {
            UC_Linkedin screen = Open(out _, out _);
            Set(screen, "tb_keyword", "summit", "tb_min", "1", "tb_max", "10", "tb_limit", "10");
            TestHelper.Get<ToolStripMenuItem>(screen, "toolStripMenuItem_events").PerformClick();
            Thread worker = screen.searchThread_Thread;
            System.Windows.Forms.Control start = TestHelper.Get<System.Windows.Forms.Control>(screen, "btn_Start"), stop = TestHelper.Get<System.Windows.Forms.Control>(screen, "btn_Stop");
            Assert.True(stop.Visible && !start.Visible);
            TestHelper.WaitFor(() => screen.searchDriver != null, 60);
            OpenQA.Selenium.IWebDriver driver = screen.searchDriver;
            TestHelper.WaitFor(() => driver.Url.StartsWith(SITE), 60);
            TestHelper.Call(screen, "btn_Stop_Click", null, EventArgs.Empty);
            TestHelper.WaitFor(() => !worker.IsAlive, 30);
            Assert.ThrowsAny<Exception>(() => driver.Url);
            Assert.True(start.Visible && !stop.Visible);
            Assert.False(System.IO.File.Exists(UC_Linkedin.LINKEDINEVENTPATH));
        }
    }
}
