using OpenQA.Selenium;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using Live_Prospector.Classes;
using Live_Prospector.Dialog;

namespace Live_Prospector.Control
{
    public partial class UC_Linkedin : UserControl
    {
        public static string ACCOUNTPATH = "data/account.csv";
        public static string MESSAGEPATH = "data/message.csv";
        public static string LINKEDINEVENTPATH = "data/linkedin event.csv";
        public static string LINKEDINATTENDPATH = "data/linkedin attendees.csv";
        public static string LINKEDINCAMPAIGNPATH = "data/linkedin campaign.csv";

        public string sLinkedinUsername = "";
        public string sLinkedinPassword = "";

        public static UC_Linkedin _instance;
        public ThreadStart searchThread;
        public Thread searchThread_Thread;
        public IWebDriver searchDriver;

        CRegistry registry = new CRegistry();

        CAccount account = new CAccount();

        CWebBrowser wb = new CWebBrowser();

        CFormControl fc = new CFormControl();

        CCsv csv = new CCsv();

        public UC_Linkedin()
        {
            InitializeComponent();
            _instance = this;
        }

        public static UC_Linkedin Instance
        {
            get
            {
                return _instance;
            }
        }

        public ComboBox LinkedinAccount
        {
            get
            {
                return c_linkedin;
            }
            set
            {
                c_linkedin = value;
            }
        }

        private void UC_Linkedin_Load(object sender, EventArgs e)
        {
            tb_limit.Text = registry.GetRegistry("Linkedin Event Limit");
            tb_keyword.Text = registry.GetRegistry("Linkedin Event Keyword");
            tb_location.Text = registry.GetRegistry("Linkedin Event Location");
            tb_title.Text = registry.GetRegistry("Linkedin Event Title");
            tb_min.Text = registry.GetRegistry("Linkedin Attendees Limit");

            account.GetAccount(Account.Linkedin.Instance._Account, c_linkedin);
        }

        private void c_linkedin_SelectedIndexChanged(object sender, EventArgs e)
        {
            sLinkedinUsername = c_linkedin.Text;
            sLinkedinPassword = new CAccount().GetPassword(sLinkedinUsername, Account.Linkedin.Instance._Account);

            Thread LThread = new Thread(() =>
            {
                LoadLinkedin();
            });
            LThread.Start();

            Thread ATThread = new Thread(() =>
            {
                LoadAttendees();
            });
            ATThread.Start();
        }

        private void tb_keyword_TextChanged(object sender, EventArgs e)
        {
            registry.SetRegistry("Linkedin Event Keyword", tb_keyword.Text);
        }

        private void tb_limit_TextChanged(object sender, EventArgs e)
        {
            registry.SetRegistry("Linkedin Event Limit", tb_limit.Text);
        }

        private void tb_location_TextChanged(object sender, EventArgs e)
        {
            registry.SetRegistry("Linkedin Event Location", tb_location.Text);
        }

        private void tb_title_TextChanged(object sender, EventArgs e)
        {
            registry.SetRegistry("Linkedin Event Title", tb_title.Text);
        }

        private void tb_attendees_TextChanged(object sender, EventArgs e)
        {
            registry.SetRegistry("Linkedin Attendees Limit", tb_min.Text);
        }

        private void cb_linkedin_CheckedChanged(object sender, EventArgs e)
        {
            fc.CheckAll(dgv_linkedin, cb_linkedin);
        }

        private void LoadLinkedin()
        {
            try
            {
                dgv_linkedin.Rows.Clear();
                foreach (CCsv.CLinkedinEvent item in new CCsv().ReadCsv<CCsv.CLinkedinEvent>(LINKEDINEVENTPATH).Where(x => x.Account == sLinkedinUsername))
                {
                    AddLinkedin(item);
                }
            }
            catch (Exception)
            {

            }
        }

        private void LoadAttendees()
        {
            try
            {
                dgv_attendees.Rows.Clear();
                foreach (CCsv.CPremiumUser item in new CCsv().ReadCsv<CCsv.CPremiumUser>(LINKEDINATTENDPATH).Where(x => x.Account == sLinkedinUsername))
                {
                    AddAttendees(item);
                }
            }
            catch (Exception)
            {

            }
        }

