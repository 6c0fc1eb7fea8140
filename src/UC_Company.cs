/*
 * Runs the company-prospecting screen: it searches the professional network for companies, visits
 * each one's page to find its website, then looks that domain up in the email-finder web app to
 * collect staff details. Search_Start drives one Selenium Chrome session on a worker thread
 * through login, filters, result paging and per-company scraping, and GetCompanyMember saves each
 * contact that has an email. Saved contacts go to the linkedin company CSV and into the grid
 * through AddCompany. Export, delete, range-select, invite and SMTP email actions then work from
 * the grid rows whose first-column checkbox is ticked. Search boxes are saved to the registry on
 * every edit and restored on load.
 */
using Live_Prospector.Classes;
using OpenQA.Selenium;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Live_Prospector.Control
{
    public partial class UC_Company : UserControl
    {
        /// <summary>
        /// Relative paths resolve against the process working directory, so the data folder must
        /// sit beside where the app is started from.
        /// </summary>
        public static string ACCOUNTPATH = "data/account.csv";
        public static string MESSAGEPATH = "data/message.csv";
        /// <summary>
        /// Local store of every saved contact: written by GetCompanyMember and the Open button,
        /// read by LoadCompany and CheckCompany, and rewritten by Delete.
        /// </summary>
        public static string LINKEDCOMPANYPATH = "data/linkedin company.csv";
        /// <summary>
        /// Set by the constructor, so Instance returns the most recently constructed control.
        /// </summary>
        public static UC_Company _instance;

        /// <summary>
        /// Filled from the account combo in c_linkedin_SelectedIndexChanged; Search_Start and
        /// Invite_Start log in with these, so an account must be picked before either run.
        /// </summary>
        public string sLinkedinUsername = "";
        public string sLinkedinPassword = "";

        public string _SmtpPath = "data/smtp.csv";

        /// <summary>
        /// The search, invite and email runs each keep their own thread, and each Stop aborts only
        /// its own run's thread.
        /// </summary>
        public ThreadStart searchThread;
        public Thread searchThread_Thread;
        public Thread inviteThread_Thread;
        public Thread emailThread_Thread;

        /// <summary>
        /// The search and invite runs each keep their own browser, and the matching Stop calls
        /// Quit on it.
        /// </summary>
        public IWebDriver searchDriver;
        public IWebDriver inviteDriver;

        CRegistry registry = new CRegistry();
        CAccount account = new CAccount();
        CWebBrowser wb = new CWebBrowser();
        CFormControl fc = new CFormControl();
        CCsv csv = new CCsv();

        bool emailStats;

        /// <summary>
        /// Holds the SMTP account picked in c_smtp; Email_Start sends through it, so it stays as a
        /// blank CSmtp until an account is chosen.
        /// </summary>
        CCsv.CSmtp smtp = new CCsv.CSmtp();

        public UC_Company()
        {
            InitializeComponent();
            _instance = this;
        }

        public static UC_Company Instance
        {
            get
            {
                return _instance;
            }
        }

        public ComboBox LinkedinAccount
        {
            get { return this.c_linkedin; }
            set { this.c_linkedin = value; }
        }

        public ComboBox InviteList
        {
            get { return this.c_invite; }
            set { this.c_invite = value; }
        }
        /// <summary>
        /// Fills the account, invite, message and SMTP combos, then restores the search boxes from
        /// the registry. Setting each Text raises its TextChanged handler, which writes the same
        /// value back.
        /// </summary>
        private void UC_Linkedin_Load(object sender, EventArgs e)
        {
            account.GetAccount(Account.Linkedin.Instance._Account, c_linkedin);
            account.LoadMessage(c_invite, MESSAGEPATH, "invite");
            account.LoadMessage(c_message, MESSAGEPATH, "message");

            account.GetSmtpAccount(UC_SMTP.Instance.SMTPAccount, c_smtp);

            tb_keyword.Text = registry.GetRegistry("Company_Keyword");
            tb_limit.Text = registry.GetRegistry("Company_Limit");
            tb_company_min_size.Text = registry.GetRegistry("Company_Min_Size");
            tb_company_max_size.Text = registry.GetRegistry("Company_Max_Size");
            tb_company_limit.Text = registry.GetRegistry("Company_Company");
            tb_location.Text = registry.GetRegistry("Company_Location");
            tb_filter.Text = registry.GetRegistry("Company_Filter");
        }

        /// <summary>
        /// Picks the account's password by username, then reloads the saved contacts into the grid
        /// on a background thread.
        /// </summary>
        private void c_linkedin_SelectedIndexChanged(object sender, EventArgs e)
        {
            sLinkedinUsername = c_linkedin.Text;
            sLinkedinPassword = new CAccount().GetPassword(sLinkedinUsername, Account.Linkedin.Instance._Account);

            Thread loadThread = new Thread(() =>
            {
                LoadCompany();
            });
            loadThread.Start();
        }

        /// <summary>
        /// Rebuilds the grid from the stored CSV, skipping rows with an empty Username. Any read
        /// failure leaves the grid cleared and is swallowed.
        /// </summary>
        public void LoadCompany()
        {
            try
            {
                Invoke((MethodInvoker)(() => dgv_company.Rows.Clear()));

                var cList = new CCsv().ReadCsv<CCsv.CCompanyList>(LINKEDCOMPANYPATH).Where(x => x.Username != "");

                foreach (CCsv.CCompanyList item in cList)
                {
                    AddCompany(item);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Adds one contact as a grid row; it is called from background threads, so the row insert
        /// is marshalled to the UI thread with Invoke.
        /// </summary>
        private void AddCompany(CCsv.CCompanyList contact)
        {
            try
            {
                // Thumbnail is built from the stored Image value at 50 by 50 to fit the 50-wide
                // Image column; the raw value is kept in the hidden ImagePath column.
                Image img = new CFormControl().ChangeImageSize(contact.Image, 50, 50);

                // Static Control setting: it turns off the cross-thread access check for all
                // controls, which the worker threads in this file rely on when they read and write
                // the grid directly.
                CheckForIllegalCrossThreadCalls = false;
                Invoke((MethodInvoker)(() =>
                {
                    dgv_company.ScrollBars = ScrollBars.Both;
                    // Cell order must match the indexes GetCompany reads back: 0 checkbox, 1 row
                    // number, 2 thumbnail, 3 image path, 4 name, 5 title, 6 information, 7 email,
                    // 8 phone, 9 website, 10 profile link, 11 company, 12 company link.
                    dgv_company.Rows.Add(false, (dgv_company.Rows.Count + 1).ToString(), img, contact.Image, contact.Username, contact.Title, contact.Information, contact.Email, contact.Phone, contact.Website, contact.Linkedin, contact.Company, contact.Link);

                    // Scrolls to the newest row so results appear as they are added.
                    dgv_company.FirstDisplayedScrollingRowIndex = dgv_company.RowCount - 1;
                }));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns true when the contact is new, meaning no stored row has the same Username. The
        /// whole CSV is read on each call, and a read failure also returns true.
        /// </summary>
        private bool CheckCompany(CCsv.CCompanyList contact)
        {
            try
            {
                List<CCsv.CCompanyList> cList = new CCsv().ReadCsv<CCsv.CCompanyList>(LINKEDCOMPANYPATH).Where(x => x.Username == contact.Username).ToList();
                if (cList.Count > 0)
                    return false;
            }
            catch (Exception ex)
            {
            }

            return true;
        }

        /// <summary>
        /// Reads grid row i back into a record using the same cell indexes AddCompany writes. A
        /// null cell throws on ToString, so every caller wraps this in try.
        /// </summary>
        private CCsv.CCompanyList GetCompany(int i)
        {
            return new CCsv.CCompanyList() {
                Image = dgv_company.Rows[i].Cells[3].Value.ToString(),
                Username = dgv_company.Rows[i].Cells[4].Value.ToString(),
                Title = dgv_company.Rows[i].Cells[5].Value.ToString(),
                Information = dgv_company.Rows[i].Cells[6].Value.ToString(),
                Email = dgv_company.Rows[i].Cells[7].Value.ToString(),
                Phone = dgv_company.Rows[i].Cells[8].Value.ToString(),
                Website = dgv_company.Rows[i].Cells[9].Value.ToString(),
                Linkedin = dgv_company.Rows[i].Cells[10].Value.ToString(),
                Company = dgv_company.Rows[i].Cells[11].Value.ToString(),
                Link = dgv_company.Rows[i].Cells[12].Value.ToString()
            };
        }

        /// <summary>
        /// Starts every field as an empty string, so the later Email != "" check and the CSV writer
        /// never see null for fields the scraper fails to fill.
        /// </summary>
        private CCsv.CCompanyList NewCompany()
        {
            return new CCsv.CCompanyList()
            {
                Username = "",
                Linkedin = "",
                Image = "",
                Email = "",
                Phone = "",
                Website = "",
                Company = "",
                Title = "",
                Information = "",
                Link = ""
            };
        }

        /// <summary>
        /// Asks for numbers in Limit and Company Limit. Swaps Start for Stop, then runs the whole
        /// search on a new thread so the UI stays responsive.
        /// </summary>
        private void btn_Start_Click(object sender, EventArgs e)
        {
            fc.EventClick(this.btn_Event);
            if (!int.TryParse(tb_limit.Text, out _) || !int.TryParse(tb_company_limit.Text, out _))
            {
                MessageBox.Show("The number you’ve entered is incorrect.");
                return;
            }
            btn_Start.Visible = false;
            btn_Stop.Visible = true;

            searchThread = new ThreadStart(Search_Start);
            searchThread_Thread = new Thread(searchThread);
            searchThread_Thread.Start();
        }

        /// <summary>
        /// Pipeline: open Chrome, log in to both sites, search by keyword, apply the size and
        /// location filters, collect up to tb_company_limit company links, then scrape each one.
        /// Search_Stop always runs at the end, even after an exception.
        /// </summary>
        private void Search_Start()
        {
            try
            {
                searchDriver = wb.GoogleChrome();

                wb.LinkedinLogin(searchDriver, sLinkedinUsername, sLinkedinPassword);

                Thread.Sleep(1000);

                // The email-finder login happens in the same browser session, up front, because
                // GetCompanyMember later navigates there without logging in again.
                new CSnov().LoginSnov(searchDriver);

                // Keyword is escaped into the URL, so '&' or '#' stay part of it.
                searchDriver.Navigate().GoToUrl("https://www.linkedin.com/search/results/companies/?keywords=" + Uri.EscapeDataString(tb_keyword.Text));
                Thread.Sleep(3000);

                // The size filter is applied only when both min and max are filled in; non-numeric
                // text makes int.Parse throw, which jumps to the outer catch and ends the run.
                if (!string.IsNullOrEmpty(tb_company_min_size.Text) && !string.IsNullOrEmpty(tb_company_max_size.Text))
                {
                    // Lower bounds of the site's size buckets, in list order.
                    int[] sizeBounds = new int[] {1, 11, 51, 201, 501, 1001, 5001, 10001};
                    int minSize = int.Parse(tb_company_min_size.Text);
                    int maxSize = int.Parse(tb_company_max_size.Text);
                    // Min picks the first bucket whose lower bound is at least minSize, and max
                    // picks the first bound above maxSize. For example, min 11 and max 200 give
                    // iMinSize 1 and iMaxSize 3, so buckets 1 and 2 (list positions 2 and 3,
                    // 11-50 and 51-200) are clicked.
                    int iMinSize = Array.FindIndex(sizeBounds, s => s >= minSize);
                    int iMaxSize = Array.FindIndex(sizeBounds, s => s > maxSize);

                    // Out-of-range values are pinned to the last bucket (index 7; for max, the end
                    // past it). Because this is else-if, only one side is pinned: if both are -1,
                    // iMaxSize stays -1 and the loop below clicks nothing.
                    if (iMinSize == -1 )
                    {
                        iMinSize = 7;
                    }
                    else if (iMaxSize == -1)
                    {
                        iMaxSize = sizeBounds.Length;
                    }

                    try
                    {
                        searchDriver.FindElement(By.XPath("//button[@id='searchFilter_companySize']")).Click();
                        Thread.Sleep(3000);
                        
                        // XPath positions count from 1, so bucket index i is position i + 1.
                        for (int position = iMinSize + 1; position <= iMaxSize; position++)
                        {
                            searchDriver.FindElement(By.XPath("//div[@id='hoverable-outlet-company-size-filter-value']//li[@class='search-reusables__collection-values-item'][" + position + "]//p[@class='display-flex']")).Click();
                            Thread.Sleep(1000);
                        }

                        // Several matching buttons can exist and some may not be clickable, so
                        // each is tried until one click succeeds.
                        foreach (var item in searchDriver.FindElements(By.XPath("//button[@data-control-name='filter_show_results']")))
                        {
                            try
                            {
                                item.Click();
                                break;
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine(ex.Message);
                        
                    }
                }


                Thread.Sleep(3000);
                try
                {
                    // The location filter always runs, even when tb_location is empty. Any missing
                    // element skips the rest of this block and the search continues unfiltered.
                    searchDriver.FindElement(By.XPath("//button[@id='searchFilter_companyHqGeo']")).Click();
                    Thread.Sleep(2000);
                    // The long pause after typing gives the suggestion list time to appear before
                    // its first option is clicked.
                    searchDriver.FindElement(By.XPath("//input[@placeholder='Add a location']")).SendKeys(tb_location.Text);
                    Thread.Sleep(5000);
                    searchDriver.FindElement(By.XPath("//div[@role='option']")).Click();
                    Thread.Sleep(3000);

                    foreach (var item in searchDriver.FindElements(By.XPath("//button[@data-control-name='filter_show_results']")))
                    {
                        try
                        {
                            item.Click();
                            break;
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    Thread.Sleep(2000);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }

                fc.FormWait(10, 10);
                Thread.Sleep(1000);

                // companyLimit caps how many company links are gathered across all result pages.
                int companyLimit = int.Parse(tb_company_limit.Text);
                int linkCount = 0;

                List<string> linkList = new List<string>();

                // At most 100 pages are visited. Both breaks stop once linkCount reaches
                // companyLimit; for example, with companyLimit 25 and 10 links per page, collection
                // stops partway through page 3.
                for (int i = 0; i < 100; i++)
                {
                    // The class string, including its double and trailing spaces, must match the
                    // page attribute exactly.
                    foreach (IWebElement item in searchDriver.FindElements(By.XPath("//a[@class='app-aware-link  scale-down ']")))
                    {
                        linkList.Add(item.GetAttribute("href"));
                        linkCount++;
                        if (linkCount >= companyLimit)
                        {
                            break;
                        }
                    }

                    if (linkCount >= companyLimit)
                    {
                        break;
                    }

                    // Paging ends when the Next button cannot be found or clicked, which is also
                    // how the last page is detected.
                    try
                    {
                        wb.PageDown(searchDriver);
                        Thread.Sleep(1000);
                        searchDriver.FindElement(By.XPath("//span[text()='Next']")).Click();
                        fc.FormWait(10, 10);
                    }
                    catch (Exception ex)
                    {
                        break;
                    }
                }

                // Links are collected first and visited afterwards, because navigating to a
                // company page leaves the results page.
                foreach (var item in linkList)
                {
                    GetCompany(searchDriver, item);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            Search_Stop();
        }

        /// <summary>
        /// Scrapes the company name and website from one company page, then passes the record to
        /// GetCompanyMember. Any failure here skips the company silently.
        /// </summary>
        private void GetCompany(IWebDriver driver, string link)
        {
            try
            {
                driver.Navigate().GoToUrl(link);
                Thread.Sleep(1000);

                var company = NewCompany();
                company.Link = link;
                company.Company = driver.FindElement(By.XPath("//h1")).Text;
                try
                {
                    // The website link is tried first as a top-card button; if that is absent, the
                    // overflow menu is opened and its Visit website entry is read instead.
                    company.Website = driver.FindElement(By.XPath("//a[@class='ember-view org-top-card-primary-actions__action']")).GetAttribute("href");
                }
                catch
                {
                    driver.FindElement(By.XPath("//button[@class='artdeco-dropdown__trigger artdeco-dropdown__trigger--placement-bottom ember-view org-overflow-menu__dropdown-trigger artdeco-button artdeco-button--1 artdeco-button--muted artdeco-button--circle artdeco-button--secondary']")).Click();
                    Thread.Sleep(1000);
                    company.Website = driver.FindElement(By.LinkText("Visit website")).GetAttribute("href");
                }

                GetCompanyMember(driver, company);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Looks up the company website in the finder's domain search and saves each new contact
        /// that has an email, up to tb_limit per company. Only contacts with an email count toward
        /// the limit, so contactLimit 0 returns right after the first new contact is checked.
        /// </summary>
        private void GetCompanyMember(IWebDriver driver, CCsv.CCompanyList cCompany)
        {
            try
            {
                int savedCount = 0;

                int contactLimit = int.Parse(tb_limit.Text);
                
                driver.Navigate().GoToUrl("https://app.snov.io/domain-search");
                Thread.Sleep(3000);

                try
                {
                    // The trailing newline submits the domain.
                    driver.FindElement(By.Id("bulkDomainSearch")).SendKeys(cCompany.Website + Environment.NewLine);
                    fc.FormWait(10, 10);
                    try
                    {
                        // Each line of the filter box is entered as a separate multiselect value
                        // before applying. Any failure skips the filter and the unfiltered results
                        // are used.
                        string[] filter = tb_filter.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
                        foreach (var item in filter)
                        {
                            driver.FindElement(By.XPath("//label[@class='multiselect__input-box']//input")).SendKeys(item + Environment.NewLine);
                            Thread.Sleep(1000);
                        }

                        driver.FindElement(By.XPath("//div[@class='btn-snovio position__btn']")).Click();
                        fc.FormWait(10, 10);
                    }
                    catch (Exception ex)
                    {
                    }

                    // Walks up to 100 result pages; each anchor in the results table is one
                    // contact.
                    for (int x = 0; x < 100; x++)
                    {
                        foreach (IWebElement item in driver.FindElements(By.XPath("//tbody//td//a")))
                        {
                            try
                            {
                                var contact = NewCompany();
                                contact.Website = cCompany.Website;
                                contact.Company = cCompany.Company;
                                contact.Link = cCompany.Link;
                                // Username comes from the anchor text and is the key CheckCompany
                                // and Delete match on.
                                contact.Username = item.Text;
                                var link = item.GetAttribute("href");

                                // Contacts already in the store are skipped, so a repeated search
                                // does not re-scrape them.
                                if (CheckCompany(contact))
                                {
                                    fc.FormText(contact.Username);

                                    // The profile is opened in a new tab so the results list stays
                                    // loaded in the original tab for the next anchor.
                                    wb.NewTabWithUrl(driver, link);

                                    Thread.Sleep(1000);

                                    try
                                    {
                                        // Adds the contact to the finder's SSM List; the 10 second
                                        // wait lets that finish. Failure is ignored and scraping
                                        // continues.
                                        driver.FindElement(By.XPath("//button[@class='btn-snovio']")).Click();
                                        Thread.Sleep(2000);
                                        driver.FindElement(By.XPath("//div[contains(text(), 'SSM List')]")).Click();
                                        Thread.Sleep(10000);
                                    }
                                    catch (Exception ex)
                                    {
                                    }


                                    try
                                    {
                                        // Expands the detail panel so the sections read below are
                                        // complete.
                                        driver.FindElement(By.XPath("//button[@class='tabs-content__more-btn']")).Click();
                                        Thread.Sleep(1000);
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                    try
                                    {
                                        // If any element here is missing, the remaining fields
                                        // stay as they were, and an empty Email means the contact
                                        // is not saved.
                                        contact.Linkedin = driver.FindElement(By.XPath("//div[@class='social-links__wrap']//a[contains(@href, 'linkedin')]")).GetAttribute("href");
                                        contact.Information = driver.FindElement(By.XPath("//div[@class='tabs-content__section']")).Text + Environment.NewLine + driver.FindElement(By.XPath("//div[@class='tabs-content__section sorted-fields']")).Text;
                                        // Email and phone are extracted from the raw text before
                                        // the clean-up below.
                                        contact.Email = fc.SearchEmail(contact.Information);
                                        contact.Phone = fc.SearchPhone(contact.Information);
                                        // Joins each label ending in a colon with its value on one
                                        // line and drops the View less link text.
                                        contact.Information = contact.Information.Replace(":" + Environment.NewLine, ": ").Replace("View less", "");
                                        // Takes the text after the first colon, so "Job position:
                                        // Sales Manager" yields " Sales Manager" with its leading
                                        // space.
                                        contact.Title = driver.FindElement(By.XPath("//div[contains(text(), 'Job position:')]//..")).Text.Split(':')[1];
                                    }
                                    catch (Exception ex)
                                    {
                                    }

                                    // Returns to the results tab before the next anchor is
                                    // processed.
                                    wb.CloseLastTab(driver);

                                    fc.FormText("");

                                    //* Save
                                    if (contact.Email != "")
                                    {
                                        // The grid row is added on its own thread while the CSV
                                        // append runs here. Together they make the contact visible
                                        // and persisted, and later CheckCompany calls will see it
                                        // as known.
                                        Thread saveThread = new Thread(() =>
                                        {
                                            AddCompany(contact);
                                        });
                                        saveThread.Start();

                                        csv.AppendCsv<CCsv.CCompanyList>(contact, LINKEDCOMPANYPATH);
                                        savedCount++;
                                    }

                                    // Returning also skips the remaining pages for this company.
                                    if (savedCount >= contactLimit)
                                    {
                                        return;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }

                        // Hovers over the next-page cell before clicking it. When it is missing,
                        // this is the last page and the method returns.
                        try
                        {
                            IWebElement next = driver.FindElement(By.XPath("//div[@class='pagination__cell pagination__cell--big']"));
                            wb.ElementHover(driver, next);
                            Thread.Sleep(1000);
                            next.Click();
                            fc.FormWait(10, 10);
                        }
                        catch (Exception ex)
                        {
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                }
               
            }
            catch (Exception ex)
            {
            }
        }

        private void btn_Stop_Click(object sender, EventArgs e)
        {
            Search_Stop();
        }
        /// <summary>
        /// Each step has its own try, so a missing driver or dead thread does not stop the buttons
        /// from being reset. The Start-run thread calls this itself at the end of Search_Start.
        /// </summary>
        public void Search_Stop()
        {
            try
            {
                btn_Start.Visible = true;
                btn_Stop.Visible = false;
            }
            catch (Exception ex)
            {
            }
            try
            {
                searchDriver.Quit();
            }
            catch (Exception ex)
            {
            }
            new CFormControl().FormText("");
            try
            {
                searchThread_Thread.Abort();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Exports checked rows to a CSV of the user's choice. The default file name starts with
        /// today's date in yyyy-MM-dd form. A bad row aborts the whole export, and its error is shown.
        /// </summary>
        private void btn_attend_Save_Click(object sender, EventArgs e)
        {
            try
            {
                fc.EventClick(this.btn_Event);

                // Refuses to export when fc.CheckCount reports no rows, with a message instead of
                // an empty file.
                if (fc.CheckCount(dgv_company) == 0)
                {
                    MessageBox.Show("Please select an profile row first!");
                    return;
                }

                SaveFileDialog sfd = new SaveFileDialog();
                String date = DateTime.Now.ToString("yyyy-MM-dd");
                sfd.FileName = date + "- company list (Live Prospector).csv";
                sfd.Filter = "csv files|*.csv";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string FilePath = Path.GetFullPath(sfd.FileName);

                    List<CCsv.CCompanyList> CompanyList = new List<CCsv.CCompanyList>();
                    for (int i = 0; i < dgv_company.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgv_company.Rows[i].Cells[0].Value))
                        {
                            CompanyList.Add(GetCompany(i));
                        }
                    }

                    new CCsv().SaveCsv<CCsv.CCompanyList>(CompanyList, FilePath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Loads a CSV into the grid and appends its rows to the local store. Rows with an empty
        /// Username are dropped, and no duplicate check is made against the store.
        /// </summary>
        private void btn_attend_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Title = "Open csv File";
            open.Filter = "csv files|*.csv";

            if (open.ShowDialog() == DialogResult.OK)
            {
                dgv_company.Rows.Clear();
                string FilePath = Path.GetFullPath(open.FileName);

                var cList = new CCsv().ReadCsv<CCsv.CCompanyList>(FilePath).Where(x => x.Username != "").ToList();

                // Save
                csv.AppendCsv<CCsv.CCompanyList>(cList, LINKEDCOMPANYPATH);

                // Rows are added on a background thread, with AddCompany marshalling each insert.
                Thread loadThread = new Thread(() =>
                {
                    foreach (CCsv.CCompanyList item in cList)
                    {
                        AddCompany(item);
                    }
                });
                loadThread.Start();
            }
        }

        /// <summary>
        /// Removes the checked rows from the local store by Username, then hands the grid to
        /// fc.DeleteRowsNumber.
        /// </summary>
        private void btn_attend_Delete_Click(object sender, EventArgs e)
        {
            fc.EventClick(this.btn_Event);

            try
            {
                List<CCsv.CCompanyList> cList = new CCsv().ReadCsv<CCsv.CCompanyList>(LINKEDCOMPANYPATH);

                for (int i = 0; i < dgv_company.Rows.Count; i++)
                {
                    try
                    {
                        if (Convert.ToBoolean(dgv_company.Rows[i].Cells[0].Value))
                        {
                            var cUser = GetCompany(i);
                            // Matching is by Username only, so every stored entry sharing that
                            // name is removed.
                            cList.RemoveAll(x => x.Username == cUser.Username);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }

                // The whole store file is rewritten with what remains.
                new CCsv().SaveCsv<CCsv.CCompanyList>(cList, LINKEDCOMPANYPATH);
            }
            catch (Exception ex)
            {
            }
            fc.DeleteRowsNumber(dgv_company);
        }

        /// <summary>
        /// Asks for a 1-based row range and ticks those rows after clearing the header checkbox.
        /// For example, 3 to 5 ticks grid rows 2 to 4.
        /// </summary>
        private void btn_attend_Select_Click(object sender, EventArgs e)
        {
            Dialog.FrmSelect select = new Dialog.FrmSelect();
            select.ShowDialog();

            int start = int.Parse(select.getStartPoint()) - 1;
            int end = int.Parse(select.getEndPoint()) - 1;

            // Rejects a start past the last row or an end before the start. An end past the last
            // row is allowed; the per-row try swallows the out-of-range indexes.
            if (dgv_company.Rows.Count - 1 < start || end < start)
            {
                MessageBox.Show("The number you’ve entered is incorrect.");
                return;
            }

            try
            {
                dgv_company.ClearSelection();
                dgv_company.FirstDisplayedScrollingRowIndex = start;

                // Setting Checked to false also raises CheckedChanged, which runs CheckAll as
                // well.
                cb_company.Checked = false;
                new CFormControl().CheckAll(dgv_company, cb_company);

                for (int i = start; i <= end; i++)
                {
                    try
                    {
                        dgv_company.Rows[i].Cells[0].Value = true;
                        dgv_company.Rows[i].Cells[4].Selected = true;
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Header checkbox handler; fc.CheckAll applies the header state to the grid.
        /// </summary>
        private void cb_attendees_CheckedChanged(object sender, EventArgs e)
        {
            fc.CheckAll(dgv_company, cb_company);
        }

        // Invite

        private void btn_invite_start_Click(object sender, EventArgs e)
        {
            fc.EventClick(this.btn_Event);
            btn_invite_start.Visible = false;
            btn_invite_stop.Visible = true;

            inviteThread_Thread = new Thread(Invite_Start);
            inviteThread_Thread.Start();
        }
        /// <summary>
        /// Logs in with the selected account and, for each checked row, opens its stored profile
        /// link and sends a connection invite. Invite_Stop always runs at the end.
        /// </summary>
        private void Invite_Start()
        {
            try
            {
                inviteDriver = wb.GoogleChrome();

                wb.LinkedinLogin(inviteDriver, sLinkedinUsername, sLinkedinPassword);

                Thread.Sleep(1000);

                int sentCount = 0;
                for (int row = 0; row < dgv_company.Rows.Count; row++)
                {
                    try
                    {
                        // The row is read before its checkbox is tested, so a row with a null cell
                        // is skipped by the catch even when it is checked.
                        var contact = GetCompany(row);

                        if (Convert.ToBoolean(dgv_company.Rows[row].Cells[0].Value))
                        {
                            dgv_company.Rows[row].Selected = true;
                            inviteDriver.Navigate().GoToUrl(contact.Linkedin);
                            Thread.Sleep(1000);

                            // Integer division makes sentCount / 2 zero only for sentCount = 0
                            // and 1, so the first two invites carry the name and the tb_invite
                            // note, and later ones are sent with blank text and false.
                            if (sentCount / 2 == 0)
                            {
                                wb.PeopleConnect(inviteDriver, contact.Username, tb_invite.Text, true);
                            }
                            else
                            {
                                wb.PeopleConnect(inviteDriver, "", "", false);
                            }

                            sentCount++;
                            fc.FormWait(10, 10);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
            }

            Invite_Stop();
        }

        private void btn_invite_stop_Click(object sender, EventArgs e)
        {
            Invite_Stop();
        }

        /// <summary>
        /// Resets the invite buttons and the status, then quits the invite browser and aborts the
        /// invite thread, each in its own try.
        /// </summary>
        private void Invite_Stop()
        {
            btn_invite_start.Visible = true;
            btn_invite_stop.Visible = false;

            try
            {
                inviteDriver.Quit();
            }
            catch (Exception ex)
            {
            }
            new CFormControl().FormText("");
            try
            {
                inviteThread_Thread.Abort();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shows the first invite-type message whose subject matches the combo text in the hidden
        /// tb_invite box, which Invite_Start sends.
        /// </summary>
        private void c_invite_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<CCsv.Inbox> objects = new CCsv().ReadCsv<CCsv.Inbox>(MESSAGEPATH);
            foreach (CCsv.Inbox template in objects)
            {
                if (template.Subject == c_invite.Text && template.Social == "invite")
                {
                    tb_invite.Text = template.Message;
                    break;
                }
            }
        }

        // Search Setting

        private void tb_keyword_TextChanged(object sender, EventArgs e)
        {
            registry.SetRegistry("Company_Keyword", tb_keyword.Text);
        }

        private void tb_limit_TextChanged(object sender, EventArgs e)
        {
            registry.SetRegistry("Company_Limit", tb_limit.Text);
        }

        private void tb_location_TextChanged(object sender, EventArgs e)
        {
            registry.SetRegistry("Company_Location", tb_location.Text);
        }

        private void tb_company_limit_TextChanged(object sender, EventArgs e)
        {
            registry.SetRegistry("Company_Company", tb_company_limit.Text);
        }

        private void tb_filter_TextChanged(object sender, EventArgs e)
        {
            registry.SetRegistry("Company_Filter", tb_filter.Text);
        }

        /// <summary>
        /// Writes the email of each checked row, one per line, to a text file. Rows with no email
        /// still add an empty line.
        /// </summary>
        private void btn_email_Click(object sender, EventArgs e)
        {
            try
            {
                fc.EventClick(this.btn_Event);

                if (fc.CheckCount(dgv_company) == 0)
                {
                    MessageBox.Show("Please select an profile row first!");
                    return;
                }

                SaveFileDialog sfd = new SaveFileDialog();
                String date = DateTime.Now.ToString("yyyy-MM-dd");
                sfd.FileName = date + "- email (Live Prospector).txt";
                sfd.Filter = "txt files|*.txt";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string FilePath = Path.GetFullPath(sfd.FileName);
                    string emails = "";

                    for (int i = 0; i < dgv_company.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dgv_company.Rows[i].Cells[0].Value))
                        {
                            emails += GetCompany(i).Email + Environment.NewLine;
                        }
                    }

                    File.WriteAllText(FilePath, emails);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Selects the first stored SMTP account whose Email matches the combo text. If none
        /// matches, the previous selection stays.
        /// </summary>
        private void c_smtp_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                List<CCsv.CSmtp> objects = new CCsv().ReadCsv<CCsv.CSmtp>(_SmtpPath);
                foreach (CCsv.CSmtp item in objects)
                {
                    if (item.Email == c_smtp.Text)
                    {
                        smtp = item; break;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Email runs need no browser; this thread only loops over the grid and sends through the
        /// chosen SMTP account.
        /// </summary>
        private void btn_email_start_Click(object sender, EventArgs e)
        {
            fc.EventClick(this.btn_Event);
            emailStats = true;
            btn_email_start.Visible = false;
            btn_email_stop.Visible = true;

            emailThread_Thread = new Thread(Email_Start);
            emailThread_Thread.Start();
        }

        private void btn_email_stop_Click(object sender, EventArgs e)
        {
            Email_Stop();
        }

        /* ------------------------------------ Message ------------ */
        private void Email_Start()
        {
            // Sends to every checked row that has an email, using the template named in c_message
            // and its body loaded into tb_message. A failed send skips only that row.
            try
            {
                for (int row = 0; row < dgv_company.Rows.Count; row++)
                {
                    try
                    {
                        var contact = GetCompany(row);

                        if (Convert.ToBoolean(dgv_company.Rows[row].Cells[0].Value) && contact.Email != "")
                        {
                            dgv_company.Rows[row].Selected = true;

                            // The contact's name is passed along with the address, subject and
                            // body.
                            account.SendEmail(smtp, contact.Email, c_message.Text, tb_message.Text, contact.Username, "", false);
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
            }

            Email_Stop();
        }

        /// <summary>
        /// Called by the worker at the end of the loop and by the Stop button. It resets the
        /// buttons, then aborts the email thread.
        /// </summary>
        private void Email_Stop()
        {
            try
            {
                fc.FormText("");
                emailStats = false;

                btn_email_start.Visible = true;
                btn_email_stop.Visible = false;
            }
            catch (Exception ex)
            {
            }

            try
            {
                emailThread_Thread.Abort();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads the first message-type template whose subject matches into the hidden tb_message
        /// box that Email_Start sends.
        /// </summary>
        private void c_message_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<CCsv.Inbox> objects = new CCsv().ReadCsv<CCsv.Inbox>(MESSAGEPATH);
            foreach (CCsv.Inbox template in objects)
            {
                if (template.Subject == c_message.Text && template.Social == "message")
                {
                    tb_message.Text = template.Message;
                    break;
                }
            }
        }

        /// <summary>
        /// Min and max sizes are saved as raw text; Search_Start parses them only when both are
        /// non-empty.
        /// </summary>
        private void tb_company_min_size_TextChanged(object sender, EventArgs e)
        {
            registry.SetRegistry("Company_Min_Size", tb_company_min_size.Text);
        }

        private void tb_company_max_size_TextChanged(object sender, EventArgs e)
        {
            registry.SetRegistry("Company_Max_Size", tb_company_max_size.Text);
        }
    }
}
