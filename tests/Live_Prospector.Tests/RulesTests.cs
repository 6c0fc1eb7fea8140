using Live_Prospector.Classes;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Live_Prospector.Classes.CCsv;

namespace Live_Prospector.Tests
{
    /// <summary>The rules the screens' jobs rest on: CSV files, text search, accounts, templates, grids.</summary>
    public class RulesTests
    {
        [Fact]
        public void CsvAppendWritesTheHeaderOnceAndReadsBackMultiLineFields()
        {
            TestHelper.NewWorkFolder();
            var csv = new CCsv();
            csv.AppendCsv(new CLinkedinCleanUser { Username = "Ann", Information = "line 1\r\nline, 2", Account = "a" }, "data/new.csv");
            csv.AppendCsv(new List<CLinkedinCleanUser> { new CLinkedinCleanUser { Username = "Bob" }, new CLinkedinCleanUser { Username = "Cy" } }, "data/new.csv");
            List<CLinkedinCleanUser> read = csv.ReadCsv<CLinkedinCleanUser>("data/new.csv");
            Assert.Equal(new[] { "Ann", "Bob", "Cy" }, read.Select(u => u.Username));
            Assert.Equal("line 1\r\nline, 2", read[0].Information);
            Assert.Equal(1, File.ReadAllLines("data/new.csv").Count(l => l.StartsWith("Username,")));

            csv.SaveCsv(new List<CLinkedinCleanUser> { read[2] }, "data/new.csv");
            Assert.Equal("Cy", csv.ReadCsv<CLinkedinCleanUser>("data/new.csv").Single().Username);
        }

        [Fact]
        public void CsvMissingFileOrOlderFormatReadsAsNoRecords()
        {
            TestHelper.NewWorkFolder();
            var csv = new CCsv();
            Assert.Empty(csv.ReadCsv<CSmtp>("data/none.csv"));
            csv.AppendCsv(new CLinkedinCleanUserOld { Username = "Old" }, "data/old.csv");
            Assert.Empty(csv.ReadCsv<CLinkedinCleanUser>("data/old.csv"));
            Assert.Equal("Old", csv.ReadCsv<CLinkedinCleanUserOld>("data/old.csv").Single().Username);
        }

        [Fact]
        public void SearchFindsTheFirstEmailAndPhoneInFreeTextOrGivesEmpty()
        {
            var fc = new CFormControl();
            string text = "Reach me: ann.lee@mail.example.org or ann@work.io\nPhone +1 (555) 123-4567, 2020 member";
            Assert.Equal("ann.lee@mail.example.org", fc.SearchEmail(text));
            Assert.Equal(new[] { "ann.lee@mail.example.org", "ann@work.io" }, fc.SearchEmails(text));
            Assert.Equal("+1 (555) 123-4567", fc.SearchPhone(text));
            Assert.Equal("", fc.SearchEmail("no address 2020"));
            Assert.Equal("", fc.SearchPhone("no number 2020"));
            Assert.Null(fc.ChangeImageSize("", 50, 50));
        }

        [Fact]
        public void AccountsGivePasswordsAndTemplatesListByKind()
        {
            TestHelper.NewWorkFolder();
            var accounts = new List<CLinkedinAccount> { new CLinkedinAccount { Username = "a", Password = "pa" }, new CLinkedinAccount { Username = "b", Password = "pb" } };
            Assert.Equal("pb", new CAccount().GetPassword("b", accounts));
            Assert.Equal("", new CAccount().GetPassword("c", accounts));

            new CCsv().SaveCsv(new List<Inbox> {
                new Inbox { Subject = "Hi", Social = "message", Message = "m1" },
                new Inbox { Subject = "Join", Social = "invite", Message = "i1" },
                new Inbox { Subject = "Again", Social = "message", Message = "m2" } }, "data/message.csv");
            var combo = new ComboBox();
            new CAccount().LoadMessage(combo, "data/message.csv", "message");
            Assert.Equal(new[] { "Hi", "Again" }, combo.Items.Cast<string>());
        }

        [Fact]
        public void DeleteRowsNumberRemovesCheckedRowsAndRenumbers()
        {
            var grid = new DataGridView { AllowUserToAddRows = false };
            grid.Columns.Add(new DataGridViewCheckBoxColumn());
            grid.Columns.Add("No", "No");
            grid.Columns.Add("Name", "Name");
            grid.Rows.Add(false, "1", "a");
            grid.Rows.Add(true, "2", "b");
            grid.Rows.Add(false, "3", "c");
            grid.Rows.Add(true, "4", "d");
            var fc = new CFormControl();
            Assert.Equal(2, fc.CheckCount(grid));
            fc.DeleteRowsNumber(grid);
            Assert.Equal(new[] { "1 a", "2 c" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[2].Value));
        }
    }
}