        private void AddLinkedin(CCsv.CLinkedinEvent item)
        {
            try
            {
                CheckForIllegalCrossThreadCalls = false;
                this.Invoke(new MethodInvoker(delegate ()
                {
                    dgv_linkedin.ScrollBars = ScrollBars.Both;
                    dgv_linkedin.Rows.Add(false, (dgv_linkedin.Rows.Count + 1).ToString(), item.Title, item.Owner, item.Time, item.Speakers, item.About, item.Profile, item.Link, item.Attend, item.Account);
                    dgv_linkedin.FirstDisplayedScrollingRowIndex = dgv_linkedin.RowCount - 1;

                    if (item.Attend == "Yes")
                    {
                        dgv_linkedin.Rows[dgv_linkedin.RowCount - 1].DefaultCellStyle.ForeColor = Color.Blue;
                    }
                }));
            }
            catch (Exception)
            {

            }
        }

        private void AddAttendees(CCsv.CPremiumUser cLinkedin)
        {
            Image img;
            try
            {
                img = new CFormControl().ChangeImageSize(cLinkedin.Image, 50, 50);

                List<string> emails = cLinkedin.Email.Split(new[] { Environment.NewLine }, StringSplitOptions.None).ToList();
                emails = emails.Distinct().ToList();
                cLinkedin.Email = string.Join(Environment.NewLine, emails);

                CheckForIllegalCrossThreadCalls = false;
                this.Invoke(new MethodInvoker(delegate ()
                {
                    dgv_attendees.ScrollBars = ScrollBars.Both;
                    dgv_attendees.Rows.Add(false, (dgv_attendees.Rows.Count + 1).ToString(), img, cLinkedin.Image, cLinkedin.Username, cLinkedin.Information, cLinkedin.Email, cLinkedin.Phone, cLinkedin.Open, cLinkedin.Linkedin, cLinkedin.Influencers, cLinkedin.Account);
                    dgv_attendees.FirstDisplayedScrollingRowIndex = dgv_attendees.RowCount - 1;
                }));
            }
            catch (Exception)
            {

            }
        }

        private bool CheckAttendees(CCsv.CPremiumUser CLinkedin)
        {
            try
            {
                if (new CCsv().ReadCsv<CCsv.CPremiumUser>(LINKEDINATTENDPATH).Where(x => x.Account == sLinkedinUsername && x.Linkedin == CLinkedin.Linkedin).ToList().Count > 0)
                {
                    return false;
                }
            }
            catch (Exception)
            {

            }
            return true;
        }

        private void UpdateLinkedin(CCsv.CLinkedinEvent item, int i)
        {
            try
            {
                List<CCsv.CLinkedinEvent> clist = new CCsv().ReadCsv<CCsv.CLinkedinEvent>(LINKEDINEVENTPATH);
                int index = clist.FindIndex(x => x.Link == item.Link && x.Account == item.Account);
                clist[index] = item;
                csv.SaveCsv(clist, LINKEDINEVENTPATH);
            }
            catch (Exception)
            {

            }

            try
            {
                CheckForIllegalCrossThreadCalls = false;
                this.Invoke(new MethodInvoker(delegate ()
                {
                    dgv_linkedin.Rows[i].Cells["Attend"].Value = item.Attend;

                    if (item.Attend == "Yes")
                    {
                        dgv_linkedin.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                    }
                }));
            }
            catch (Exception)
            {

            }
        }

        private void UpdateAttendees(CCsv.CPremiumUser item, int i)
        {
            try
            {
                List<CCsv.CPremiumUser> clist = new CCsv().ReadCsv<CCsv.CPremiumUser>(LINKEDINATTENDPATH);
                int index = clist.FindIndex(x => x.Username == item.Username && x.Account == item.Account);
                clist[index] = item;
                csv.SaveCsv(clist, LINKEDINATTENDPATH);
            }
            catch (Exception)
            {

            }

            try
            {
                CheckForIllegalCrossThreadCalls = false;
                this.Invoke(new MethodInvoker(delegate ()
                {
                    dgv_attendees.Rows[i].Cells[5].Value = item.Information;
                    dgv_attendees.Rows[i].Cells[6].Value = item.Email;
                    dgv_attendees.Rows[i].Cells[7].Value = item.Phone;
                    dgv_attendees.Rows[i].Cells[8].Value = item.Open;
                    dgv_attendees.Rows[i].Cells[9].Value = item.Linkedin;
                }));
            }
            catch (Exception)
            {

            }
        }

        private bool CheckLinkedin(CCsv.CLinkedinEvent item)
        {
            try
            {
                if (csv.ReadCsv<CCsv.CLinkedinEvent>(LINKEDINEVENTPATH).Where(x => x.Link == item.Link && x.Account == item.Account).Count() > 0)
                {
                    return false;
                }
            }
            catch (Exception)
            {

            }
            return true;
        }

