using Live_Prospector.Classes;
using Live_Prospector.Control;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Live_Prospector.Classes.CCsv;
using static Live_Prospector.Tests.TestHelper;
using Ctl = System.Windows.Forms.Control;

namespace Live_Prospector.Tests
{
    /// <summary>The Sales Navigator screen's grid, file, settings and template jobs, run through its controls' events.</summary>
    public class SalesNavigatorJobsTests
    {
        const string OTHER = "someone@else.org", LEAD = "https://www.linkedin.com/sales/lead/L", GROUP = "https://www.linkedin.com/groups/";
        static readonly string[] Names = { "Anna Smith", "Bob Jones", "Carla Diaz" };

        /// <summary>Three leads of the account (Anna and Carla: CEOs with gmail) and one of another account, the pick made.</summary>
        static UC_SalesNavigator Open(out DataGridView grid)
        {
            NewWorkFolder("Username,Password\r\n" + USER + ",secret\r\n" + OTHER + ",pw2\r\n");
            UseSmtp();
            var leads = Names.Select((n, i) => new SalesNavigator { Name = n, Title = new[] { "CEO at Acme", "CTO", "Founder, ceo" }[i],
                Email = n.Split(' ')[0] + (i == 1 ? "@beta.org" : "@gmail.com"), URL = Url(i), GroupName = "Premium", GroupLink = GROUP + i, Username = USER }).ToList();
            leads.Add(new SalesNavigator { Name = "Dan Other", Title = "CEO", Username = OTHER });
            new CCsv().SaveCsv(leads, UC_SalesNavigator.navigatorPath);
            UC_SalesNavigator nav = Show<UC_SalesNavigator>(Start());
            DataGridView g = grid = Get<DataGridView>(nav, "dataGridView_Contact");
            nav.LinkedinAccount.SelectedItem = USER;
            WaitFor(() => g.Rows.Count == 3);
            return nav;
        }

        static string Url(int i, bool profile = false) => profile ? "https://www.linkedin.com/in/L" + i : LEAD + i + ",NAME_SEARCH,x";

        static string Lead(int i, bool profile = false) => Names[i] + "|" + Url(i, profile) + "|" + GROUP + i;

        /// <summary>The file's leads as Lead() writes them, or only their names.</summary>
        static string[] Saved(string path, bool names = false) =>
            new CCsv().ReadCsv<SalesNavigator>(path).Select(l => names ? l.Name : l.Name + "|" + l.URL + "|" + l.GroupLink).ToArray();

        static object[] Column(DataGridView grid, int cell) => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[cell].Value).ToArray();

        static void Tick(DataGridView grid, params int[] rows)
        {
            foreach (int row in rows)
                grid.Rows[row].Cells[0].Value = true;
        }

        /// <summary>Save's menu: "social" is Export, "linkedin" Export only gmail.</summary>
        static void Export(UC_SalesNavigator nav, string item, params string[] file)
        {
            Call(nav, "btn_Save_Click", null, EventArgs.Empty);
            Answer(file.Select(Path.GetFullPath).ToArray());
            Get<ToolStripMenuItem>(nav, "toolStripMenuItem_" + item).PerformClick();
        }

        [Fact]
        public void LoadFillsTheFiltersAndRestoresTheInputsSavedOnEdit()
        {
            var registry = new CRegistry();
            string[] keys = { "textBox_Limit", "textBox_Keyword", "textBox_Title", "textBox_Company", "textBox_Location1", "Sales_Email1", "Sales_Email2" };
            foreach (string key in keys)
                registry.SetRegistry(key, key.StartsWith("Sales") ? (key == "Sales_Email1").ToString() : key);
            UC_SalesNavigator nav = Open(out _);
            Func<string, DataGridView> grid = name => Get<DataGridView>(nav, "dataGridView_" + name);
            Assert.Equal(new[] { 27, 10, 9, 5 }, new[] { "Function", "Seniority", "Company", "Years" }.Select(n => grid(n).Rows.Count));
            using (var file = new StreamReader(nav.GetType().Assembly.GetManifestResourceStream("Live_Prospector.Industry.txt")))
                Assert.Equal(file.ReadToEnd().Split('\n'), Column(grid("Industry"), 1));
            TextBox[] boxes = keys.Take(5).Select(k => Get<TextBox>(nav, k.TrimEnd('1'))).ToArray();
            CheckBox[] emails = { Get<CheckBox>(nav, "cb_email1"), Get<CheckBox>(nav, "cb_email2") };
            Assert.Equal(keys.Take(5).Concat(new[] { "True", "False" }), boxes.Select(b => b.Text).Concat(emails.Select(c => c.Checked.ToString())));

            foreach (TextBox box in boxes)
                box.Text = box.Name + " edited";
            emails[0].Checked = false;
            emails[1].Checked = true;
            Assert.Equal(boxes.Select(b => b.Name + " edited").Concat(new[] { "false", "true" }), keys.Select(registry.GetRegistry));
        }

