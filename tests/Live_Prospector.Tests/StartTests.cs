using Live_Prospector.Control;
using Live_Prospector.Control.Account;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Live_Prospector.Tests
{
    public class StartTests
    {
        static ComboBox[] AccountLists()
        {
            return new[] { UC_Manage.Instance.LinkedinAccount, UC_Company.Instance.LinkedinAccount, UC_Creator.Instance.LinkedinAccount,
                UC_Linkedin.Instance.LinkedinAccount, UC_SalesNavigator.Instance.LinkedinAccount };
        }

        [Fact]
        public void EveryScreenOpensAndAnAddedAccountReachesEveryListAfterARestart()
        {
            TestHelper.NewWorkFolder();
            FrmMain main = TestHelper.Start();
            foreach (UserControl screen in main.Screens)
            {
                main.ShowScreen(screen);
                Application.DoEvents();
                Assert.True(screen.Visible);
            }
            Assert.All(AccountLists(), combo => Assert.Contains(TestHelper.USER, combo.Items.Cast<string>()));

            DataGridView grid = Linkedin.Instance.dgv_account;
            int row = grid.Rows.Add();
            grid.Rows[row].Cells[1].Value = "pass2";
            grid.Rows[row].Cells[0].Value = "bob@example.com";
            Assert.All(AccountLists(), combo => Assert.Contains("bob@example.com", combo.Items.Cast<string>()));
            main.Close();

            main = TestHelper.Start();
            foreach (UserControl screen in main.Screens)
                main.ShowScreen(screen);
            Application.DoEvents();
            Assert.All(AccountLists(), combo => Assert.Equal(new[] { TestHelper.USER, "bob@example.com" }, combo.Items.Cast<string>()));
            main.Close();
        }
    }
}
