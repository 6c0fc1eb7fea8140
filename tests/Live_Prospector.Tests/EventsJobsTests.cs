using Live_Prospector.Classes;
using Live_Prospector.Control;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Live_Prospector.Classes.CCsv;

namespace Live_Prospector.Tests
{
    /// <summary>The Events screen's grid, file and settings jobs, run through its controls' events.</summary>
    public class EventsJobsTests
    {
        const string BOB = "bob@example.com";
        const string NOTHING = "Please select an profile row first!";

        /// <summary>Three events and three attendees of the first account and one of each of Bob's, shown for the first account.</summary>
        static UC_Linkedin OpenWithEvents(out DataGridView events, out DataGridView people)
        {
            TestHelper.NewWorkFolder("Username,Password\r\n" + TestHelper.USER + ",secret\r\n" + BOB + ",pass2\r\n");
            string[] owners = { TestHelper.USER, TestHelper.USER, TestHelper.USER, BOB };
            new CCsv().SaveCsv(owners.Select((a, i) => new CLinkedinEvent { Title = "Event " + (i + 1), Owner = "Org", Time = "Mon",
                Speakers = (100 + i) + " attendees", Link = "https://www.linkedin.com/events/" + (i + 1) + "/", Account = a }).ToList(), UC_Linkedin.LINKEDINEVENTPATH);
            new CCsv().SaveCsv(owners.Select((a, i) => new CPremiumUser { Username = "Person " + (i + 1), Email = "p" + (i + 1) + "@mail.org",
                Linkedin = "https://www.linkedin.com/in/p" + (i + 1) + "/", Influencers = "https://www.linkedin.com/events/1/", Account = a }).ToList(), UC_Linkedin.LINKEDINATTENDPATH);
            UC_Linkedin screen = TestHelper.Show<UC_Linkedin>(TestHelper.Start());
            DataGridView ev = TestHelper.Get<DataGridView>(screen, "dgv_linkedin"), at = TestHelper.Get<DataGridView>(screen, "dgv_attendees");
            screen.LinkedinAccount.SelectedItem = TestHelper.USER;
            TestHelper.WaitFor(() => ev.Rows.Count == 3 && at.Rows.Count == 3);
            events = ev;
            people = at;
            return screen;
        }

