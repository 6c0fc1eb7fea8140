/*
 * Keeps the list of collected contacts for the chosen account in a grid backed by the CSV at
 * CleanPath, and fills it on background threads. Start runs a Selenium session on a worker thread
 * in one of three modes. The session signs in, walks the connection list and hands each new person
 * to GetConnection. GetConnection scrapes the profile, may send a message, appends it to the CSV
 * and adds a grid row through AddLinkedin. Separate threads send the chosen template to checked
 * rows and withdraw old sent invitations, and each run has a stop method that quits its driver and
 * aborts its thread. Save, Delete and the e-mail export read checked rows back by fixed column
 * position, so the grid's column order is shared state they all depend on.
 */
using Bunifu.Framework.UI;
using CsvHelper;
using CsvHelper.Configuration;
using Live_Prospector.Classes;
using static Live_Prospector.Classes.CCsv;
using Live_Prospector.Control.Account;
using Live_Prospector.Dialog;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Keys = OpenQA.Selenium.Keys;

namespace Live_Prospector.Control
{
    public partial class UC_Manage : UserControl
    {
        /// <summary>
        /// Shared registry access. The picked CSV path passes from btn_csv_Click to the two csv
        /// modes under the "linkedincsvfile" key.
        /// </summary>
        CRegistry registry = new CRegistry();
        /// <summary>
        /// Set by the constructor, so Instance returns the most recently created control and is
        /// null before any is built.
        /// </summary>
        public static UC_Manage _instance;
        public UC_Manage()
        {
            InitializeComponent();
            _instance = this;
        }

        /// <summary>
        /// Credentials of the account picked in c_linkedin. Every browser session and every
        /// per-account CSV filter here uses them, so they must be set before Start, Send or
        /// Withdraw runs.
        /// </summary>
        public string sLinkedinUsername = "";
        public string sLinkedinPassword = "";
        public ComboBox LinkedinAccount
        {
            get { return this.c_linkedin; }
            set { this.c_linkedin = value; }
        }
        public ComboBox MessageList
        {
            get { return this.comboBox_Message; }
            set { this.comboBox_Message = value; }
        }
        /// <summary>
        /// Helper shared by the search and withdraw sessions; GetConnection and MessageStart create
        /// their own.
        /// </summary>
        CWebBrowser wb = new CWebBrowser();
        /// <summary>
        /// The connection search's worker, and the invitation withdrawal's own, so Search_Stop and
        /// Withdraw_Stop each act on their own run.
        /// </summary>
        public ThreadStart SearchThread;
        public Thread SearchThread_Thread;
        public Thread WithdrawThread_Thread;
        /// <summary>
        /// Browsers of the running search and withdraw sessions. Each worker creates its own and
        /// its stop method quits it.
        /// </summary>
        public IWebDriver SearchDriver;
        public IWebDriver WithdrawDriver;
        /// <summary>
        /// Worker that refills the grid from a CSV. Each reload aborts the previous one before
        /// starting a new one.
        /// </summary>
        ThreadStart loadThread;
        Thread loadThread_Thread;
        /// <summary>
        /// Relative paths, resolved against the process working directory. CleanPath holds kept
        /// contacts, NEWPATH is another user list read only by CheckLinkedin, and MESSAGEPATH holds
        /// message templates.
        /// </summary>
        public static string LinkedinPath = "data/linkedin.csv";
        public static string CleanPath = "data/cleanlinkdin.csv";
        public static string MESSAGEPATH = "data/message.csv";
        public static string NEWPATH = "data/newlinkdin.csv";
        public static UC_Manage Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// Fills the account list, restores the saved location filter from the registry, and loads
        /// only the templates whose kind is "message".
        /// </summary>
        private void UC_Manage_Load(object sender, EventArgs e)
        {
            CAccount Account = new CAccount();
            Account.GetAccount(Linkedin.Instance._Account, c_linkedin);
            // Setting Text raises tb_location_TextChanged, which writes the same value back to the
            // registry.
            tb_location.Text = new CRegistry().GetRegistry("clean_location");
            Account.LoadMessage(comboBox_Message, MESSAGEPATH, "message");
        }

        /// <summary>
        /// Picking an account fixes the credentials, then reloads the grid from CleanPath on a
        /// background thread, showing only that account's rows.
        /// </summary>
        private void c_linkedin_SelectedIndexChanged(object sender, EventArgs e)
        {
            sLinkedinUsername = c_linkedin.Text;

            CAccount AccountClass = new CAccount();
            sLinkedinPassword = AccountClass.GetPassword(sLinkedinUsername, Linkedin.Instance._Account);
            // On the first selection no load has started and the field is null; the empty catch
            // absorbs that.
            try
            {
                loadThread_Thread.Abort();
            }
            catch (Exception ex)
            {
            }

            // LoadLinkedin filters by sLinkedinUsername, which was set above, so the reload shows
            // the newly chosen account.
            loadThread = new ThreadStart(delegate
            {
                LoadLinkedin(CleanPath);
            });
            loadThread_Thread = new Thread(loadThread);
            loadThread_Thread.Start();
        }

        /// <summary>
        /// Checks or clears every row's check box to match the header check box.
        /// </summary>
        private void cb_linkedin_CheckedChanged(object sender, EventArgs e)
        {
            CFormControl FormControl = new CFormControl();
            FormControl.CheckAll(dgv_linkedin, cb_linkedin);
        }


        private void btn_Stop_Click(object sender, EventArgs e)
        {
            Search_Stop();
        }

