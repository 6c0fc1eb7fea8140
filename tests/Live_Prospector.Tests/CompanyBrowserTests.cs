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
        static UC_Company Open(string keyword)
        {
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

        static void Run(UC_Company company, string handler, int seconds)
        {
            TestHelper.Call(company, handler, null, EventArgs.Empty);
            System.Threading.Thread worker = TestHelper.Get<System.Threading.Thread>(company, "searchThread_Thread");
            TestHelper.WaitFor(() => !worker.IsAlive, seconds);
        }

        [Fact]
        public void StartCollectsTheStaffWithEmailOfTheMatchingCompaniesAcrossPagesAndInviteSendsThemTheTemplate()
        {
            UC_Company company = Open("Northwind");
            Run(company, "btn_Start_Click", 600);
            var stored = new CCsv().ReadCsv<CCompanyList>(UC_Company.LINKEDCOMPANYPATH);
            Assert.Equal(new[] { "Ann Lee", "Kim Park", "Ian Moss", "Lia Berg" }, stored.Select(c => c.Username));
            Assert.Equal(new[] { "Northwind Traders", "Northwind Traders", "Northwind Logistics", "Northwind Labs" }, stored.Select(c => c.Company));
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
            Run(company, "btn_invite_start_Click", 200);
            var invites = TestHelper.SiteLog().Where(e => e["action"] == "invite").ToList();
            Assert.Equal(new[] { "kim-park", "ian-moss" }, invites.Select(e => e["to"]));
            Assert.All(invites, e => Assert.Contains("I would like to add you to my network.", e["note"]));
        }

        [Fact]
        public void StartWithAKeywordThatMatchesNothingStoresNothing()
        {
            UC_Company company = Open("Nomatch");
            Run(company, "btn_Start_Click", 300);
            Assert.Empty(new CCsv().ReadCsv<CCompanyList>(UC_Company.LINKEDCOMPANYPATH));
            Assert.Equal(0, TestHelper.Get<DataGridView>(company, "dgv_company").Rows.Count);
        }
    }
}
