using Live_Prospector.Classes;
using Live_Prospector.Control;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Live_Prospector.Classes.CCsv;

namespace Live_Prospector.Tests
{
    /// <summary>The Manage screen's grid and file jobs, run through its controls' events.</summary>
    public class ManageJobsTests
    {
        const string OTHER = "someone@else.org";

        static UC_Manage OpenWithContacts(out DataGridView grid, int count = 3)
        {
            TestHelper.NewWorkFolder("Username,Password\r\n" + TestHelper.USER + ",secret\r\n" + OTHER + ",pw2\r\n");
            var users = Enumerable.Range(1, count).Select(i => new CLinkedinCleanUser
            {
                Username = "Person " + i, Information = "Info " + i, Email = "p" + i + "@mail.org\r\n+1 555 000 000" + i,
                Linkedin = "https://www.linkedin.com/in/p" + i + "/", Account = TestHelper.USER,
            }).ToList();
            users.Add(new CLinkedinCleanUser { Username = "Other", Account = OTHER });
            new CCsv().SaveCsv(users, UC_Manage.CleanPath);
            FrmMain main = TestHelper.Start();
            UC_Manage manage = TestHelper.Show<UC_Manage>(main);
            DataGridView dgv = TestHelper.Get<DataGridView>(manage, "dgv_linkedin");
            manage.LinkedinAccount.SelectedItem = TestHelper.USER;
            TestHelper.WaitFor(() => dgv.Rows.Count == count);
            grid = dgv;
            return manage;
        }