        static string[] Column(DataGridView grid, int cell)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[cell].Value)).ToArray();
        }

        static bool[] Ticks(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToBoolean(r.Cells[0].Value)).ToArray();
        }

        static void Click(UC_Linkedin screen, string menuItem)
        {
            TestHelper.Get<ToolStripMenuItem>(screen, menuItem).PerformClick();
        }

        [Fact]
        public void PickingAnAccountReloadsBothGridsWithItsRows()
        {
            UC_Linkedin screen = OpenWithEvents(out DataGridView events, out DataGridView people);
            Assert.Equal(new[] { "Event 1", "Event 2", "Event 3" }, Column(events, 2));
            Assert.Equal(new[] { "Person 1", "Person 2", "Person 3" }, Column(people, 4));
            screen.LinkedinAccount.SelectedItem = BOB;
            TestHelper.WaitFor(() => Column(events, 2).SequenceEqual(new[] { "Event 4" }) && Column(people, 4).SequenceEqual(new[] { "Person 4" }));
        }

        [Fact]
        public void SearchSettingsAreSavedAsTypedAndRestoredOnTheNextStart()
        {
            UC_Linkedin screen = OpenWithEvents(out _, out _);
            string n = new Random().Next(1000, 9999).ToString();
            var boxes = new[] { ("tb_keyword", "Linkedin Event Keyword", "sales " + n), ("tb_location", "Linkedin Event Location", "Berlin " + n),
                ("tb_title", "Linkedin Event Title", "CEO " + n), ("tb_limit", "Linkedin Event Limit", n), ("tb_min", "Linkedin Attendees Limit", "1" + n) };
            foreach (var (box, key, value) in boxes)
            {
                TestHelper.Get<TextBox>(screen, box).Text = value;
                Assert.Equal(value, new CRegistry().GetRegistry(key));
            }
            UC_Linkedin restored = TestHelper.Show<UC_Linkedin>(TestHelper.Start());
            Assert.Equal(boxes.Select(b => b.Item3), boxes.Select(b => TestHelper.Get<TextBox>(restored, b.Item1).Text));
        }

        [Fact]
        public void CheckAllTicksAndClearsEveryRowOfEachGrid()
        {
            UC_Linkedin screen = OpenWithEvents(out DataGridView events, out DataGridView people);
            foreach (var (box, grid) in new[] { ("cb_linkedin", events), ("cb_attendees", people) })
            {
                TestHelper.Get<CheckBox>(screen, box).Checked = true;
                Assert.Equal(new[] { true, true, true }, Ticks(grid));
                TestHelper.Get<CheckBox>(screen, box).Checked = false;
                Assert.Equal(new[] { false, false, false }, Ticks(grid));
            }
        }

        [Fact]
        public void SelectTicksOnlyTheChosenRangeOfEachGrid()
        {
            UC_Linkedin screen = OpenWithEvents(out DataGridView events, out DataGridView people);
            TestHelper.Answer(new[] { 2, 3 });
            TestHelper.Call(screen, "btn_Select_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { false, true, true }, Ticks(events));
            TestHelper.Answer(new[] { 1, 2 });
            TestHelper.Call(screen, "btn_attend_Select_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { true, true, false }, Ticks(people));
        }

        [Fact]
        public void SavingWithNothingTickedAndAWrongRangeAreRefused()
        {
            UC_Linkedin screen = OpenWithEvents(out _, out _);
            TestHelper.Answer();
            Click(screen, "toolStripMenuItem3");
            Assert.Equal(new[] { NOTHING }, TestHelper.Messages);
            TestHelper.Answer(new[] { 3, 2 });
            TestHelper.Call(screen, "btn_attend_Select_Click", null, EventArgs.Empty);
            TestHelper.WaitFor(() => TestHelper.Messages.Count == 1);
            Assert.Equal("The number you’ve entered is incorrect.", TestHelper.Messages[0]);
        }

        [Fact]
        public void OpenLoadsACsvFileIntoEachGrid()
        {
            UC_Linkedin screen = OpenWithEvents(out DataGridView events, out DataGridView people);
            string eventFile = Path.GetFullPath("events.csv"), peopleFile = Path.GetFullPath("people.csv");
            new CCsv().SaveCsv(new[] { "Imported 1", "", "Imported 2" }.Select(t => new CLinkedinEvent { Title = t, Link = "https://x.org/" + t }).ToList(), eventFile);
            new CCsv().SaveCsv(new[] { "", "Guest 1" }.Select(u => new CPremiumUser { Username = u, Email = "g@mail.org" }).ToList(), peopleFile);
            TestHelper.Answer(eventFile);
            TestHelper.Call(screen, "btn_Open_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "Imported 1", "Imported 2" }, Column(events, 2));
            TestHelper.Answer(peopleFile);
            TestHelper.Call(screen, "btn_attend_Open_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "Guest 1" }, Column(people, 4));
        }

        [Fact]
        public void DeleteRemovesTheTickedRowsFromTheGridAndTheStore()
        {
            UC_Linkedin screen = OpenWithEvents(out DataGridView events, out DataGridView people);
            events.Rows[1].Cells[0].Value = true;
            TestHelper.Call(screen, "btn_Delete_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "1 Event 1", "2 Event 3" }, events.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[2].Value));
            Assert.Equal(new[] { "Event 1", "Event 3", "Event 4" }, new CCsv().ReadCsv<CLinkedinEvent>(UC_Linkedin.LINKEDINEVENTPATH).Select(x => x.Title));

            people.Rows[0].Cells[0].Value = true;
            TestHelper.Call(screen, "btn_attend_Delete_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "Person 2", "Person 3" }, Column(people, 4));
            Assert.Equal(new[] { "Person 2", "Person 3", "Person 4" }, new CCsv().ReadCsv<CPremiumUser>(UC_Linkedin.LINKEDINATTENDPATH).Select(x => x.Username));
        }

        [Fact]
        public void SaveCsvFileWritesTheTickedRowsOfEachGrid()
        {
            UC_Linkedin screen = OpenWithEvents(out DataGridView events, out DataGridView people);
            events.Rows[2].Cells[0].Value = true;
            people.Rows[1].Cells[0].Value = true;
            TestHelper.Answer(Path.GetFullPath("events.csv"));
            Click(screen, "toolStripMenuItem3");
            CLinkedinEvent saved = new CCsv().ReadCsv<CLinkedinEvent>("events.csv").Single();
            Assert.Equal(("Event 3", "102 attendees", "https://www.linkedin.com/events/3/", TestHelper.USER), (saved.Title, saved.Speakers, saved.Link, saved.Account));

            TestHelper.Answer(Path.GetFullPath("people.csv"));
            Click(screen, "toolStripMenuItem1");
            CPremiumUser person = new CCsv().ReadCsv<CPremiumUser>("people.csv").Single();
            Assert.Equal(("Person 2", "p2@mail.org", "https://www.linkedin.com/in/p2/", TestHelper.USER), (person.Username, person.Email, person.Linkedin, person.Account));
        }

        [Fact]
        public void SaveToTheCampaignTabsWritesTheTickedRowsToTheirFiles()
        {
            UC_Linkedin screen = OpenWithEvents(out DataGridView events, out DataGridView people);
            events.Rows[0].Cells[0].Value = events.Rows[2].Cells[0].Value = true;
            people.Rows[1].Cells[0].Value = true;
            TestHelper.Answer();
            Click(screen, "toolStripMenuItem4");
            Assert.Equal(new[] { "Successfully saved." }, TestHelper.Messages);
            Assert.Equal(new[] { "Event 1", "Event 3" }, new CCsv().ReadCsv<CLinkedinEvent>("data/event creator.csv").Select(x => x.Title));

            TestHelper.Answer();
            Click(screen, "toolStripMenuItem2");
            Assert.Equal(new[] { "Successfully saved." }, TestHelper.Messages);
            Assert.Equal(new[] { "Person 2" }, new CCsv().ReadCsv<CPremiumUser>(UC_Linkedin.LINKEDINCAMPAIGNPATH).Select(x => x.Username));
        }

        [Fact]
        public void EmailExportWritesTheTickedAttendeesEmails()
        {
            UC_Linkedin screen = OpenWithEvents(out _, out DataGridView people);
            people.Rows[0].Cells[0].Value = people.Rows[2].Cells[0].Value = true;
            string file = Path.GetFullPath("emails.txt");
            TestHelper.Answer(file);
            TestHelper.Call(screen, "btn_email_Click", null, EventArgs.Empty);
            Assert.Equal("p1@mail.org" + Environment.NewLine + "p3@mail.org" + Environment.NewLine, File.ReadAllText(file));
        }
    }
}
