using Live_Prospector.Classes;
using Live_Prospector.Control;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Live_Prospector.Classes.CCsv;

namespace Live_Prospector.Tests
{
    /// <summary>The Company screen's grid, file, settings and e-mail jobs, run through its controls' events.</summary>
    public class CompanyJobsTests
    {
        // Marks this test's recipients, since every test of a run shares the SMTP replacement's maildir.
        readonly string tag = Guid.NewGuid().ToString("N");
        string maildir;

        /// <summary>Stores the contacts (Person 2 has no e-mail, and one row no name), starts and picks the account.</summary>
        UC_Company OpenWithContacts(out DataGridView grid, int count = 3, bool smtp = false)
        {
            TestHelper.NewWorkFolder();
            if (smtp)
                maildir = TestHelper.UseSmtp();
            var contacts = Enumerable.Range(1, count).Select(i => new CCompanyList
            {
                Username = "Person " + i, Email = i == 2 ? "" : "p" + i + "-" + tag + "@mail.org", Title = "Title " + i,
                Company = "Co " + i, Website = "https://co" + i + ".org/", Linkedin = "https://www.linkedin.com/in/p" + i + "/",
            }).ToList();
            contacts.Add(new CCompanyList { Company = "No name" });
            new CCsv().SaveCsv(contacts, UC_Company.LINKEDCOMPANYPATH);
            UC_Company company = TestHelper.Show<UC_Company>(TestHelper.Start());
            DataGridView dgv = grid = TestHelper.Get<DataGridView>(company, "dgv_company");
            company.LinkedinAccount.SelectedItem = TestHelper.USER;
            TestHelper.WaitFor(() => dgv.Rows.Count == count);
            return company;
        }