        [Fact]
        public void PickingAnAccountShowsOnlyItsLeads()
        {
            UC_SalesNavigator nav = Open(out DataGridView grid);
            Assert.Equal(Names, Column(grid, 2));
            Assert.Equal(new object[] { "1", "CEO at Acme", "Anna@gmail.com", Url(0), "Premium", GROUP + 0 }, new[] { 1, 3, 4, 8, 10, 11 }.Select(c => grid.Rows[0].Cells[c].Value));
            WaitFor(() => Get<Ctl>(nav, "textBox_Contact").Text == "3");
            nav.LinkedinAccount.SelectedItem = OTHER;
            WaitFor(() => grid.Rows.Count == 1 && (string)grid.Rows[0].Cells[2].Value == "Dan Other");
            Assert.Equal("pw2", Get<string>(nav, "sLinkedinPassword"));
        }

        [Fact]
        public void MessageKindListsItsTemplatesAndOneFillsTheMessage()
        {
            UC_SalesNavigator nav = Open(out _);
            TextBox message = Get<TextBox>(nav, "tb_message");
            Assert.Equal(new object[] { "Connect" }, nav.MessageList.Items.Cast<object>());
            nav.MessageList.SelectedItem = "Connect";
            Assert.Equal("Hi, I would like to add you to my network.", message.Text);
            nav.cb_type.SelectedItem = "Open Profiles";
            Assert.Equal(new object[] { "Hello" }, nav.MessageList.Items.Cast<object>());
            Assert.Equal(new[] { false, true }, new[] { "btn_Msg_Start", "btn_group_start" }.Select(b => Get<Ctl>(nav, b).Enabled));
            nav.MessageList.SelectedItem = "Hello";
            Assert.Equal("Hi, nice to be connected. Shall we talk about how we could work together?", message.Text);
        }

        [Fact]
        public void ChoosingAnSmtpAccountTakesItsServer()
        {
            UC_SalesNavigator nav = Open(out _);
            nav.SMTPAccount.SelectedItem = "sender@example.com";
            CSmtp smtp = Get<CSmtp>(nav, "smtp");
            Assert.Equal(File.ReadAllLines("data/smtp.csv")[1], string.Join(",", smtp.Email, smtp.Password, smtp.Host, smtp.Port));
        }

        [Fact]
        public void EachHeaderBoxChecksAndUnchecksItsGrid()
        {
            UC_SalesNavigator nav = Open(out _);
            foreach (string name in new[] { "Function", "Seniority", "Industry", "Company", "Years", "Contact" })
            {
                CheckBox header = Get<CheckBox>(nav, name == "Years" ? "checkBox1" : "checkBox_" + name);
                DataGridView grid = Get<DataGridView>(nav, "dataGridView_" + name);
                header.Checked = true;
                Assert.All(Column(grid, 0), v => Assert.True((bool)v, name));
                header.Checked = false;
                Assert.All(Column(grid, 0), v => Assert.False((bool)v, name));
            }
        }

        [Fact]
        public void SelectTicksOnlyTheRangeAndAWrongRangeIsRefused()
        {
            UC_SalesNavigator nav = Open(out DataGridView grid);
            Tick(grid, 0);
            Answer(new[] { 2, 3 });
            Call(nav, "btn_Select_Click", null, EventArgs.Empty);
            Assert.Equal(new object[] { false, true, true }, Column(grid, 0));
            Answer(new[] { 4, 2 });
            Call(nav, "btn_Select_Click", null, EventArgs.Empty);
            WaitFor(() => Messages.Count == 1);
            Assert.Equal("The number you’ve entered is incorrect.", Messages[0]);
        }

