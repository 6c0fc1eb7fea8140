using Live_Prospector.Classes;
using Live_Prospector.Control;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Live_Prospector.Classes.CCsv;

namespace Live_Prospector.Tests
{
    /// <summary>
    /// The Company screen's browser jobs against the stand-in site (the network and the e-mail
    /// finder), signed in with the seed's accounts (the finder's from App.config).
    /// </summary>
    public class CompanyBrowserTests
    {
        static UC_Company Open(string keyword, bool newFolder = true)
        {
            if (newFolder)
                TestHelper.NewWorkFolder();
            TestHelper.ResetSite();
            var registry = new CRegistry();
            foreach (var setting in new Dictionary<string, string> { { "Company_Keyword", keyword }, { "Company_Min_Size", "11" },
                { "Company_Max_Size", "200" }, { "Company_Location", "" }, { "Company_Company", "3" }, { "Company_Limit", "5" }, { "Company_Filter", "Sales" } })
                registry.SetRegistry(setting.Key, setting.Value);
            UC_Company company = TestHelper.Show<UC_Company>(TestHelper.Start());
            company.LinkedinAccount.SelectedItem = TestHelper.USER;
            Application.DoEvents();
            return company;
        }

        static void Run(UC_Company company, string handler, int seconds, string thread = "searchThread_Thread")
        {
            TestHelper.Call(company, handler, null, EventArgs.Empty);
            System.Threading.Thread worker = TestHelper.Get<System.Threading.Thread>(company, thread);
            TestHelper.WaitFor(() => !worker.IsAlive, seconds);
        }

        [Fact]
        public void StartCollectsTheStaffWithEmailOfTheMatchingCompaniesAcrossPagesAndInviteSendsThemTheTemplate()
        {
            UC_Company company = Open("Northwind");
            Run(company, "btn_Start_Click", 600);
            var stored = new CCsv().ReadCsv<CCompanyList>(UC_Company.LINKEDCOMPANYPATH);
            // Sizes 11 to 200: Northwind Labs (8 employees) is left out.
            Assert.Equal(new[] { "Ann Lee", "Kim Park", "Ian Moss", "Rob Hale" }, stored.Select(c => c.Username));
            Assert.Equal(new[] { "Northwind Traders", "Northwind Traders", "Northwind Logistics", "Northwind Retail" }, stored.Select(c => c.Company));
            Assert.Equal("ann.lee@northwind.example", stored[0].Email);
            Assert.Equal("+49 30 7654321", stored[1].Phone);
            Assert.Equal("https://www.linkedin.com/in/ann-lee/", stored[0].Linkedin);
            Assert.Equal("Sales Manager", stored[1].Title.Trim());
            Assert.Equal("https://www.northwind.example/", stored[0].Website);
            DataGridView grid = TestHelper.Get<DataGridView>(company, "dgv_company");
            Assert.Equal(4, grid.Rows.Count);

            grid.Rows[1].Cells[0].Value = true;
            grid.Rows[2].Cells[0].Value = true;
            company.InviteList.SelectedItem = "Connect";
            Run(company, "btn_invite_start_Click", 200, "inviteThread_Thread");
            var invites = TestHelper.SiteLog().Where(e => e["action"] == "invite").ToList();
            Assert.Equal(new[] { "kim-park", "ian-moss" }, invites.Select(e => e["to"]));
            Assert.All(invites, e => Assert.Contains("I would like to add you to my network.", e["note"]));
        }

        [Fact]
        public void StartWithAKeywordThatMatchesNothingStoresNothingAndLeavesAnInviteRunStartedMeanwhileGoing()
        {
            TestHelper.NewWorkFolder();
            new CCsv().SaveCsv(new List<CCompanyList> {
                new CCompanyList { Username = "Kim Park", Linkedin = "https://www.linkedin.com/in/kim-park/", Company = "Northwind Traders" },
                new CCompanyList { Username = "Ian Moss", Linkedin = "https://www.linkedin.com/in/ian-moss/", Company = "Northwind Logistics" } }, UC_Company.LINKEDCOMPANYPATH);
            UC_Company company = Open("Nomatch", false);
            DataGridView grid = TestHelper.Get<DataGridView>(company, "dgv_company");
            TestHelper.WaitFor(() => grid.Rows.Count == 2);
            grid.Rows[0].Cells[0].Value = true;
            grid.Rows[1].Cells[0].Value = true;
            company.InviteList.SelectedItem = "Connect";
            TestHelper.Call(company, "btn_Start_Click", null, EventArgs.Empty);
            System.Threading.Thread search = company.searchThread_Thread;
            Run(company, "btn_invite_start_Click", 300, "inviteThread_Thread");
            TestHelper.WaitFor(() => !search.IsAlive, 300);
            Assert.Equal(new[] { "Kim Park", "Ian Moss" }, new CCsv().ReadCsv<CCompanyList>(UC_Company.LINKEDCOMPANYPATH).Select(c => c.Username));
            Assert.Equal(2, grid.Rows.Count);
            // The search's end left the invite run and its browser alone.
            Assert.Equal(new[] { "kim-park", "ian-moss" }, TestHelper.Logged("invite", "to"));
        }
    }
}