        static IEnumerable<string> Column(DataGridView grid, int cell)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[cell].Value));
        }

        static IEnumerable<bool> Ticks(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToBoolean(r.Cells[0].Value));
        }

        List<string> Mails()
        {
            return TestHelper.Mails(maildir).Where(m => m.Contains(tag)).ToList();
        }

        [Fact]
        public void PickingTheAccountLoadsTheStoredContactsIntoTheGrid()
        {
            UC_Company company = OpenWithContacts(out DataGridView grid);
            Assert.Equal(new[] { "Person 1", "Person 2", "Person 3" }, Column(grid, 4));
            Assert.Equal(new[] { "1", "2", "3" }, Column(grid, 1));
            Assert.Equal(new[] { "Co 1", "Co 2", "Co 3" }, Column(grid, 11));
            Assert.Equal("secret", company.sLinkedinPassword);
        }

        [Fact]
        public void SearchBoxesAreSavedOnEveryEditAndRestoredOnTheNextStart()
        {
            var keys = new Dictionary<string, string> { { "tb_keyword", "Company_Keyword" }, { "tb_limit", "Company_Limit" },
                { "tb_location", "Company_Location" }, { "tb_company_limit", "Company_Company" }, { "tb_filter", "Company_Filter" },
                { "tb_company_min_size", "Company_Min_Size" }, { "tb_company_max_size", "Company_Max_Size" } };
            TestHelper.NewWorkFolder();
            FrmMain main = TestHelper.Start();
            UC_Company company = TestHelper.Show<UC_Company>(main);
            foreach (var box in keys)
            {
                TestHelper.Get<TextBox>(company, box.Key).Text = box.Value + tag;
                Assert.Equal(box.Value + tag, new CRegistry().GetRegistry(box.Value));
            }
            main.Close();

            company = TestHelper.Show<UC_Company>(TestHelper.Start());
            Assert.All(keys, box => Assert.Equal(box.Value + tag, TestHelper.Get<TextBox>(company, box.Key).Text));
        }

        [Fact]
        public void HeaderBoxChecksAndUnchecksEveryRow()
        {
            UC_Company company = OpenWithContacts(out DataGridView grid);
            CheckBox all = TestHelper.Get<CheckBox>(company, "cb_company");
            all.Checked = true;
            Assert.Equal(new[] { true, true, true }, Ticks(grid));
            all.Checked = false;
            Assert.Equal(new[] { false, false, false }, Ticks(grid));
        }

        [Fact]
        public void SelectChecksTheRangeAndTheExportsWriteTheCheckedRowsAndTheirEmails()
        {
            UC_Company company = OpenWithContacts(out DataGridView grid);
            TestHelper.Answer(new[] { 1, 2 });
            TestHelper.Call(company, "btn_attend_Select_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { true, true, false }, Ticks(grid));

            string saved = Path.GetFullPath("saved.csv");
            TestHelper.Answer(saved);
            TestHelper.Call(company, "btn_attend_Save_Click", null, EventArgs.Empty);
            List<CCompanyList> rows = new CCsv().ReadCsv<CCompanyList>(saved);
            Assert.Equal(new[] { "Person 1", "Person 2" }, rows.Select(r => r.Username));
            Assert.Equal(new[] { "Co 1|Title 1|https://co1.org/", "Co 2|Title 2|https://co2.org/" }, rows.Select(r => r.Company + "|" + r.Title + "|" + r.Website));

            string emails = Path.GetFullPath("emails.txt");
            TestHelper.Answer(emails);
            TestHelper.Call(company, "btn_email_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "p1-" + tag + "@mail.org", "" }, File.ReadAllLines(emails));
        }

        [Fact]
        public void ExportWithNothingCheckedAndAWrongRangeAreRefused()
        {
            UC_Company company = OpenWithContacts(out DataGridView grid);
            TestHelper.Answer();
            TestHelper.Call(company, "btn_attend_Save_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "Please select an profile row first!" }, TestHelper.Messages);
            TestHelper.Answer(new[] { 4, 5 });
            TestHelper.Call(company, "btn_attend_Select_Click", null, EventArgs.Empty);
            TestHelper.WaitFor(() => TestHelper.Messages.Count == 1);
            Assert.Equal("The number you’ve entered is incorrect.", TestHelper.Messages[0]);
            Assert.Equal(new[] { false, false, false }, Ticks(grid));
        }

        [Fact]
        public void DeleteRemovesTheCheckedRowsFromTheGridAndTheStore()
        {
            UC_Company company = OpenWithContacts(out DataGridView grid);
            grid.Rows[0].Cells[0].Value = true;
            grid.Rows[2].Cells[0].Value = true;
            TestHelper.Call(company, "btn_attend_Delete_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "Person 2" }, Column(grid, 4));
            Assert.Equal(new[] { "1" }, Column(grid, 1));
            Assert.Equal(new[] { "", "Person 2" }, new CCsv().ReadCsv<CCompanyList>(UC_Company.LINKEDCOMPANYPATH).Select(r => r.Username).OrderBy(n => n));
        }

        [Fact]
        public void ImportShowsTheFileAndAddsItToTheStore()
        {
            UC_Company company = OpenWithContacts(out DataGridView grid);
            string import = Path.GetFullPath("import.csv");
            new CCsv().SaveCsv(new List<CCompanyList> { new CCompanyList { Username = "New A", Email = "a@new.org" }, new CCompanyList { Company = "No name" } }, import);
            TestHelper.Answer(import);
            TestHelper.Call(company, "btn_attend_Open_Click", null, EventArgs.Empty);
            TestHelper.WaitFor(() => grid.Rows.Count == 1);
            Assert.Equal(new[] { "New A|a@new.org" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[4].Value + "|" + r.Cells[7].Value));
            Assert.Equal(new[] { "Person 1", "Person 2", "Person 3", "New A" },
                new CCsv().ReadCsv<CCompanyList>(UC_Company.LINKEDCOMPANYPATH).Select(r => r.Username).Where(n => n != ""));
        }

        [Fact]
        public void EmailSendsTheChosenTemplateThroughTheChosenAccountToEveryCheckedRowWithAnEmail()
        {
            UC_Company company = OpenWithContacts(out DataGridView grid, smtp: true);
            company.c_message.SelectedItem = "Hello";
            company.c_invite.SelectedItem = "Connect";
            company.c_smtp.SelectedItem = "sender@example.com";
            Assert.Equal("Hi, I would like to add you to my network.", TestHelper.Get<TextBox>(company, "tb_invite").Text);
            TestHelper.Get<CheckBox>(company, "cb_company").Checked = true;

            TestHelper.Call(company, "btn_email_start_Click", null, EventArgs.Empty);
            TestHelper.WaitFor(() => Mails().Count == 2 && !company.emailThread_Thread.IsAlive);
            Assert.True(TestHelper.Get<System.Windows.Forms.Control>(company, "btn_email_start").Visible);
            foreach (int i in new[] { 1, 3 })
            {
                string mail = Mails().Single(m => m.Contains("p" + i + "-" + tag + "@mail.org"));
                Assert.Contains("Subject: Hello", mail);
                Assert.Contains("From: sender@example.com", mail);
                Assert.EndsWith("\n\nHi, nice to be connected. Shall we talk about how we could work together?", mail.Replace("\r", "").TrimEnd());
            }
        }

        [Fact]
        public void EmailStopEndsTheRunBeforeTheLastRow()
        {
            UC_Company company = OpenWithContacts(out DataGridView grid, 40, true);
            company.c_message.SelectedItem = "Hello";
            company.c_smtp.SelectedItem = "sender@example.com";
            TestHelper.Get<CheckBox>(company, "cb_company").Checked = true;

            TestHelper.Call(company, "btn_email_start_Click", null, EventArgs.Empty);
            Assert.False(TestHelper.Get<System.Windows.Forms.Control>(company, "btn_email_start").Visible);
            TestHelper.WaitFor(() => Mails().Count > 0);
            TestHelper.Call(company, "btn_email_stop_Click", null, EventArgs.Empty);
            TestHelper.WaitFor(() => !company.emailThread_Thread.IsAlive);
            Assert.True(TestHelper.Get<System.Windows.Forms.Control>(company, "btn_email_start").Visible);
            Thread.Sleep(1500); // a mail already handed to the server at Stop may still land
            Assert.InRange(Mails().Count, 1, 38);
        }
    }
}