        private bool CheckLinkedin(CCsv.CPremiumUser cLinkedin)
        {
            try
            {
                for (int i = 0; i < dgv_attendees.Rows.Count; i++)
                {
                    if (dgv_attendees.Rows[i].Cells[4].Value.ToString() == cLinkedin.Username || dgv_attendees.Rows[i].Cells[8].Value.ToString() == cLinkedin.Linkedin)
                    {
                        return false;
                    }
                }
            }
            catch (Exception)
            {

            }
            return true;
        }

        private CCsv.CLinkedinEvent GetLinkedin(int i)
        {
            return new CCsv.CLinkedinEvent
            {
                Title = dgv_linkedin.Rows[i].Cells["Title"].Value.ToString(),
                Owner = dgv_linkedin.Rows[i].Cells["Owner"].Value.ToString(),
                Time = dgv_linkedin.Rows[i].Cells["Time"].Value.ToString(),
                About = dgv_linkedin.Rows[i].Cells["About"].Value.ToString(),
                Speakers = dgv_linkedin.Rows[i].Cells["Speakers"].Value.ToString(),
                Profile = dgv_linkedin.Rows[i].Cells["Profile"].Value.ToString(),
                Link = dgv_linkedin.Rows[i].Cells["Link"].Value.ToString(),
                Attend = dgv_linkedin.Rows[i].Cells["Attend"].Value.ToString(),
                Account = dgv_linkedin.Rows[i].Cells["LAccount"].Value.ToString(),
            };
        }

        private CCsv.CPremiumUser GetAttendees(int i)
        {
            CCsv.CPremiumUser user = NewAttendees();

            try
            {
                user.Image = dgv_attendees.Rows[i].Cells[3].Value.ToString();
            }
            catch (Exception)
            {
            }

            try
            {
                user.Username = dgv_attendees.Rows[i].Cells[4].Value.ToString();
            }
            catch (Exception)
            {
            }

            try
            {
                user.Information = dgv_attendees.Rows[i].Cells[5].Value.ToString();
            }
            catch (Exception)
            {
            }

            try
            {
                user.Email = dgv_attendees.Rows[i].Cells[6].Value.ToString();
            }
            catch (Exception)
            {
            }

            try
            {
                user.Phone = dgv_attendees.Rows[i].Cells[7].Value.ToString();
            }
            catch (Exception)
            {
            }

            try
            {
                user.Open = dgv_attendees.Rows[i].Cells[8].Value.ToString();
            }
            catch (Exception)
            {
            }

            try
            {
                user.Linkedin = dgv_attendees.Rows[i].Cells[9].Value.ToString();
            }
            catch (Exception)
            {
            }

            try
            {
                user.Influencers = dgv_attendees.Rows[i].Cells[10].Value.ToString();
            }
            catch (Exception)
            {
            }

            try
            {
                user.Account = dgv_attendees.Rows[i].Cells[11].Value.ToString();
            }
            catch (Exception)
            {
            }

            return user;
        }

        private CCsv.CLinkedinEvent NewLinkedin()
        {
            return new CCsv.CLinkedinEvent
            {
                Title = "",
                Owner = "",
                Time = "",
                About = "",
                Speakers = "",
                Profile = "",
                Link = "",
                Attend = "",
                Account = "",
            };
        }

        private CCsv.CPremiumUser NewAttendees()
        {
            return new CCsv.CPremiumUser
            {
                Username = "",
                Linkedin = "",
                Image = "",
                Email = "",
                Phone = "",
                Open = "",
                Influencers = "",
                Information = "",
                Account = ""
            };
        }

