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
        static UC_Manage OpenWithContacts(out DataGridView grid, int count = 3)
        {
            TestHelper.NewWorkFolder();
            var users = Enumerable.Range(1, count).Select(i => new CLinkedinCleanUser
            {
                Username = "Person " + i, Information = "Info " + i, Email = "p" + i + "@mail.org\r\n+1 555 000 000" + i,
                Linkedin = "https://www.linkedin.com/in/p" + i + "/", Account = TestHelper.USER,
            }).ToList();
            users.Add(new CLinkedinCleanUser { Username = "Other", Account = "someone@else.org" });
            new CCsv().SaveCsv(users, UC_Manage.CleanPath);
            FrmMain main = TestHelper.Start();
            UC_Manage manage = TestHelper.Show<UC_Manage>(main);
            DataGridView dgv = TestHelper.Get<DataGridView>(manage, "dgv_linkedin");
            manage.LinkedinAccount.SelectedItem = TestHelper.USER;
            TestHelper.WaitFor(() => dgv.Rows.Count == count);
            grid = dgv;
            return manage;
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
        }
    }
}