        [Fact]
        public void StartRefusesALimitThatIsNotANumber()
        {
            UC_SalesNavigator nav = Open(out _);
            Get<TextBox>(nav, "textBox_Limit").Text = "ten";
            Answer();
            Call(nav, "btn_Search_Start_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "The number you’ve entered is incorrect." }, Messages);
            Assert.Null(Get<System.Threading.Thread>(nav, "navigatorThread_Thread"));
            Assert.True(Get<Ctl>(nav, "btn_Search_Start").Visible);
        }

        [Fact]
        public void EnterInSearchShowsTheLeadsWhoseTitleHasTheText()
        {
            UC_SalesNavigator nav = Open(out DataGridView grid);
            Ctl search = Get<Ctl>(nav, "tb_search");
            search.Text = "ceo";
            Call(nav, "tb_search_KeyDown", search, new KeyEventArgs(Keys.Enter));
            WaitFor(() => Column(grid, 2).SequenceEqual(new[] { "Anna Smith", "Carla Diaz" }));
        }

        [Fact]
        public void ClickingALeadsNameStartsAProcessForItsUrl()
        {
            UC_SalesNavigator nav = Open(out DataGridView grid);
            // Mono's Process.Start first runs the URL as a file under the working folder (no browser
            // is tried when that works): a script there notes the path it was started as.
            string script = Path.GetFullPath(Url(1).Replace("//", "/")), opened = Path.GetFullPath("opened.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(script));
            File.WriteAllText(script, "#!/bin/sh\necho \"$0\" > '" + opened + "'\n");
            Process.Start(new ProcessStartInfo("chmod", "+x \"" + script + "\"") { UseShellExecute = false }).WaitForExit();
            Call(nav, "dataGridView_Contact_CellContentClick", grid, new DataGridViewCellEventArgs(2, 1));
            WaitFor(() => File.Exists(opened) && File.ReadAllText(opened) != "");
            Assert.Equal(Environment.CurrentDirectory + "/" + Url(1) + "\n", File.ReadAllText(opened));
        }

        [Fact]
        public void ExportNeedsACheckedLeadAndWritesThemOrEveryGmailLead()
        {
            UC_SalesNavigator nav = Open(out DataGridView grid);
            Export(nav, "social");
            Assert.Equal(new[] { "Please select an profile row first!" }, Messages);
            Tick(grid, 0, 1);
            Export(nav, "social", "checked.csv");
            Export(nav, "linkedin", "gmail.csv");
            Assert.Equal(new[] { Lead(0, true), Lead(1, true) }, Saved("checked.csv"));
            Assert.Equal(new[] { Lead(0, true), Lead(2, true) }, Saved("gmail.csv"));
        }

        [Fact]
        public void OpenShowsTheNamedLeadsOfTheChosenFile()
        {
            UC_SalesNavigator nav = Open(out DataGridView grid);
            new CCsv().SaveCsv(new[] { "Eve Stone", "", "Finn Hale" }.Select(n => new SalesNavigator { Name = n }).ToList(), "import.csv");
            Answer(Path.GetFullPath("import.csv"));
            Call(nav, "btn_Open_Click", null, EventArgs.Empty);
            Assert.Equal(new object[] { "Eve Stone", "Finn Hale", "1", "2" }, Column(grid, 2).Concat(Column(grid, 1)));
        }

        [Fact]
        public void DeleteRemovesTheCheckedLeadsFromGridAndFile()
        {
            UC_SalesNavigator nav = Open(out DataGridView grid);
            Tick(grid, 0, 2);
            Call(nav, "btn_Delete_Click", null, EventArgs.Empty);
            Assert.Equal(new object[] { "Bob Jones", "1" }, Column(grid, 2).Concat(Column(grid, 1)));
            Assert.Equal(new[] { "Bob Jones", "Dan Other" }, Saved(UC_SalesNavigator.navigatorPath, true));
        }

        [Fact]
        public void FemaleOnlyHidesAndChecksTheOtherLeadsAndDeletesThemOnYes()
        {
            UC_SalesNavigator nav = Open(out DataGridView grid);
            Answer(DialogResult.No);
            Call(nav, "btn_female_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { true, false, true }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Visible));
            Assert.Equal(new[] { false, true, false }, Column(grid, 0).Select(Convert.ToBoolean));
            Assert.Equal(Names.Concat(new[] { "Dan Other" }), Saved(UC_SalesNavigator.navigatorPath, true));
            Answer(DialogResult.Yes);
            Call(nav, "btn_female_Click", null, EventArgs.Empty);
            Assert.Equal(new object[] { "Anna Smith", "Carla Diaz" }, Column(grid, 2));
            Assert.Equal(new[] { "Anna Smith", "Carla Diaz", "Dan Other" }, Saved(UC_SalesNavigator.navigatorPath, true));
        }

        [Fact]
        public void ArchiveWritesTheCheckedLeadsToAFileAndTheArchive()
        {
            UC_SalesNavigator nav = Open(out DataGridView grid);
            Tick(grid, 1);
            Answer(Path.GetFullPath("archived.csv"));
            Call(nav, "btn_archived_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { Lead(1) }, Saved("archived.csv"));
            Assert.Equal(new[] { Lead(1) }, Saved(UC_SalesNavigator.archivePath));
            Assert.Equal(3, grid.Rows.Count);
        }

        [Fact]
        public void DoNotContactListReplacesTheSavedOneAndEmptiesTheGrid()
        {
            UC_SalesNavigator nav = Open(out DataGridView grid);
            File.WriteAllText("data/contact.csv", "Old Name");
            File.WriteAllText("dnc.txt", "Anna Smith\nBob Jones\n");
            Answer(Path.GetFullPath("dnc.txt"));
            Call(nav, "btn_contact_Click", null, EventArgs.Empty);
            Assert.Equal("Anna Smith\nBob Jones\n", File.ReadAllText("data/contact.csv"));
            Assert.Equal(0, grid.Rows.Count);
        }
    }
}