        /*EVENTS*/
        private void btn_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.Title = "Open csv File";
            od.Filter = "csv files|*.csv";
            if (od.ShowDialog() == DialogResult.OK)
            {
                dgv_linkedin.Rows.Clear();
                string path = Path.GetFullPath(od.FileName);
                foreach (CCsv.CLinkedinEvent item in new CCsv().ReadCsv<CCsv.CLinkedinEvent>(path).Where(x => x.Title != ""))
                {
                    AddLinkedin(item);
                }
            }
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            fc.EventClick(btn_Event);
            try
            {
                List<CCsv.CLinkedinEvent> dest = new CCsv().ReadCsv<CCsv.CLinkedinEvent>(LINKEDINEVENTPATH);
                for (int i = 0; i < dgv_linkedin.Rows.Count; i++)
                {
                    try
                    {
                        if (Convert.ToBoolean(dgv_linkedin.Rows[i].Cells[0].Value))
                        {
                            CCsv.CLinkedinEvent item = GetLinkedin(i);
                            dest.RemoveAll(x => x.Link == item.Link && x.Account == sLinkedinUsername);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                new CCsv().SaveCsv(dest, LINKEDINEVENTPATH);
            }
            catch (Exception)
            {
            }

            fc.DeleteRowsNumber(dgv_linkedin);
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            FrmSelect selectForm = new FrmSelect();
            selectForm.ShowDialog();
            int startPoint = int.Parse(selectForm.getStartPoint()) - 1;
            int endPoint = int.Parse(selectForm.getEndPoint()) - 1;

            if (dgv_linkedin.Rows.Count - 1 < startPoint || endPoint < startPoint)
            {
                MessageBox.Show("The number you’ve entered is incorrect.");
                return;
            }

            try
            {
                dgv_linkedin.ClearSelection();
                dgv_linkedin.FirstDisplayedScrollingRowIndex = startPoint;
                cb_linkedin.Checked = false;
                new CFormControl().CheckAll(dgv_linkedin, cb_linkedin);
                for (int i = startPoint; i <= endPoint; i++)
                {
                    try
                    {
                        dgv_linkedin.Rows[i].Cells[0].Value = true;
                        dgv_linkedin.Rows[i].Cells[4].Selected = true;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void btn_Start_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.Show(btn_Start, 23, 23);
        }

        private void toolStripMenuItem_events_Click(object sender, EventArgs e)
        {
            fc.EventClick(btn_Event);
            btn_Start.Visible = false;
            btn_Stop.Visible = true;
            searchThread = new ThreadStart(Search_Start);
            searchThread_Thread = new Thread(searchThread);
            searchThread_Thread.Start();
        }

        private void toolStripMenuItem_attendees_Click(object sender, EventArgs e)
        {
            fc.EventClick(btn_Event);
            btn_Start.Visible = false;
            btn_Stop.Visible = true;
            searchThread = new ThreadStart(Attendees_Start);
            searchThread_Thread = new Thread(searchThread);
            searchThread_Thread.Start();
        }

        void Attendees_Start()
        {
            try
            {
                searchDriver = wb.GoogleChrome();
                wb.LinkedinLogin(searchDriver, sLinkedinUsername, sLinkedinPassword);
                Thread.Sleep(1000);

                for (int i = 0; i < dgv_linkedin.RowCount; i++)
                {
                    CCsv.CLinkedinEvent Event = GetLinkedin(i);

                    if (Convert.ToBoolean(dgv_linkedin.Rows[i].Cells[0].Value))
                    {
                        try
                        {
                            searchDriver.Navigate().GoToUrl(Event.Link);
                            Thread.Sleep(10000);

                            searchDriver.FindElement(By.XPath("//span[text()='Attend']")).Click();
                            Thread.Sleep(5000);

                            Event.Attend = "Yes";
                            UpdateLinkedin(Event, i);

                            fc.FormWait(10, 10);
                        }
                        catch (Exception)
                        {
                        }

                        try
                        {
                            searchDriver.Navigate().GoToUrl(Event.Link);
                            Thread.Sleep(10000);

                            searchDriver.FindElement(By.XPath("//a[@class='ember-view link-without-visited-state t-black--light display-flex align-items-center full-width']")).Click();
                            Thread.Sleep(5000);

                            foreach (string item in tb_title.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None))
                            {
                                try
                                {
                                    searchDriver.FindElement(By.XPath("//button[text()='All filters']")).Click();
                                    Thread.Sleep(3000);

                                    try
                                    {
                                        searchDriver.FindElement(By.XPath("(//input[@class='mt1'])[3]")).Clear();
                                        searchDriver.FindElement(By.XPath("(//input[@class='mt1'])[3]")).SendKeys(item);
                                    }
                                    catch (Exception)
                                    {
                                    }

                                    if (tb_location.Text != "")
                                    {
                                        try
                                        {
                                            searchDriver.FindElement(By.XPath("//span[text()='Add a location']")).Click();
                                            Thread.Sleep(1000);

                                            searchDriver.FindElement(By.XPath("//input[@placeholder='Add a location']")).SendKeys(tb_location.Text);
                                            Thread.Sleep(1000);

                                            searchDriver.FindElement(By.XPath("//span[contains(@class, 'search-typeahead-v2__hit-text')]")).Click();
                                            Thread.Sleep(2000);
                                        }
                                        catch (Exception)
                                        {

                                        }
                                    }

                                    searchDriver.FindElement(By.XPath("//span[text()='Show results']")).Click();
                                    Thread.Sleep(1000);
                                }
                                catch (Exception)
                                {

                                }

                                fc.FormWait(10, 15);
                                GetAttendees(searchDriver, Event.Link);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }

            }
            catch (Exception)
            {
            }

            Search_Stop();
        }

        private void toolStripMenuItem_attend_Click(object sender, EventArgs e)
        {
            fc.EventClick(btn_Event);
            btn_Start.Visible = false;
            btn_Stop.Visible = true;
            searchThread = new ThreadStart(Attend_Start);
            searchThread_Thread = new Thread(searchThread);
            searchThread_Thread.Start();
        }

        private void getEmailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fc.EventClick(btn_Event);
            btn_Start.Visible = false;
            btn_Stop.Visible = true;
            searchThread = new ThreadStart(Visit_Start);
            searchThread_Thread = new Thread(searchThread);
            searchThread_Thread.Start();
        }

        void Visit_Start()
        {
            try
            {
                searchDriver = wb.GoogleChrome();
                wb.LinkedinLogin(searchDriver, sLinkedinUsername, sLinkedinPassword);
                Thread.Sleep(1000);

                for (int i = 0; i < dgv_attendees.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgv_attendees.Rows[i].Cells[0].Value))
                    {
                        try
                        {
                            int index = i;
                            dgv_attendees.Rows[i].Selected = true;
                            CCsv.CPremiumUser attendess = GetAttendees(i);
                            CCsv.CLinkedinProfile profile = wb.GetConnections(searchDriver, attendess.Linkedin, false, false);

                            attendess.Email = profile.Email;
                            attendess.Phone = profile.Phone;
                            attendess.Information = profile.Information;
                            attendess.Open = profile.Open;
                            attendess.Linkedin = profile.Url;

                            Thread VpThread = new Thread(() =>
                            {
                                UpdateAttendees(attendess, index);
                            });
                            VpThread.Start();

                            fc.FormWait(20, 20);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            Search_Stop();
        }

        void Creator_Start()
        {
            try
            {
                searchDriver = wb.GoogleChrome();
                wb.LinkedinLogin(searchDriver, sLinkedinUsername, sLinkedinPassword);
                Thread.Sleep(1000);

                for (int i = 0; i < dgv_linkedin.RowCount; i++)
                {
                    CCsv.CLinkedinEvent Event = GetLinkedin(i);

                    if (Convert.ToBoolean(dgv_linkedin.Rows[i].Cells[0].Value) && Event.Attend == "")
                    {
                        try
                        {
                            searchDriver.Navigate().GoToUrl(Event.Link);
                            fc.FormWait(10, 10);

                            IWebElement profileElement = searchDriver.FindElement(By.XPath("//a[@data-control-name='organizer_company']"));

                            CCsv.CPremiumUser attendess = NewAttendees();
                            attendess.Account = sLinkedinUsername;
                            attendess.Influencers = Event.Link;
                            attendess.Username = profileElement.Text;
                            attendess.Linkedin = profileElement.GetAttribute("href");
                            searchDriver.Navigate().GoToUrl(attendess.Linkedin);
                            fc.FormWait(10, 10);

                            attendess.Information = searchDriver.FindElement(By.XPath("//div[contains(@class, 'org-top-card__primary-content')]")).Text;
                            attendess.Image = searchDriver.FindElement(By.XPath("//div[@class='org-top-card-primary-content__logo-container']//img")).GetAttribute("src");
                            attendess.Open = "Company";

                            if (CheckAttendees(attendess))
                            {
                                Thread thrSearch = new Thread(() =>
                                {
                                    AddAttendees(attendess);
                                });
                                thrSearch.Start();

                                csv.AppendCsv(attendess, LINKEDINATTENDPATH);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            Search_Stop();
        }

        void Attend_Start()
        {
            try
            {
                searchDriver = wb.GoogleChrome();
                wb.LinkedinLogin(searchDriver, sLinkedinUsername, sLinkedinPassword);
                Thread.Sleep(1000);

                for (int i = 0; i < dgv_linkedin.RowCount; i++)
                {
                    CCsv.CLinkedinEvent Event = GetLinkedin(i);

                    if (Convert.ToBoolean(dgv_linkedin.Rows[i].Cells[0].Value) && Event.Attend == "")
                    {
                        try
                        {
                            searchDriver.Navigate().GoToUrl(Event.Link);
                            Thread.Sleep(10000);

                            searchDriver.FindElement(By.XPath("//span[text()='Attend']")).Click();
                            Thread.Sleep(5000);

                            Event.Attend = "Yes";
                            UpdateLinkedin(Event, i);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch (Exception)
            {
            }

            Search_Stop();
        }

        void GetAttendees(IWebDriver driver, string eventLink)
        {
            try
            {
                int savedCount = 0;
                int AttLimit = int.Parse(tb_collect_limit.Text);

                for (int page = 0; page < 100; page++)
                {
                    for (int m = 1; m <= 10; m++)
                    {
                        CCsv.CPremiumUser attendess = NewAttendees();
                        attendess.Account = sLinkedinUsername;
                        attendess.Influencers = eventLink;

                        try
                        {
                            attendess.Username = driver.FindElement(By.XPath("(//li[@class='reusable-search__result-container'])[" + m.ToString() + "]//span[contains(@class, 'entity-result__title-text')]//a//span//span")).Text;
                        }
                        catch (Exception)
                        {
                        }

                        try
                        {
                            attendess.Linkedin = driver.FindElement(By.XPath("(//li[@class='reusable-search__result-container'])[" + m.ToString() + "]//a[@class='app-aware-link ']")).GetAttribute("href");
                        }
                        catch (Exception)
                        {
                        }

                        try
                        {
                            attendess.Image = driver.FindElement(By.XPath("(//li[@class='reusable-search__result-container'])[" + m.ToString() + "]//img")).GetAttribute("src");
                        }
                        catch (Exception)
                        {
                        }

                        try
                        {
                            attendess.Information = driver.FindElement(By.XPath("(//li[@class='reusable-search__result-container'])[" + m.ToString() + "]//div[contains(@class, 'entity-result__divider')]")).Text;
                        }
                        catch (Exception)
                        {
                        }

                        if (attendess.Linkedin != "" && CheckAttendees(attendess))
                        {
                            if (cb_visit.Checked)
                            {
                                CCsv.CLinkedinProfile profile = wb.GetConnections(driver, attendess.Linkedin, false, false);
                                attendess.Email = profile.Email;
                                attendess.Phone = profile.Phone;
                                attendess.Information = profile.Information;
                                attendess.Open = profile.Open;
                            }

                            Thread thrSearch = new Thread(() =>
                            {
                                AddAttendees(attendess);
                            });
                            thrSearch.Start();

                            new CCsv().AppendCsv(attendess, LINKEDINATTENDPATH);
                            savedCount = savedCount + 1;
                        }

                        if (savedCount >= AttLimit)
                        {
                            return;
                        }
                    }

                    wb.PageDown(searchDriver);
                    Thread.Sleep(1000);

                    try
                    {
                        searchDriver.FindElement(By.XPath("//span[text()='Next']")).Click();
                        fc.FormWait(10, 10);
                    }
                    catch (Exception)
                    {
                        return;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        void Search_Start()
        {
            try
            {
                searchDriver = wb.GoogleChrome();
                wb.LinkedinLogin(searchDriver, sLinkedinUsername, sLinkedinPassword);
                Thread.Sleep(5000);

                searchDriver.Navigate().GoToUrl("https://www.linkedin.com/search/results/events/?keywords=" + tb_keyword.Text);
                fc.FormWait(10, 10);

                int addedCount = 0;
                int minAttendees = int.Parse(tb_min.Text);
                int maxAttendees = int.Parse(tb_max.Text);
                int EvLimit = int.Parse(tb_limit.Text);

                for (int page = 0; page < 100; page++)
                {
                    for (int m = 1; m <= 10; m++)
                    {
                        string sPath = "(//li[@class='reusable-search__result-container'])[" + m.ToString() + "]";
                        try
                        {
                            CCsv.CLinkedinEvent item = NewLinkedin();
                            item.Title = searchDriver.FindElement(By.XPath(sPath + "//a[@class='app-aware-link ']")).Text;
                            item.Link = searchDriver.FindElement(By.XPath(sPath + "//a[@class='app-aware-link ']")).GetAttribute("href");
                            item.Attend = "";
                            item.Account = sLinkedinUsername;
                            item.Time = searchDriver.FindElement(By.XPath(sPath + "//div[@class='entity-result__primary-subtitle t-14 t-black t-normal']")).Text;
                            item.Owner = searchDriver.FindElement(By.XPath(sPath + "//div[@class='entity-result__secondary-subtitle t-14 t-normal']")).Text;

                            try
                            {
                                item.About = searchDriver.FindElement(By.XPath(sPath + "//p[contains(@class, 'entity-result__summary')]")).Text;
                            }
                            catch (Exception)
                            {
                            }

                            try
                            {
                                item.Speakers = searchDriver.FindElement(By.XPath(sPath + "//span[contains(@class, 'reusable-search-simple-insight__text')]")).Text;
                            }
                            catch (Exception)
                            {
                            }

                            int attendeeCount = int.Parse(item.Speakers.Split(' ')[0].Replace(",", ""));

                            if (CheckLinkedin(item) && (attendeeCount >= minAttendees) && (attendeeCount <= maxAttendees))
                            {
                                addedCount = addedCount + 1;

                                Thread thrSearch = new Thread(() =>
                                {
                                    AddLinkedin(item);
                                });
                                thrSearch.Start();

                                csv.AppendCsv(item, LINKEDINEVENTPATH);
                            }
                        }
                        catch (Exception)
                        {
                        }

                        if (addedCount >= EvLimit)
                        {
                            Search_Stop();
                        }
                    }

                    wb.PageDown(searchDriver);
                    Thread.Sleep(1000);

                    try
                    {
                        searchDriver.FindElement(By.XPath("//span[text()='Next']")).Click();
                        fc.FormWait(10, 10);
                    }
                    catch (Exception)
                    {
                        Search_Stop();
                    }
                }
            }
            catch (Exception)
            {
            }

            Search_Stop();
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            Search_Stop();
        }

        public void Search_Stop()
        {
            try
            {
                btn_Start.Visible = true;
                btn_Stop.Visible = false;
            }
            catch (Exception)
            {
            }

            try
            {
                searchDriver.Quit();
            }
            catch (Exception)
            {
            }

            try
            {
                searchThread_Thread.Abort();
            }
            catch (Exception)
            {

            }
            new CFormControl().FormText("");
        }

        private void btn_attend_Save_Click(object sender, EventArgs e)
        {
            contextMenuStrip2.Show(btn_attend_Save, 23, 23);
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                fc.EventClick(btn_Event);
                if (fc.CheckCount(dgv_attendees) == 0)
                {
                    MessageBox.Show("Please select an profile row first!");
                    return;
                }

                SaveFileDialog save = new SaveFileDialog();
                string date = DateTime.Now.ToString("yyyy-MM-dd");
                save.FileName = date + "- event attendees (Live Prospector).csv";
                save.Filter = "csv files|*.csv";
                if (save.ShowDialog() == DialogResult.OK)
                {
                    string path = Path.GetFullPath(save.FileName);
                    List<CCsv.CPremiumUser> dest = new List<CCsv.CPremiumUser>();
                    for (int i = 0; i < dgv_attendees.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgv_attendees.Rows[i].Cells[0].Value))
                        {
                            dest.Add(GetAttendees(i));
                        }
                    }
                    new CCsv().SaveCsv(dest, path);
                }
            }
            catch (Exception)
            {
            }
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            try
            {
                fc.EventClick(btn_Event);
                if (fc.CheckCount(dgv_attendees) == 0)
                {
                    MessageBox.Show("Please select an profile row first!");
                    return;
                }

                List<CCsv.CPremiumUser> dest = new List<CCsv.CPremiumUser>();
                for (int i = 0; i < dgv_attendees.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgv_attendees.Rows[i].Cells[0].Value))
                    {
                        dest.Add(GetAttendees(i));
                    }
                }
                new CCsv().SaveCsv(dest, LINKEDINCAMPAIGNPATH);
                MessageBox.Show("Successfully saved.");
            }
            catch (Exception)
            {
            }
        }

        private void btn_attend_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.Title = "Open csv File";
            od.Filter = "csv files|*.csv";
            if (od.ShowDialog() == DialogResult.OK)
            {
                dgv_attendees.Rows.Clear();
                string path = Path.GetFullPath(od.FileName);
                foreach (CCsv.CPremiumUser item in new CCsv().ReadCsv<CCsv.CPremiumUser>(path).Where(x => x.Username != ""))
                {
                    AddAttendees(item);
                }
            }
        }

        private void btn_attend_Delete_Click(object sender, EventArgs e)
        {
            fc.EventClick(btn_Event);
            try
            {
                List<CCsv.CPremiumUser> dest = new CCsv().ReadCsv<CCsv.CPremiumUser>(LINKEDINATTENDPATH);
                for (int i = 0; i < dgv_attendees.Rows.Count; i++)
                {
                    try
                    {
                        if (Convert.ToBoolean(dgv_attendees.Rows[i].Cells[0].Value))
                        {
                            CCsv.CPremiumUser item = GetAttendees(i);
                            dest.RemoveAll(x => x.Username == item.Username && x.Account == sLinkedinUsername);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                new CCsv().SaveCsv(dest, LINKEDINATTENDPATH);
            }
            catch (Exception)
            {
            }

            fc.DeleteRowsNumber(dgv_attendees);
        }

        private void btn_attend_Select_Click(object sender, EventArgs e)
        {
            FrmSelect selectForm = new FrmSelect();
            selectForm.ShowDialog();
            int startPoint = int.Parse(selectForm.getStartPoint()) - 1;
            int endPoint = int.Parse(selectForm.getEndPoint()) - 1;

            if (dgv_attendees.Rows.Count - 1 < startPoint || endPoint < startPoint)
            {
                MessageBox.Show("The number you’ve entered is incorrect.");
                return;
            }

            try
            {
                dgv_attendees.ClearSelection();
                dgv_attendees.FirstDisplayedScrollingRowIndex = startPoint;
                cb_attendees.Checked = false;
                new CFormControl().CheckAll(dgv_attendees, cb_attendees);
                for (int i = startPoint; i <= endPoint; i++)
                {
                    try
                    {
                        dgv_attendees.Rows[i].Cells[0].Value = true;
                        dgv_attendees.Rows[i].Cells[4].Selected = true;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void cb_attendees_CheckedChanged(object sender, EventArgs e)
        {
            fc.CheckAll(dgv_attendees, cb_attendees);
        }

        private void btn_email_Click(object sender, EventArgs e)
        {
            try
            {
                fc.EventClick(btn_Event);
                if (fc.CheckCount(dgv_attendees) == 0)
                {
                    MessageBox.Show("Please select an profile row first!");
                    return;
                }

                SaveFileDialog save = new SaveFileDialog();
                string date = DateTime.Now.ToString("yyyy-MM-dd");
                save.FileName = date + "- email (Live Prospector).txt";
                save.Filter = "txt files|*.txt";
                if (save.ShowDialog() == DialogResult.OK)
                {
                    string path = Path.GetFullPath(save.FileName);
                    string email = "";
                    for (int i = 0; i < dgv_attendees.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgv_attendees.Rows[i].Cells[0].Value))
                        {
                            email = email + GetAttendees(i).Email + Environment.NewLine;
                        }
                    }
                    File.WriteAllText(path, email);
                }
            }
            catch (Exception)
            {
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            contextMenuStrip3.Show(btn_Save, 23, 23);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            try
            {
                fc.EventClick(btn_Event);
                if (fc.CheckCount(dgv_linkedin) == 0)
                {
                    MessageBox.Show("Please select an profile row first!");
                    return;
                }

                SaveFileDialog save = new SaveFileDialog();
                string date = DateTime.Now.ToString("yyyy-MM-dd");
                save.FileName = date + "- linkedin event (Live Prospector).csv";
                save.Filter = "csv files|*.csv";
                if (save.ShowDialog() == DialogResult.OK)
                {
                    string path = Path.GetFullPath(save.FileName);
                    List<CCsv.CLinkedinEvent> dest = new List<CCsv.CLinkedinEvent>();
                    for (int i = 0; i < dgv_linkedin.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgv_linkedin.Rows[i].Cells[0].Value))
                        {
                            dest.Add(GetLinkedin(i));
                        }
                    }
                    new CCsv().SaveCsv(dest, path);
                }
            }
            catch (Exception)
            {
            }
        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            try
            {
                fc.EventClick(btn_Event);
                if (fc.CheckCount(dgv_linkedin) == 0)
                {
                    MessageBox.Show("Please select an profile row first!");
                    return;
                }

                List<CCsv.CLinkedinEvent> dest = new List<CCsv.CLinkedinEvent>();
                for (int i = 0; i < dgv_linkedin.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgv_linkedin.Rows[i].Cells[0].Value))
                    {
                        dest.Add(GetLinkedin(i));
                    }
                }
                new CCsv().SaveCsv(dest, "data/event creator.csv");
                MessageBox.Show("Successfully saved.");
            }
            catch (Exception)
            {
            }
        }
    }
}
