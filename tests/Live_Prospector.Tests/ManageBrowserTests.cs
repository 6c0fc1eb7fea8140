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
    /// The Manage screen's browser jobs against the stand-in site (stubs/Site, started by
    /// run-tests.sh), signed in with the seed's account.
    /// </summary>
    public class ManageBrowserTests
    {
        /// <summary>Puts the stand-in back to its seed, then starts the program on the Manage screen.</summary>
        static UC_Manage Open(string location = "")
        {
            TestHelper.NewWorkFolder();
            TestHelper.ResetSite();
            new CRegistry().SetRegistry("clean_location", location);
            UC_Manage manage = TestHelper.Show<UC_Manage>(TestHelper.Start());
            manage.LinkedinAccount.SelectedItem = TestHelper.USER;
            Application.DoEvents();
            TestHelper.Get<TextBox>(manage, "tb_message").Text = "Shall we talk?";
            return manage;
        }

        [Fact]
        public void StartCollectsAndMessagesConnectionsAndRemovesThoseOutsideTheLocationFilter()
        {
            UC_Manage manage = Open("london");
            System.IO.File.WriteAllText("data/message_history.txt", "Bob Ray " + TestHelper.USER + Environment.NewLine);
            TestHelper.Get<TextBox>(manage, "tb_limit").Text = "3";
            TestHelper.Get<CheckBox>(manage, "cb_message").Checked = true;
            TestHelper.Call(manage, "btn_Start_Click", null, EventArgs.Empty);
            TestHelper.WaitFor(() => !manage.SearchThread_Thread.IsAlive, 400);
            var stored = new CCsv().ReadCsv<CLinkedinCleanUser>(UC_Manage.CleanPath);
            Assert.Equal(new[] { "Ann Lee", "Bob Ray" }, stored.Select(u => u.Username));
            Assert.Equal("ann.lee@northwind.example" + Environment.NewLine + "+49 30 1234567", stored[0].Email);
            Assert.Equal("https://www.linkedin.com/in/ann-lee/", stored[0].Linkedin);
            Assert.Equal(2, TestHelper.Get<DataGridView>(manage, "dgv_linkedin").Rows.Count);
            Assert.Equal(new[] { "ann-lee" }, TestHelper.Logged("message", "to"));
            Assert.Contains("Shall we talk?", TestHelper.Logged("message", "text").Single());
            Assert.Equal(new[] { "cy-dunn" }, TestHelper.Logged("remove", "person"));
        }

        [Fact]
        public void MessageSendsTheTemplateToEveryCheckedRowEvenWhenSentBeforeOrMessagedOnTheSite()
        {
            UC_Manage manage = Open();
            new CCsv().SaveCsv(new List<CLinkedinCleanUser> {
                new CLinkedinCleanUser { Username = "Dee Ward", Linkedin = "https://www.linkedin.com/in/dee-ward/", Account = TestHelper.USER },
                new CLinkedinCleanUser { Username = "Bob Ray", Linkedin = "https://www.linkedin.com/in/bob-ray/", Account = TestHelper.USER },
                new CLinkedinCleanUser { Username = "Ann Lee", Linkedin = "https://www.linkedin.com/in/ann-lee/", Account = TestHelper.USER } }, UC_Manage.CleanPath);
            System.IO.File.WriteAllText("data/message_history.txt", "Dee Ward " + TestHelper.USER + Environment.NewLine);
            DataGridView grid = TestHelper.Get<DataGridView>(manage, "dgv_linkedin");
            manage.LinkedinAccount.SelectedIndex = -1;
            manage.LinkedinAccount.SelectedItem = TestHelper.USER;
            TestHelper.WaitFor(() => grid.Rows.Count == 3);
            TestHelper.Get<CheckBox>(manage, "cb_duplicate").Checked = true;
            // Bob Ray is messaged once, then again with Dee Ward: his page then shows the first message.
            foreach (int row in new[] { 1, 0 })
            {
                grid.Rows[row].Cells[0].Value = true;
                TestHelper.Call(manage, "btn_Send_Click", null, EventArgs.Empty);
                Thread messages = TestHelper.Get<Thread>(manage, "messageThread_Thread");
                TestHelper.WaitFor(() => !messages.IsAlive, 200);
            }
            Assert.Equal(new[] { "bob-ray", "dee-ward", "bob-ray" }, TestHelper.Logged("message", "to"));
            Assert.All(TestHelper.Logged("message", "text"), text => Assert.Contains("Shall we talk?", text));
        }

        [Fact]
        public void StartWhileAMessageRunShowsAProfileStoresTheCardsOwnNames()
        {
            UC_Manage manage = Open();
            new CCsv().SaveCsv(new List<CLinkedinCleanUser> {
                new CLinkedinCleanUser { Username = "Dee Ward", Linkedin = "https://www.linkedin.com/in/dee-ward/", Account = TestHelper.USER },
                new CLinkedinCleanUser { Username = "Uma Roth", Linkedin = "https://www.linkedin.com/in/uma-roth/", Account = TestHelper.USER } }, UC_Manage.CleanPath);
            DataGridView grid = TestHelper.Get<DataGridView>(manage, "dgv_linkedin");
            manage.LinkedinAccount.SelectedIndex = -1;
            manage.LinkedinAccount.SelectedItem = TestHelper.USER;
            TestHelper.WaitFor(() => grid.Rows.Count == 2);
            grid.Rows[0].Cells[0].Value = grid.Rows[1].Cells[0].Value = true;
            TestHelper.Get<CheckBox>(manage, "cb_duplicate").Checked = true;
            TestHelper.Call(manage, "btn_Send_Click", null, EventArgs.Empty);
            TestHelper.WaitFor(() => TestHelper.Get<OpenQA.Selenium.IWebDriver>(manage, "messageDriver")?.Url.Contains("/in/") == true, 120);
            TestHelper.Get<TextBox>(manage, "tb_limit").Text = "2";
            TestHelper.Call(manage, "btn_Start_Click", null, EventArgs.Empty);
            TestHelper.WaitFor(() => !manage.SearchThread_Thread.IsAlive, 400);
            Assert.Equal(new[] { "Dee Ward", "Uma Roth", "Ann Lee", "Bob Ray" }, new CCsv().ReadCsv<CLinkedinCleanUser>(UC_Manage.CleanPath).Select(u => u.Username));
            TestHelper.WaitFor(() => !TestHelper.Get<Thread>(manage, "messageThread_Thread").IsAlive, 200);
        }

        [Fact]
        public void MessageOnAPageWithoutASendButtonGivesUpInsteadOfWaitingForever()
        {
            object wb = Activator.CreateInstance(typeof(FrmMain).Assembly.GetType("Live_Prospector.Classes.CWebBrowser"), true);
            var driver = (OpenQA.Selenium.IWebDriver)TestHelper.Call(wb, "GoogleChrome");
            driver.Navigate().GoToUrl("data:text/html,<textarea></textarea>");
            object sent = null;
            var run = new Thread(() =>
            {
                TestHelper.Call(wb, "InputMessage", driver, "Shall we talk?");
                sent = TestHelper.Call(wb, "InputServieMessage", driver, "Ann Lee", "Shall we talk?");
            });
            run.Start();
            bool ended = run.Join(TimeSpan.FromSeconds(150));
            if (!ended)
                run.Abort();
            driver.Quit();
            Assert.True(ended, "still waiting for a send button");
            Assert.Equal(false, sent);
        }

        [Fact]
        public void WithdrawInvitesWithdrawsThoseOlderThanTheChosenDaysAcrossPages()
        {
            UC_Manage manage = Open();
            TestHelper.Call(manage, "btn_withdraw_Click", null, EventArgs.Empty);
            TestHelper.WaitFor(() => !manage.WithdrawThread_Thread.IsAlive, 500);
            Assert.Equal(new[] { "hal-ames-7", "abe-drake-60", "kay-grant-130", "kay-irwin-170" }, TestHelper.Logged("withdraw", "person"));
            Assert.True(manage.Controls.Find("btn_withdraw", true)[0].Enabled);
        }
    }
}