        /// <summary>
        /// Asks for a number in Limit. Swaps Start for Stop and runs Search_Start on a new thread so
        /// the UI stays responsive; the thread ends through Search_Stop.
        /// </summary>
        private void btn_Start_Click(object sender, EventArgs e)
        {
            CFormControl FormControl = new CFormControl();
            FormControl.EventClick(btn_Event);
            if (!int.TryParse(tb_limit.Text, out _))
            {
                MessageBox.Show("The number you’ve entered is incorrect.");
                return;
            }
            btn_Start.Visible = false;
            btn_Stop.Visible = true;
            SearchThread = new ThreadStart(Search_Start);
            SearchThread_Thread = new Thread(SearchThread);
            SearchThread_Thread.Start();
        }

        /// <summary>
        /// Remembers a user-chosen CSV of names for the two csv modes. The stored path is cleared
        /// first, so a cancelled or failed pick leaves no stale file.
        /// </summary>
        private void btn_csv_Click(object sender, EventArgs e)
        {
            registry.SetRegistry("linkedincsvfile", "");
            try
            {
                OpenFileDialog openFileDialog1 = new OpenFileDialog();

                openFileDialog1.Title = "Open csv File";
                openFileDialog1.Filter = "csv files|*.csv";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string fileName = Path.GetFullPath(openFileDialog1.FileName);
                    string[] records = System.IO.File.ReadAllLines(fileName);

                    // The count leaves out a header row, so a 101-line file shows "0 / 100".
                    label_count.Text = "0 / " + (records.Length - 1).ToString();
                    registry.SetRegistry("linkedincsvfile", fileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Called from the Stop button on the UI thread or from the search thread itself. Each step
        /// has its own try, so a missing driver or thread does not skip the rest. When the search
        /// thread calls this, Abort raises ThreadAbortException on that thread, and the runtime
        /// re-raises it after the catch, so the status is cleared before it.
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
                SearchDriver.Quit();
            }
            catch (Exception ex)
            {
            }
            CFormControl FormControl = new CFormControl();
            FormControl.FormText("");
            try
            {
                SearchThread_Thread.Abort();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Runs on the search thread. It dispatches on the mode chosen in comboBox1 and ends with
        /// Search_Stop, which quits the driver and ends the thread.
        /// </summary>
        public void Search_Start()
        {
            // Mode names must match the comboBox1 items exactly; any other text runs no mode in
            // this switch.
            switch (comboBox1.Text)
            {
                case "Default":
                    GetConnectionDefault();
                    break;
                case "X to X Using csv file":
                    GetConnectionX2X();
                    break;
                case "Specific Titles Using csv file":
                    GetConnectionSpecificTitles();
                    break;

            }
            // Reached after a mode returns, because every mode catches its own exceptions.
            Search_Stop();
        }
        /// <summary>
        /// Default mode: signs in, opens the connections page and walks the card links in page
        /// order. Each name not already recorded goes to GetConnection, until tb_limit new profiles
        /// have been handled.
        /// </summary>
        public void GetConnectionDefault()
        {
            try
            {
                SearchDriver = wb.GoogleChrome();
                wb.LinkedinLogin(SearchDriver, sLinkedinUsername, sLinkedinPassword);
                Thread.Sleep(1000);

                wb.OffMessageBox(SearchDriver);
                SearchDriver.Navigate().GoToUrl("https://www.linkedin.com/mynetwork/invite-connect/connections/");

                Thread.Sleep(1000);

                // tb_limit must parse as an integer. Otherwise int.Parse throws and the outer
                // catch ends the run before any card is read.
                int cnt_limit = int.Parse(tb_limit.Text);
                int cnt = 0;
                int x = 0;
                // loadedCount remembers how many cards are loaded, so the code can tell whether
                // scrolling brought more.
                ReadOnlyCollection<IWebElement> el = SearchDriver.FindElements(By.XPath("//div[@class='mn-connection-card__details']//a"));
                int loadedCount = el.Count;
                // The loop has no bound of its own. Reading el[x] past the end throws, and that
                // exception is the signal to scroll for more cards.
                while (true)
                {
                    try
                    {
                        try
                        {
                            // Hovering scrolls the card into view. A failure is ignored because
                            // the href and text can still be read.
                            new Actions(SearchDriver).MoveToElement(el[x]).Perform();
                        }
                        catch (Exception ex)
                        {

                        }
                        // href and text are read before x advances, so after the increment x is
                        // the number of cards visited, as shown in the status text.
                        string url = el[x].GetAttribute("href");
                        string name = el[x].Text;
                        x++;

                        // When the link text starts with a hidden label line, the name is on the
                        // second line: "Member’s name" + NewLine + "X Y" gives "X Y".
                        if (name.Contains("Member’s name"))
                        {
                            name = name.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[1];
                        }
                        try
                        {
                            name = SearchDriver.FindElement(By.XPath("//h1[@class='pv-top-card-section__name inline t-24 t-black t-normal']")).Text;
                        }
                        catch (Exception ex)
                        {

                        }

                        CFormControl FormControl = new CFormControl();
                        FormControl.FormText("Loading " + x.ToString() + " connections");

                        // Skips names already stored for this account in CleanPath or NEWPATH, so
                        // a rerun passes over people handled before.
                        if (CheckLinkedin(name))
                        {
                            try
                            {
                                GetConnection(SearchDriver, url, name, cb_message.Checked);
                            }
                            catch (Exception ex)
                            {
                                // A failed profile step skips only this card: its tab is closed
                                // and the walk goes on with the next card.
                                wb.CloseLastTab(SearchDriver);
                            }
                            cnt++;
                            // Reaching the limit calls Search_Stop on this thread, which quits the
                            // driver and aborts the thread, so the walk ends here.
                            if (cnt >= cnt_limit)
                            {
                                Search_Stop();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // An index past the end, or any other failure in the card step, lands
                        // here. The page scrolls down, then the card count is polled up to five
                        // times.
                        wb.PageDown(SearchDriver);
                        bool moreLoaded = false;
                        // Five polls with FormWait(10, 10) each. If the count never changes, the
                        // list is taken as exhausted and the outer loop breaks.
                        for (int y = 0; y < 5; y++)
                        {
                            CFormControl FormControl = new CFormControl();
                            FormControl.FormWait(10, 10);
                            el = SearchDriver.FindElements(By.XPath("//div[@class='mn-connection-card__details']//a"));
                            // Any change in count counts as new content. x keeps its value, so the
                            // walk resumes at the first unseen card.
                            if (el.Count != loadedCount)
                            {
                                moreLoaded = true;
                                break;
                            }
                        }
                        if (!moreLoaded)
                        {
                            break;
                        }
                        loadedCount = el.Count;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Name-range mode. It builds "first last" names from the first two columns of the picked
        /// CSV, then searches list positions tb_start through tb_stop one at a time in the
        /// connections search box and scrapes the first matching card.
        /// </summary>
        public void GetConnectionX2X()
        {
            try
            {
                // The path is set by btn_csv_Click. If no file was picked, or the file no longer
                // exists, this mode does nothing and Search_Start goes on to Search_Stop.
                string path = registry.GetRegistry("linkedincsvfile");
                if (File.Exists(path))
                {
                    List<String> lstLines = new List<string>();
                    using (StreamReader sr = new StreamReader(path))
                    {
                        String line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            string[] split = line.Split(',');
                            // Skips the header row by its "First Name" cell. A line with fewer
                            // than two fields throws and is dropped.
                            if (!split.Contains("First Name"))
                            {
                                try
                                {
                                    lstLines.Add(split[0] + " " + split[1]);
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                        }
                    }
                    label_count.Text = "0 / " + lstLines.Count.ToString();
                    // tb_start and tb_stop are used as zero-based, inclusive indexes into
                    // lstLines, so the defaults 1 and 100 begin at the second name. An index past
                    // the end throws outside the inner try, and the outer catch ends the run.
                    int start = int.Parse(tb_start.Text);
                    int end = int.Parse(tb_stop.Text);
                    SearchDriver = wb.GoogleChrome();
                    wb.LinkedinLogin(SearchDriver, sLinkedinUsername, sLinkedinPassword);
                    Thread.Sleep(1000);

                    wb.OffMessageBox(SearchDriver);
                    SearchDriver.Navigate().GoToUrl("https://www.linkedin.com/mynetwork/invite-connect/connections/");

                    Thread.Sleep(1000);

                    // tb_limit is hidden in this mode, but its current value still caps how many
                    // profiles are handled.
                    int cnt_limit = int.Parse(tb_limit.Text);
                    int cnt = 0;
                    for (int y = start; y <= end; y++)
                    {
                        // Progress shows the zero-based index, so the first name of the default
                        // range shows "1 / n".
                        label_count.Text = y.ToString() + " / " + lstLines.Count.ToString();
                        if (CheckLinkedin(lstLines[y]))
                        {
                            try
                            {
                                IWebElement txt = SearchDriver.FindElement(By.Id("mn-connections-search-input"));
                                txt.Click();
                                Thread.Sleep(1000);
                                // Ctrl+A then Delete clears the previous search before the next
                                // name is typed.
                                txt.SendKeys(Keys.Control + "a");
                                txt.SendKeys(Keys.Delete);
                                txt.SendKeys(lstLines[y] + Keys.Control);

                                Thread.Sleep(1000);

                                // Takes the first result card's link. If there is no card, the
                                // exception skips this name.
                                string url = SearchDriver.FindElement(By.XPath("//div[@class='mn-connection-card__details']//a")).GetAttribute("href");
                                GetConnection(SearchDriver, url, lstLines[y], cb_message.Checked);
                                // Five-second pause between profiles, on top of the wait inside
                                // GetConnection.
                                Thread.Sleep(5000);
                                cnt++;
                                if (cnt >= cnt_limit)
                                {
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Title mode. It builds the same name list as X to X but walks all of it. It keeps only
        /// people whose first result card shows an occupation containing tb_title's text, ignoring
        /// case, and stops after tb_limit matches.
        /// </summary>
        public void GetConnectionSpecificTitles()
        {
            try
            {
                string path = registry.GetRegistry("linkedincsvfile");
                if (File.Exists(path))
                {
                    List<String> lstLines = new List<string>();
                    using (StreamReader sr = new StreamReader(path))
                    {
                        String line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            string[] split = line.Split(',');
                            if (!split.Contains("First Name"))
                            {
                                try
                                {
                                    lstLines.Add(split[0] + " " + split[1]);
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                        }
                    }
                    label_count.Text = "0 / " + lstLines.Count.ToString();
                    SearchDriver = wb.GoogleChrome();
                    wb.LinkedinLogin(SearchDriver, sLinkedinUsername, sLinkedinPassword);
                    Thread.Sleep(1000);

                    wb.OffMessageBox(SearchDriver);
                    SearchDriver.Navigate().GoToUrl("https://www.linkedin.com/mynetwork/invite-connect/connections/");

                    Thread.Sleep(1000);

                    int cnt_limit = int.Parse(tb_limit.Text);
                    int cnt = 0;
                    // One-based position used only for the progress label; it advances for every
                    // name, whether skipped or not.
                    int x = 1;
                    foreach (var item in lstLines)
                    {
                        label_count.Text = x.ToString() + " / " + lstLines.Count.ToString();

                        if (CheckLinkedin(item))
                        {
                            try
                            {
                                // Here the search box is found by input type rather than by the id
                                // that X to X uses.
                                IWebElement txt = SearchDriver.FindElement(By.XPath("//input[@type='search']"));
                                txt.SendKeys(Keys.Control + "a");
                                txt.SendKeys(Keys.Delete);
                                txt.SendKeys(item + Keys.Control);

                                Thread.Sleep(1000);

                                // Reads the occupation of the first result card. If there is no
                                // card, this throws and the name is skipped.
                                string title = SearchDriver.FindElement(By.XPath("//span[contains(@class, 'mn-connection-card__occupation')]")).Text;
                                // Substring match: a filter of "sales" accepts "Head of Sales
                                // EMEA", and an empty tb_title matches every title.
                                if (title.ToLower().Contains(tb_title.Text.ToLower()))
                                {
                                    string url = SearchDriver.FindElement(By.XPath("//div[@class='mn-connection-card__details']//a")).GetAttribute("href");
                                    GetConnection(SearchDriver, url, item, cb_message.Checked);
                                    Thread.Sleep(5000);
                                    cnt++;
                                    if (cnt >= cnt_limit)
                                    {
                                        break;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        x++;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Opens the profile in a new tab, scrapes it, and keeps or drops it according to the
        /// location filter. A kept profile may be messaged, is shown in the grid on a separate
        /// thread, and is appended to CleanPath. A dropped profile goes to PeopleRemove. The tab is
        /// closed at the end so the caller's driver returns to the list page.
        /// </summary>
        public void GetConnection(IWebDriver driver, string url, string name, bool check)
        {
            CWebBrowser wb = new CWebBrowser();

            CFormControl FormControl = new CFormControl();
            FormControl.FormText("Getting profile");
            // NewTabAndRefresh opens the profile in another tab; the 2.5 s sleep gives it time to load
            // before scraping.
            wb.NewTabAndRefresh(driver, url);
            Thread.Sleep(2500);

            CLinkedinCleanUser cLinkedinCleanUser = new CLinkedinCleanUser()
            {
                Linkedin = driver.Url,
                Image = wb.GetImageOfUser(driver),
                Information = wb.GetProfileOfUser(driver),
                Email = wb.FindEmailConnection(driver),
                Account = sLinkedinUsername,
            };
            // The caller's list name is used as Username, so duplicate checks and messages use
            // that name.
            cLinkedinCleanUser.Username = name;
            if (CheckConnection(cLinkedinCleanUser.Image, cLinkedinCleanUser.Information))
            {
                // check comes from cb_message. cb_duplicate chooses between SendMessage and
                // SendManageMessage, and both receive the account name and the personalization
                // flag.
                if (check)
                {
                    if (cb_duplicate.Checked)
                    {
                        wb.SendMessage(driver, cLinkedinCleanUser.Username, tb_message.Text, sLinkedinUsername, cb_personalization.Checked);
                    }
                    else
                    {
                        wb.SendManageMessage(driver, cLinkedinCleanUser.Username, tb_message.Text, sLinkedinUsername, cb_personalization.Checked);
                    }
                }

                // AddLinkedin runs on its own thread and reaches the grid through Invoke, so the
                // search thread does not wait for the UI.
                Thread addRowThread = new Thread(delegate ()
                {
                    AddLinkedin(cLinkedinCleanUser);
                });
                addRowThread.Start();
                // Appending to CleanPath is what makes CheckLinkedin skip this person later,
                // including later in the same run.
                CCsv csv = new CCsv();
                csv.AppendCsv<CLinkedinCleanUser>(cLinkedinCleanUser, CleanPath);
            }
            else
            {
                // Profiles rejected by the location filter are passed to PeopleRemove, followed by
                // a pause for the page.
                wb.PeopleRemove(driver);
                Thread.Sleep(2000);
            }
            // Closing the tab returns to the list tab; FormWait(10, 20) then spaces out profile
            // visits.
            wb.CloseLastTab(driver);
            FormControl.FormWait(10, 20);
        }

        /// <summary>
        /// Returns false when the name already appears for the current account in CleanPath or
        /// NEWPATH. Matching is a substring test in either direction, so "X Y" matches a stored "X
        /// Y Z" and the reverse. A file that is missing or cannot be read counts as having no
        /// matches.
        /// </summary>
        bool CheckLinkedin(string name)
        {
            try
            {
                // The whole file is read again for every name, so rows appended earlier in the
                // same run are seen.
                List<CLinkedinCleanUser> lstUsers = new CCsv().ReadCsv<CLinkedinCleanUser>(CleanPath);
                // Rows with an empty Username are excluded, since every name contains the empty
                // string.
                List<CLinkedinCleanUser> lstUser = lstUsers.FindAll(x => (x.Username.Contains(name) || name.Contains(x.Username)) && x.Username != "" && x.Account == sLinkedinUsername);
                if (lstUser.Count != 0)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {

            }
            try
            {
                List<CLinkedinRecentlyUser> lstUsers = new CCsv().ReadCsv<CLinkedinRecentlyUser>(NEWPATH);
                List<CLinkedinRecentlyUser> lstUser = lstUsers.FindAll(x => (x.Username.Contains(name) || name.Contains(x.Username)) && x.Username != "" && x.Account == sLinkedinUsername);
                if (lstUser.Count != 0)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {

            }
            return true;
        }
        /// <summary>
        /// Keeps a profile unless its information text contains one of the location entries,
        /// ignoring case. Entries are split on new lines and commas and are not trimmed, so the
        /// filter "Paris, Lyon" gives " Lyon" with a leading space. Empty pieces are ignored, so an
        /// empty filter keeps everyone.
        /// </summary>
        bool CheckConnection(string image, string information)
        {
            foreach (string item in tb_location.Text.Split(new[] { Environment.NewLine, "," }, StringSplitOptions.None))
            {
                if (information.ToLower().Contains(item.ToLower()) && item != "")
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Builds one grid row from a contact and can be called from any thread, because the grid
        /// change goes through Invoke. The thumbnail is made at 50x50, and a failure leaves that
        /// cell empty.
        /// </summary>
        void AddLinkedin(CLinkedinCleanUser cLinkedinCleanUser)
        {
            CFormControl FormControl = new CFormControl();
            Image img = null;
            try
            {
                img = new CFormControl().ChangeImageSize(cLinkedinCleanUser.Image, 50, 50);
            }
            catch (Exception ex)
            {

            }
            // A static switch: turns off cross-thread checks for every control in the process, not
            // only this one.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // E-mail and phone are both extracted from the same Email field, which GetLinkedin
            // later rebuilds as the e-mail plus a newline and the phone.
            string email = FormControl.SearchEmail(cLinkedinCleanUser.Email);
            string phone = FormControl.SearchPhone(cLinkedinCleanUser.Email);
            try
            {
                // Strips the contact-info path segment so the Link column holds the profile
                // address. A null Linkedin is caught and left unchanged.
                cLinkedinCleanUser.Linkedin = cLinkedinCleanUser.Linkedin.Replace("/detail/contact-info/", "");
            }
            catch (Exception ex)
            {

            }
            this.Invoke((MethodInvoker)delegate
            {
                dgv_linkedin.ScrollBars = ScrollBars.Vertical;
                // Cell order must match the designer columns: check, number, thumbnail, image
                // path, name, information, e-mail, phone, link, account. GetLinkedin reads them
                // back by these indexes.
                dgv_linkedin.Rows.Add(false, (dgv_linkedin.Rows.Count + 1).ToString(), img, cLinkedinCleanUser.Image, cLinkedinCleanUser.Username, cLinkedinCleanUser.Information, email, phone, cLinkedinCleanUser.Linkedin, cLinkedinCleanUser.Account);
                // Keeps the newest row in view.
                dgv_linkedin.FirstDisplayedScrollingRowIndex = dgv_linkedin.RowCount - 1;
                tb_contact.Text = dgv_linkedin.Rows.Count.ToString();
            });
        }

        /// <summary>
        /// Clears the grid and refills it from a CSV, showing only rows for the current account;
        /// the account names are compared with spaces removed. If the file yields no rows at all in
        /// the current format, it is read again as CLinkedinCleanUserOld and every named row is
        /// shown without an account.
        /// </summary>
        void LoadLinkedin(string path)
        {
            dgv_linkedin.Rows.Clear();
            tb_contact.Text = "0";

            try
            {
                // If ReadCsv throws, for a missing file or a malformed row, the grid stays empty
                // and the catch hides the error.
                var users = new CCsv().ReadCsv<CLinkedinCleanUser>(path);
                foreach (var item in users)
                {
                    if (item.Username != "" && item.Account.Replace(" ", "") == sLinkedinUsername.Replace(" ", ""))
                    {
                        AddLinkedin(item);
                    }
                }

                // The fallback runs only when the current-format read returns nothing, not when
                // every row belongs to other accounts.
                if (users.Count == 0)
                {
                    var usersOld = new CCsv().ReadCsv<CLinkedinCleanUserOld>(path);
                    foreach (var item in usersOld)
                    {
                        if (item.Username != "")
                        {
                            CLinkedinCleanUser cLinkedinCleanUser = new CLinkedinCleanUser()
                            {
                                Username = item.Username,
                                Information = item.Information,
                                Email = item.Email,
                                Linkedin = item.Linkedin,
                                Image = item.Image,
                            };
                            AddLinkedin(cLinkedinCleanUser);
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        CLinkedinCleanUser GetLinkedin(int i)
        {
            string email = dgv_linkedin.Rows[i].Cells[6].Value.ToString();
            if (dgv_linkedin.Rows[i].Cells[7].Value.ToString() != "")
            {
                email = email + Environment.NewLine + dgv_linkedin.Rows[i].Cells[7].Value.ToString();
            }

            return new CLinkedinCleanUser()
            {
                Image = dgv_linkedin.Rows[i].Cells[3].Value.ToString(),
                Username = dgv_linkedin.Rows[i].Cells[4].Value.ToString(),
                Information = dgv_linkedin.Rows[i].Cells[5].Value.ToString(),
                Email = email,
                Linkedin = dgv_linkedin.Rows[i].Cells[8].Value.ToString(),
                Account = dgv_linkedin.Rows[i].Cells[9].Value.ToString(),
            };
        }

        /// <summary>
        /// Writes only checked rows to a user-chosen CSV whose default name starts with today's
        /// date. Nothing is written if no row is checked or the dialog is cancelled.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            CFormControl FormControl = new CFormControl();
            FormControl.EventClick(btn_Event);

            if (FormControl.CheckCount(dgv_linkedin) == 0)
            {
                System.Windows.Forms.MessageBox.Show("Please select an profile row first!");
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog();
            string date = DateTime.Now.ToString("yyyy-MM-dd");
            sfd.FileName = date + "- linkedin (Live Prospector).csv";
            sfd.Filter = "csv files|*.csv";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string fileName = Path.GetFullPath(sfd.FileName);
                List<CLinkedinCleanUser> selected = new List<CLinkedinCleanUser>();
                for (int i = 0; i < dgv_linkedin.Rows.Count; i++)
                {
                    // A check cell that was never toggled holds null, and Convert.ToBoolean(null)
                    // is false, so such rows are left out.
                    if (Convert.ToBoolean(dgv_linkedin.Rows[i].Cells[0].Value))
                    {
                        selected.Add(GetLinkedin(i));
                    }
                }



                CCsv csv = new CCsv();
                csv.SaveCsv<CLinkedinCleanUser>(selected, fileName);
            }
        }

        /// <summary>
        /// Removes checked rows from CleanPath by exact name and current account, saves the file,
        /// then lets DeleteRowsNumber update the grid. If the read or save throws, the grid is
        /// still updated even though the file is not.
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            CFormControl FormControl = new CFormControl();
            FormControl.EventClick(btn_Event);
            try
            {
                // The whole file is filtered in memory and saved back, so rows of other accounts
                // are kept.
                List<CLinkedinCleanUser> lstCSV = new CCsv().ReadCsv<CLinkedinCleanUser>(CleanPath);
                for (int i = 0; i < dgv_linkedin.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgv_linkedin.Rows[i].Cells[0].Value))
                    {
                        string name = dgv_linkedin.Rows[i].Cells[4].Value.ToString();
                        // Exact name match here, unlike the two-way substring match in
                        // CheckLinkedin.
                        lstCSV.RemoveAll(a => a.Username == name && a.Account == sLinkedinUsername);
                    }
                }
                CCsv csv = new CCsv();
                csv.SaveCsv<CLinkedinCleanUser>(lstCSV, CleanPath);
            }
            catch (Exception ex)
            {

            }

            // Grid rows are removed only after the file update, so the names read above come from
            // rows still present.
            FormControl.DeleteRowsNumber(dgv_linkedin);
            tb_contact.Text = dgv_linkedin.Rows.Count.ToString();
        }

        /// <summary>
        /// Every keystroke saves the filter, and UC_Manage_Load restores it.
        /// </summary>
        private void tb_location_TextChanged(object sender, EventArgs e)
        {
            new CRegistry().SetRegistry("clean_location", tb_location.Text);
        }

        /// <summary>
        /// Shows the first template whose Subject matches the chosen text and whose Social is
        /// "message". tb_message is read-only, so this is the way its text gets set.
        /// </summary>
        private void comboBox_Message_SelectedIndexChanged(object sender, EventArgs e)
        {
            CCsv Csv = new CCsv();
            var messages = Csv.ReadCsv<Live_Prospector.Classes.CCsv.Inbox>(MESSAGEPATH);
            foreach (var item in messages)
            {
                if (item.Subject == comboBox_Message.Text && item.Social == "message")
                {
                    tb_message.Text = item.Message;
                    break;
                }
            }
        }

        /// <summary>
        /// Swaps Send for Stop and runs MessageStart on its own thread; the thread ends through
        /// MessageStop.
        /// </summary>
        private void btn_Send_Click(object sender, EventArgs e)
        {
            CFormControl FormControl = new CFormControl();
            FormControl.EventClick(btn_Event);
            btn_Send.Visible = false;
            btn_stop1.Visible = true;
            messageThread = new ThreadStart(MessageStart);
            messageThread_Thread = new Thread(messageThread);
            messageThread_Thread.Start();
        }

        private void btn_stop1_Click(object sender, EventArgs e)
        {
            MessageStop();
        }

        /// <summary>
        /// Message-run state kept apart from the search fields, so a message run has its own
        /// browser and thread.
        /// </summary>
        ThreadStart messageThread;
        Thread messageThread_Thread;
        IWebDriver messageDriver;

        /// <summary>
        /// Runs the same three guarded steps as Search_Stop, for the message driver and thread.
        /// </summary>
        void MessageStop()
        {
            try
            {
                btn_Send.Visible = true;
                btn_stop1.Visible = false;
            }
            catch (Exception ex)
            {

            }
            try
            {
                messageDriver.Quit();
            }
            catch (Exception ex)
            {
            }
            try
            {
                messageThread_Thread.Abort();
            }
            catch (Exception ex)
            {
            }
            CFormControl FormControl = new CFormControl();
            FormControl.FormText("");
        }

        /// <summary>
        /// Signs in once, then for each checked row opens its Link column and sends tb_message in
        /// the mode set by cb_duplicate and cb_personalization. It waits FormWait(20, 30) between
        /// rows. A failure on one row skips that row, and a failure while signing in ends the run.
        /// </summary>
        private void MessageStart()
        {
            try
            {
                CWebBrowser wb = new CWebBrowser();
                messageDriver = wb.GoogleChrome();
                wb.LinkedinLogin(messageDriver, sLinkedinUsername, sLinkedinPassword);
                Thread.Sleep(1500);

                wb.OffMessageBox(messageDriver);

                for (int i = 0; i < dgv_linkedin.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgv_linkedin.Rows[i].Cells[0].Value))
                    {
                        try
                        {
                            // Highlights the row being processed; earlier selections are not
                            // cleared.
                            dgv_linkedin.Rows[i].Selected = true;

                            string name = dgv_linkedin.Rows[i].Cells[4].Value.ToString();
                            string url = dgv_linkedin.Rows[i].Cells[8].Value.ToString();
                            // The template text is read for each row, so changing the template
                            // mid-run changes later messages.
                            string message = tb_message.Text;


                            // Navigates in the same tab to the address left by AddLinkedin's
                            // clean-up of the Link column.
                            messageDriver.Navigate().GoToUrl(url);

                            Thread.Sleep(1000);
                            if (cb_duplicate.Checked)
                            {
                                wb.SendMessage(messageDriver, name, message, sLinkedinUsername, cb_personalization.Checked);
                            }
                            else
                            {
                                wb.SendManageMessage(messageDriver, name, message, sLinkedinUsername, cb_personalization.Checked);
                            }

                            CFormControl FormControl = new CFormControl();
                            FormControl.FormWait(20, 30);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
            MessageStop();
        }

        /// <summary>
        /// Converts imported contacts into the grid's contact shape, appends them to CleanPath
        /// under the current account, and reloads the grid. Information joins title, company and
        /// address on separate lines, and Linkedin is built from the code field.
        /// </summary>
        void LoadCSVFile(List<Contact> collection)
        {
            List<CLinkedinCleanUser> lstClean = new List<CLinkedinCleanUser>();
            foreach (var item in collection)
            {
                CLinkedinCleanUser cLinkedinCleanUser = new CLinkedinCleanUser()
                {
                    Username = item.name,
                    Information = item.title + Environment.NewLine + item.company + Environment.NewLine + item.address,
                    Email = item.email,
                    Linkedin = "https://www.linkedin.com/in/" + item.code,
                    Image = "",
                    Account = sLinkedinUsername,
                };
                lstClean.Add(cLinkedinCleanUser);
            }
            CCsv csv = new CCsv();
            csv.AppendCsv<CLinkedinCleanUser>(lstClean, CleanPath);

            // The same abort-and-restart as an account change, so the grid shows the file just
            // written.
            try
            {
                loadThread_Thread.Abort();
            }
            catch (Exception ex)
            {
            }

            loadThread = new ThreadStart(delegate
            {
                LoadLinkedin(CleanPath);
            });
            loadThread_Thread = new Thread(loadThread);
            loadThread_Thread.Start();
        }

        /// <summary>
        /// Row shape of the CSV imported from the group-messenger menu item; LoadCSVFile uses every
        /// property except userid.
        /// </summary>
        public class Contact
        {
            public string code { get; set; }
            public string name { get; set; }
            public string email { get; set; }
            public string title { get; set; }
            public string company { get; set; }
            public string address { get; set; }
            public string userid { get; set; }
        }

        /// <summary>
        /// Opens the menu with the two import choices, just offset from the button.
        /// </summary>
        private void btn_Open_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.Show(btn_Open, 23, 23);
        }

        /// <summary>
        /// Imports a saved contact CSV. It keeps rows for the current account; if none match, it
        /// reads the file again in the old format and stamps every named row with the current
        /// account. The result is appended to CleanPath and the grid reloaded.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Title = "Open csv File";
            openFileDialog1.Filter = "csv files|*.csv";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                dgv_linkedin.Rows.Clear();

                string fileName = Path.GetFullPath(openFileDialog1.FileName);
                List<CLinkedinCleanUser> lstClean = new List<CLinkedinCleanUser>();
                try
                {
                    var users = new CCsv().ReadCsv<CLinkedinCleanUser>(fileName);
                    foreach (var item in users)
                    {
                        if (item.Username != "" && item.Account == sLinkedinUsername)
                        {
                            lstClean.Add(item);
                        }
                    }

                    // Unlike LoadLinkedin, the fallback here runs when no row matches this
                    // account, even if the current-format read found rows.
                    if (lstClean.Count == 0)
                    {
                        var usersOld = new CCsv().ReadCsv<CLinkedinCleanUserOld>(fileName);
                        foreach (var item in usersOld)
                        {
                            if (item.Username != "")
                            {
                                CLinkedinCleanUser cLinkedinCleanUser = new CLinkedinCleanUser()
                                {
                                    Username = item.Username,
                                    Information = item.Information,
                                    Email = item.Email,
                                    Linkedin = item.Linkedin,
                                    Image = item.Image,
                                    Account = sLinkedinUsername,
                                };
                                lstClean.Add(cLinkedinCleanUser);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {

                }
                CCsv csv = new CCsv();
                // Appended before reloading, so the imported rows persist and later runs skip
                // these names.
                csv.AppendCsv<CLinkedinCleanUser>(lstClean, CleanPath);

                try
                {
                    loadThread_Thread.Abort();
                }
                catch (Exception ex)
                {

                }

                loadThread = new ThreadStart(delegate
                {
                    LoadLinkedin(CleanPath);
                });
                loadThread_Thread = new Thread(loadThread);
                loadThread_Thread.Start();
            }
        }

        /// <summary>
        /// Reads the chosen file on the UI thread, then appends and reloads on a worker thread.
        /// </summary>
        private void loadLinkedinGroupMeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CFormControl FormControl = new CFormControl();
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Title = "Open csv File";
            openFileDialog1.Filter = "csv files|*.csv";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string fileName = Path.GetFullPath(openFileDialog1.FileName);
                // The read happens before the worker starts, so an exception from a bad file is
                // raised on the UI thread.
                var collection = new CCsv().ReadCsv<Contact>(fileName);
                Thread importThread = new Thread(delegate ()
                {
                    LoadCSVFile(collection);
                });
                importThread.Start();
            }
        }

        /// <summary>
        /// Shows the inputs each search mode reads. Default uses the limit. X to X uses the
        /// start/stop range and the csv picker. Specific Titles uses the limit, the csv picker and
        /// the title.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox1.Text)
            {
                case "Default":
                    label1.Visible = true;
                    tb_limit.Visible = true;
                    tb_start.Visible = false;
                    tb_stop.Visible = false;
                    label_count.Visible = false;
                    btn_csv.Visible = false;
                    tb_title.Visible = false;
                    break;
                case "X to X Using csv file":
                    tb_start.Visible = true;
                    tb_stop.Visible = true;
                    label_count.Visible = true;
                    btn_csv.Visible = true;
                    label1.Visible = false;
                    tb_limit.Visible = false;
                    tb_title.Visible = false;
                    break;
                case "Specific Titles Using csv file":
                    label1.Visible = true;
                    tb_limit.Visible = true;
                    label_count.Visible = true;
                    btn_csv.Visible = true;
                    tb_title.Visible = true;
                    tb_start.Visible = false;
                    tb_stop.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Clears all checks, then checks a one-based, inclusive range of rows chosen in FrmSelect:
        /// entering 3 and 5 checks grid rows 2, 3 and 4. Positions past the last row are skipped
        /// one by one, so a range that runs off the end checks only the rows that exist.
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            FrmSelect frm = new FrmSelect();
            frm.ShowDialog();
            // int.Parse throws on non-numeric input, and these lines sit outside the try.
            int start = int.Parse(frm.getStartPoint()) - 1;
            int end = int.Parse(frm.getEndPoint()) - 1;

            // Rejects a start past the last row or an end before the start. An entered start of 0
            // becomes -1 and passes this test, but the scroll below then throws into the catch and
            // nothing is checked.
            if ((dgv_linkedin.Rows.Count - 1) < start || end < start)
            {
                MessageBox.Show("The number you’ve entered is incorrect.");
                return;
            }

            try
            {
                dgv_linkedin.ClearSelection();
                dgv_linkedin.FirstDisplayedScrollingRowIndex = start;
                // Clearing the header box and calling CheckAll unchecks every row before the range
                // is set.
                cb_linkedin.Checked = false;
                CFormControl FormControl = new CFormControl();
                FormControl.CheckAll(dgv_linkedin, cb_linkedin);
                for (int i = start; i <= end; i++)
                {
                    try
                    {
                        dgv_linkedin.Rows[i].Cells[0].Value = true;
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
        /// Declared here rather than with the other designer fields; InitializeComponent creates it
        /// and wires its click handler.
        /// </summary>
        private Bunifu.Framework.UI.BunifuImageButton btn_email;

        /// <summary>
        /// Disables the button and runs Withdraw_Start on its own worker, apart from the
        /// connection search's.
        /// </summary>
        private void btn_withdraw_Click(object sender, EventArgs e)
        {
            btn_withdraw.Enabled = false;
            WithdrawThread_Thread = new Thread(Withdraw_Start);
            WithdrawThread_Thread.Start();
        }
        /// <summary>
        /// Clears the status, re-enables the button, quits the driver and aborts the worker, each
        /// step guarded on its own.
        /// </summary>
        public void Withdraw_Stop()
        {
            CFormControl FormControl = new CFormControl();
            FormControl.FormText("");
            try
            {
                btn_withdraw.Enabled = true;
            }
            catch (Exception ex)
            {

            }
            try
            {
                WithdrawDriver.Quit();
            }
            catch (Exception ex)
            {
            }
            try
            {
                WithdrawThread_Thread.Abort();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Signs in and opens the sent-invitations page. For up to 50 pages it checks up to 100
        /// card positions each and withdraws the cards whose age passes the cb_day rule, then
        /// clicks Next.
        /// </summary>
        public void Withdraw_Start()
        {


            try
            {
                WithdrawDriver = wb.GoogleChrome();
                wb.LinkedinLogin(WithdrawDriver, sLinkedinUsername, sLinkedinPassword);
                Thread.Sleep(1000);

                WithdrawDriver.Navigate().GoToUrl("https://www.linkedin.com/mynetwork/invitation-manager/sent/");

                Thread.Sleep(1000);
                // Parenthesized so a position can be appended: "(...)[3]" picks the third matching
                // card on the page, not a third child.
                string invitecardXpath = "(//li[contains(@class, 'invitation-card')])";
                for (int i = 0; i < 50; i++)
                {
                    ReadOnlyCollection<IWebElement> el = WithdrawDriver.FindElements(By.XPath(invitecardXpath));
                    // j is a one-based XPath position. After a withdrawal the remaining cards
                    // shift up, so j-- makes the next pass test the same position again.
                    for (int j = 1; j <= 100; j++)
                    {
                        try
                        {
                            IWebElement element = WithdrawDriver.FindElement(By.XPath(invitecardXpath + "[" + j.ToString() + "]//time"));
                            string time = element.Text;
                            wb.ElementHover(WithdrawDriver, element);
                            // && binds tighter than ||, so any age containing "month" qualifies
                            // whatever cb_day says. A week count qualifies only with "14 days" and
                            // a value of 2 or more: "3 weeks ago" qualifies under 14 days, while
                            // "1 week ago", and any week age under 30 days, does not.
                            if (time.Contains("weeks") && int.Parse(time.Split(' ')[0]) >= 2 && cb_day.Text == "14 days" || time.Contains("month"))
                            {
                                try
                                {
                                    WithdrawDriver.FindElement(By.XPath(invitecardXpath + "[" + j.ToString() + "]//button[@data-control-name='withdraw_single']")).Click();
                                    Thread.Sleep(1000);
                                    // Confirms the withdrawal in the dialog that the first click
                                    // opens.
                                    WithdrawDriver.FindElement(By.XPath("//span[text()='Withdraw']")).Click();
                                    CFormControl FormControl = new CFormControl();
                                    FormControl.FormWait(5, 5);
                                    j--;
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                        }
                        catch (Exception e1)
                        {
                            // A position with no card, or a failed read, scrolls down and waits;
                            // the loop then moves on to the next j.
                            wb.PageDown(WithdrawDriver);
                            CFormControl FormControl = new CFormControl();
                            FormControl.FormWait(10, 10);
                        }
                    }

                    // Next is clicked after each page scan. When it is missing, the exception
                    // reaches the outer catch and Withdraw_Stop cleans up.
                    WithdrawDriver.FindElement(By.XPath("//button[@aria-label='Next']")).Click();
                    new CFormControl().FormWait(10, 10);
                }
            }
            catch (Exception ex)
            {
            }
            Withdraw_Stop();
        }

        /// <summary>
        /// Writes the Email value of each checked row, as rebuilt by GetLinkedin (the e-mail, plus
        /// the phone on the next line when there is one), followed by a newline, to a text file
        /// whose default name carries the date.
        /// </summary>
        private void btn_email_Click(object sender, EventArgs e)
        {
            CFormControl FormControl = new CFormControl();
            FormControl.EventClick(btn_Event);

            if (FormControl.CheckCount(dgv_linkedin) == 0)
            {
                System.Windows.Forms.MessageBox.Show("Please select an profile row first!");
                return;
            }
            SaveFileDialog sfd = new SaveFileDialog();
            string date = DateTime.Now.ToString("yyyy-MM-dd");
            sfd.FileName = date + "- email (Live Prospector).txt";
            sfd.Filter = "txt files|*.txt";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string fileName = Path.GetFullPath(sfd.FileName);
                string email = "";
                for (int i = 0; i < dgv_linkedin.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgv_linkedin.Rows[i].Cells[0].Value))
                    {
                        email = email + GetLinkedin(i).Email + Environment.NewLine;
                    }
                }
                // Overwrites any existing file of that name.
                System.IO.File.WriteAllText(fileName, email);
            }
        }
    }
}
