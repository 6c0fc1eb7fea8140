using Live_Prospector.Classes;
using Live_Prospector.Control;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Xunit;
using static Live_Prospector.Classes.CCsv;

namespace Live_Prospector.Tests
{
    /// <summary>
    /// The Manage screen's browser jobs against the stand-in site (stubs/Site, started by
    /// run-tests.sh), signed in with the seed's account.
    /// </summary>
    public class ManageBrowserTests
    {
        /// <summary>The stand-in site's log of what the program did there.</summary>
        public static List<Dictionary<string, string>> SiteLog()
        {
            using (var client = new WebClient())
                return new JavaScriptSerializer().Deserialize<List<Dictionary<string, string>>>(client.DownloadString("http://127.0.0.1:8080/standin/log"));
        }

        static UC_Manage Open()
        {
            TestHelper.NewWorkFolder();
            UC_Manage manage = TestHelper.Show<UC_Manage>(TestHelper.Start());
            manage.LinkedinAccount.SelectedItem = TestHelper.USER;
            Application.DoEvents();
            return manage;
        }

        [Fact]
        public void StartCollectsConnectionsUpToTheLimit()
        {
            UC_Manage manage = Open();
            TestHelper.Get<TextBox>(manage, "tb_limit").Text = "2";
            TestHelper.Call(manage, "btn_Start_Click", null, EventArgs.Empty);
            TestHelper.WaitFor(() => new CCsv().ReadCsv<CLinkedinCleanUser>(UC_Manage.CleanPath).Count == 2 && !manage.SearchThread_Thread.IsAlive, 300);
            var stored = new CCsv().ReadCsv<CLinkedinCleanUser>(UC_Manage.CleanPath);
            Assert.Equal(new[] { "Ann Lee", "Bob Ray" }, stored.Select(u => u.Username));
            Assert.Equal("ann.lee@northwind.example\r\n+49 30 1234567", stored[0].Email.Replace(Environment.NewLine, "\r\n"));
            Assert.Equal("https://www.linkedin.com/in/ann-lee/", stored[0].Linkedin);
            Assert.Equal(2, TestHelper.Get<DataGridView>(manage, "dgv_linkedin").Rows.Count);
        }
    }
}