        static IEnumerable<string> Cells(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value));
        }

        static void Check(DataGridView grid, params int[] rows)
        {
            foreach (int row in rows)
                grid.Rows[row].Cells[0].Value = true;
        }

        [Fact]
        public void PickingAnAccountShowsOnlyItsContacts()
        {
            UC_Manage manage = OpenWithContacts(out DataGridView grid);
            Assert.Equal(new[] { "Person 1", "Person 2", "Person 3" }, Cells(grid, 4));
            Assert.Equal(new[] { "p1@mail.org", "+1 555 000 0001" }, new[] { grid.Rows[0].Cells[6].Value, grid.Rows[0].Cells[7].Value });
            manage.LinkedinAccount.SelectedItem = OTHER;
            TestHelper.WaitFor(() => grid.Rows.Count == 1 && Convert.ToString(grid.Rows[0].Cells[4].Value) == "Other");
            Assert.Equal("pw2", manage.sLinkedinPassword);
        }

        [Fact]
        public void TheHeaderBoxChecksAndUnchecksAllRows()
        {
            UC_Manage manage = OpenWithContacts(out DataGridView grid);
            CheckBox header = TestHelper.Get<CheckBox>(manage, "cb_linkedin");
            header.Checked = true;
            Assert.All(Cells(grid, 0), v => Assert.Equal("True", v));
            header.Checked = false;
            Assert.All(Cells(grid, 0), v => Assert.Equal("False", v));
        }

        [Fact]
        public void SelectChecksTheRangeAndSaveWritesTheCheckedRows()
        {
            UC_Manage manage = OpenWithContacts(out DataGridView grid);
            TestHelper.Answer(new[] { 2, 3 });
            TestHelper.Call(manage, "btn_Select_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { false, true, true }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToBoolean(r.Cells[0].Value)));

            string saved = Path.GetFullPath("saved.csv");
            TestHelper.Answer(saved);
            TestHelper.Call(manage, "btn_Save_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "Person 2", "Person 3" }, new CCsv().ReadCsv<CLinkedinCleanUser>(saved).Select(u => u.Username));
        }

        [Fact]
        public void SaveWithNothingCheckedAndAWrongRangeAreRefused()
        {
            UC_Manage manage = OpenWithContacts(out DataGridView grid);
            TestHelper.Answer();
            TestHelper.Call(manage, "btn_Save_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "Please select an profile row first!" }, TestHelper.Messages);
            TestHelper.Answer(new[] { 3, 2 });
            TestHelper.Call(manage, "btn_Select_Click", null, EventArgs.Empty);
            TestHelper.WaitFor(() => TestHelper.Messages.Count == 1);
            Assert.Equal("The number you’ve entered is incorrect.", TestHelper.Messages[0]);
            TestHelper.Answer();
            TestHelper.Call(manage, "btn_email_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "Please select an profile row first!" }, TestHelper.Messages);
        }

        [Fact]
        public void DeleteRemovesTheCheckedRowsFromTheGridAndTheFile()
        {
            UC_Manage manage = OpenWithContacts(out DataGridView grid);
            Check(grid, 0, 2);
            TestHelper.Call(manage, "btn_Delete_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "1 Person 2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[4].Value));
            Assert.Equal(new[] { "Person 2", "Other" }, new CCsv().ReadCsv<CLinkedinCleanUser>(UC_Manage.CleanPath).Select(u => u.Username));
        }

        [Fact]
        public void TheEmailButtonWritesTheCheckedRowsEmails()
        {
            UC_Manage manage = OpenWithContacts(out DataGridView grid);
            Check(grid, 0, 2);
            string saved = Path.GetFullPath("mails.txt");
            TestHelper.Answer(saved);
            TestHelper.Call(manage, "btn_email_Click", null, EventArgs.Empty);
            string nl = Environment.NewLine;
            Assert.Equal("p1@mail.org" + nl + "+1 555 000 0001" + nl + "p3@mail.org" + nl + "+1 555 000 0003" + nl, File.ReadAllText(saved));
        }

        [Fact]
        public void LoadSaveFileImportsTheAccountsRowsOrAnOlderFileUnderThisAccount()
        {
            UC_Manage manage = OpenWithContacts(out DataGridView grid, 1);
            new CCsv().SaveCsv(new List<CLinkedinCleanUser> { new CLinkedinCleanUser { Username = "New", Account = TestHelper.USER },
                new CLinkedinCleanUser { Username = "Foreign", Account = OTHER } }, "new.csv");
            new CCsv().SaveCsv(new List<CLinkedinCleanUserOld> { new CLinkedinCleanUserOld { Username = "Old", Email = "old@mail.org" } }, "old.csv");
            foreach (string file in new[] { "new.csv", "old.csv" })
            {
                TestHelper.Call(manage, "btn_Open_Click", null, EventArgs.Empty);
                TestHelper.Answer(Path.GetFullPath(file));
                TestHelper.Get<ToolStripMenuItem>(manage, "toolStripMenuItem1").PerformClick();
            }
            TestHelper.WaitFor(() => grid.Rows.Count == 3);
            Assert.Equal(new[] { "Person 1", "New", "Old" }, Cells(grid, 4));
            Assert.Equal("old@mail.org", grid.Rows[2].Cells[6].Value);
            Assert.Equal(new[] { "Person 1", "Other", "New", "Old" }.Select(n => n + (n == "Other" ? OTHER : TestHelper.USER)),
                new CCsv().ReadCsv<CLinkedinCleanUser>(UC_Manage.CleanPath).Select(u => u.Username + u.Account));
        }

        [Fact]
        public void LoadGroupMessengerDataImportsItsRows()
        {
            UC_Manage manage = OpenWithContacts(out DataGridView grid, 1);
            File.WriteAllText("group.csv", "code,name,email,title,company,address,userid\r\nann-lee,Ann Lee,ann@mail.org,CEO,Acme,Paris,42\r\n");
            TestHelper.Call(manage, "btn_Open_Click", null, EventArgs.Empty);
            TestHelper.Answer(Path.GetFullPath("group.csv"));
            TestHelper.Get<ToolStripMenuItem>(manage, "loadLinkedinGroupMeToolStripMenuItem").PerformClick();
            TestHelper.WaitFor(() => grid.Rows.Count == 2);
            string nl = Environment.NewLine;
            Assert.Equal(new object[] { "Ann Lee", "CEO" + nl + "Acme" + nl + "Paris", "ann@mail.org", "", "https://www.linkedin.com/in/ann-lee", TestHelper.USER },
                Enumerable.Range(4, 6).Select(c => grid.Rows[1].Cells[c].Value));
            Assert.Equal("Ann Lee", new CCsv().ReadCsv<CLinkedinCleanUser>(UC_Manage.CleanPath).Last().Username);
        }

        [Fact]
        public void ChoosingATemplateFillsTheMessageBox()
        {
            UC_Manage manage = OpenWithContacts(out DataGridView grid, 0);
            manage.MessageList.SelectedItem = "Hello";
            Assert.Equal("Hi, nice to be connected. Shall we talk about how we could work together?", TestHelper.Get<TextBox>(manage, "tb_message").Text);
        }
    }
}
