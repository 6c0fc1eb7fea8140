/*
 * Drives a Sales Navigator lead search in an automated Chrome session, shows the collected leads
 * in dataGridView_Contact and keeps them in data/Navigator.csv. Search_Start runs on
 * navigatorThread_Thread. It logs in, opens the filter panel, applies each filter section through
 * the input* methods, and then hands control to getConnection. getConnection pages through the
 * results, drops duplicates with checkName, optionally looks up emails, and passes each accepted
 * lead to PeopleGirdThread, which adds a grid row and appends the lead to the CSV. Message_Start,
 * Invite_Start and GroupMessage_Start run on msgThread_Thread over the checked grid rows using the
 * driver in the message field, record outcomes in the status cell (index 9) and write them back
 * through updateCSV. Every step depends on the same grid column order: cell 2 name, 4 email, 8
 * URL, 9 status.
 */
using Bunifu.Framework.UI;
using Live_Prospector.Classes;
using static Live_Prospector.Classes.CCsv;
using Live_Prospector.Control.Account;
using Live_Prospector.Dialog;
using OpenQA.Selenium;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Live_Prospector.Control
{
    public partial class UC_SalesNavigator : UserControl
    {



        /// <summary>
        /// Template file shared by comboBox_Message_SelectedIndexChanged and CAccount.LoadMessage;
        /// rows are told apart by their Social column ("invite" or "message"). The path is
        /// relative, so it resolves against the process's current directory, as do the other data
        /// paths below.
        /// </summary>
        public static string MESSAGEPATH = "data/message.csv";
        /// <summary>
        /// Store of every lead collected under every account; each row carries Username, so
        /// LoadPeople, DeleteConnections and updateCSV only touch rows of the account selected in
        /// comboBox_Account.
        /// </summary>
        public static string navigatorPath = "data/Navigator.csv";
        /// <summary>
        /// btn_archived_Click appends selected leads here, and checkName reads it on every result
        /// block so archived leads are skipped by later searches.
        /// </summary>
        public static string archivePath = "data/archive.csv";
        /// <summary>
        /// Read by c_smtp_SelectedIndexChanged to find the CSmtp entry whose Email equals the
        /// selected combo text.
        /// </summary>
        public static string _SmtpPath = "data/smtp.csv";
        /// <summary>
        /// Set when comboBox_Account changes; stamped on every new lead by NewSalesNavigator and
        /// used as the account filter when reading or rewriting navigatorPath.
        /// </summary>
        string sLinkedinUsername = "";
        string sLinkedinPassword = "";
        /// <summary>
        /// Do-not-contact file; btn_contact_Click overwrites it with a user-chosen file, and
        /// checkName searches its whole text for the lead name.
        /// </summary>
        public string _ContactPath = "data/contact.csv";
        /// <summary>
        /// Assigned in the constructor, so Instance returns the most recently constructed control.
        /// </summary>
        private static UC_SalesNavigator _instance;
        /// <summary>
        /// Search and scan both store their thread here and their driver in navigator, so a Stop
        /// aborts and quits whichever of the two started last.
        /// </summary>
        ThreadStart navigatorThread;
        Thread navigatorThread_Thread;
        IWebDriver navigator;
        /// <summary>
        /// Second browser, created in Search_Start only when an email option is checked;
        /// GetEmailWithSnov and UploadAeroleadsNewTab run in it so the search tab in navigator
        /// keeps its page.
        /// </summary>
        IWebDriver hideBrowser;
        ThreadStart msgThread;
        Thread msgThread_Thread;
        /// <summary>
        /// Driver for the three messaging loops.
        /// </summary>
        IWebDriver message;
        Classes.CFormControl fc = new Classes.CFormControl();
        Classes.CRegistry registry = new Classes.CRegistry();
        Classes.CWebBrowser wb = new Classes.CWebBrowser();
        Classes.CCsv.CMapGroup mapGroup = new Classes.CCsv.CMapGroup();
        /// <summary>
        /// Replaced by c_smtp_SelectedIndexChanged and passed to SendEmail in GroupMessage_Start;
        /// until a selection is made it is a fresh CSmtp.
        /// </summary>
        Classes.CCsv.CSmtp smtp = new CSmtp();
        /// <summary>
        /// btn_Select_Click overwrites both bounds with the dialog's values converted to zero-based
        /// row indexes.
        /// </summary>
        int startpoint = 10000;
        int stoppoint = 100000;

        /// <summary>
        /// InitializeComponent runs before _instance is set, so Instance stays at the previous
        /// control, or null, until construction finishes.
        /// </summary>
        public UC_SalesNavigator()
        {
            InitializeComponent();
            _instance = this;
        }

        /// <summary>
        /// The setter only replaces the field reference; the combo already placed in Controls stays
        /// on screen.
        /// </summary>
        public ComboBox SMTPAccount { get { return this.c_smtp; } set { c_smtp = value; } }
        /// <summary>
        /// Each filter grid row holds (checked, label). The labels are matched as text against the
        /// site's filter options by the input* methods, so editing a label changes what gets
        /// selected on the page.
        /// </summary>
        private void UC_Navigator_Load(object sender, EventArgs e)
        {
            // Function labels are typed into the "Add functions" box by inputfunction, which then
            // clicks the first suggestion, so a label only needs to be specific enough for the
            // site to offer the intended function first.
            dataGridView_Function.Rows.Add(false, "Accounting");
            dataGridView_Function.Rows.Add(false, "Administrative");
            dataGridView_Function.Rows.Add(false, "Arts and Design");
            dataGridView_Function.Rows.Add(false, "Business Development");
            dataGridView_Function.Rows.Add(false, "Community and Social Services");
            dataGridView_Function.Rows.Add(false, "Consulting");
            dataGridView_Function.Rows.Add(false, "Education");
            dataGridView_Function.Rows.Add(false, "Engineering");
            dataGridView_Function.Rows.Add(false, "Entrepreneurship");
            dataGridView_Function.Rows.Add(false, "Finance");
            dataGridView_Function.Rows.Add(false, "Healthcare Services");
            dataGridView_Function.Rows.Add(false, "Human Resources");
            dataGridView_Function.Rows.Add(false, "Information Technology");
            dataGridView_Function.Rows.Add(false, "Legal");
            dataGridView_Function.Rows.Add(false, "Marketing");
            dataGridView_Function.Rows.Add(false, "Media and Communication");
            dataGridView_Function.Rows.Add(false, "Military and Protective Services");
            dataGridView_Function.Rows.Add(false, "Operations");
            dataGridView_Function.Rows.Add(false, "Product Management");
            dataGridView_Function.Rows.Add(false, "Program and Project Management");
            dataGridView_Function.Rows.Add(false, "Healthcare Services");
            dataGridView_Function.Rows.Add(false, "Purchasing");
            dataGridView_Function.Rows.Add(false, "Quality Assurance");
            dataGridView_Function.Rows.Add(false, "Real Estate");
            dataGridView_Function.Rows.Add(false, "Research");
            dataGridView_Function.Rows.Add(false, "Sales");
            dataGridView_Function.Rows.Add(false, "Support");

            // Seniority labels are matched with Contains against each option's text, and the first
            // option containing the label is clicked.
            dataGridView_Seniority.Rows.Add(false, "Owner");
            dataGridView_Seniority.Rows.Add(false, "Partner");
            dataGridView_Seniority.Rows.Add(false, "CXO");
            dataGridView_Seniority.Rows.Add(false, "VP");
            dataGridView_Seniority.Rows.Add(false, "Director");
            dataGridView_Seniority.Rows.Add(false, "Manager");
            dataGridView_Seniority.Rows.Add(false, "Senior");
            dataGridView_Seniority.Rows.Add(false, "Entry");
            dataGridView_Seniority.Rows.Add(false, "Training");
            dataGridView_Seniority.Rows.Add(false, "Unpaid");

            // Headcount labels are matched with Contains against every button on the page. For
            // example "1-10" is also contained in "5001-10,000", so whichever of those buttons
            // comes first in the page is the one clicked.
            dataGridView_Company.Rows.Add(false, "Self-employed");
            dataGridView_Company.Rows.Add(false, "1-10");
            dataGridView_Company.Rows.Add(false, "11-50");
            dataGridView_Company.Rows.Add(false, "51-200");
            dataGridView_Company.Rows.Add(false, "201-500");
            dataGridView_Company.Rows.Add(false, "501-1000");
            dataGridView_Company.Rows.Add(false, "1001-5000");
            dataGridView_Company.Rows.Add(false, "5001-10,000");
            dataGridView_Company.Rows.Add(false, "10,000+");

            try
            {

                // Manifest resource names are the default namespace plus the file name. If the
                // resource is missing, the stream is null, the StreamReader constructor throws,
                // and the catch leaves the industry grid empty.
                Assembly assembly = Assembly.GetExecutingAssembly();
                string resourceName = "Live_Prospector.Industry.txt";

                using (Stream stream = assembly.GetManifestResourceStream(resourceName))

                using (StreamReader reader = new StreamReader(stream))
                {

                    // Splitting on "\n" alone means a file with CRLF endings leaves a trailing
                    // "\r" on each name, which later goes into SendKeys, and a final newline adds
                    // an empty row.
                    string[] lines = reader.ReadToEnd().Split(new string[] { "\n" }, StringSplitOptions.None);

                    foreach (string line in lines)
                    {
                        dataGridView_Industry.Rows.Add(false, line);
                    }

                }
            }
            catch (Exception ex) { }

            dataGridView_Years.Rows.Add(false, "Less than 1 year");
            dataGridView_Years.Rows.Add(false, "1 to 2 years");
            dataGridView_Years.Rows.Add(false, "3 to 5 years");
            dataGridView_Years.Rows.Add(false, "6 to 10 years");
            dataGridView_Years.Rows.Add(false, "More than 10 years");


            // Any failure leaves the account combo empty without notice; no account means no login
            // values for the worker threads.
            try { new CAccount().GetAccount(Linkedin.Instance._Account, comboBox_Account); } catch (Exception) { }
            // Loads "invite" templates to match cb_type's designer default text "Invite".
            new CAccount().LoadMessage(c_message, MESSAGEPATH, "invite");
            // This call sits outside any try, so an exception here ends the Load handler before
            // the saved filter values below are restored.
            new CAccount().GetSmtpAccount(UC_SMTP.Instance.SMTPAccount, this.c_smtp);


            // Assigning Text raises TextChanged when the value differs, so each restore
            // immediately writes the same value back through its handler.
            textBox_Limit.Text = registry.GetRegistry("textBox_Limit");
            textBox_Keyword.Text = registry.GetRegistry("textBox_Keyword");
            textBox_Title.Text = registry.GetRegistry("textBox_Title");
            textBox_Company.Text = registry.GetRegistry("textBox_Company");
            textBox_Location.Text = registry.GetRegistry("textBox_Location1");
            try
            {
                // bool.Parse throws on a missing or non-boolean value. The catch leaves the box at
                // its designer state (unchecked). Setting Checked raises CheckedChanged, which
                // stores the value again.
                cb_email1.Checked = bool.Parse(registry.GetRegistry("Sales_Email1"));
            }
            catch (Exception ex) { }
            try
            {
                cb_email2.Checked = bool.Parse(registry.GetRegistry("Sales_Email2"));
            }
            catch (Exception ex) { }
        }
        public ComboBox LinkedinAccount
        {
            get
            {
                return this.comboBox_Account;
            }
            set
            {
                this.comboBox_Account = value;
            }
        }
        public ComboBox MessageList
        {
            get
            {
                return this.c_message;
            }
            set
            {
                this.c_message = value;
            }
        }
        public static UC_SalesNavigator Instance
        {
            get { return _instance; }
        }
        /// <summary>
        /// Called from Dispose in the designer file. Each call has its own try so a null field, a
        /// closed driver or a finished thread does not stop the remaining shutdown steps.
        /// </summary>
        public void UC_Navigator_Close()
        {
            try { this.navigator.Quit(); } catch (Exception) { }
            try { this.navigatorThread_Thread.Abort(); } catch (Exception) { }
            try { this.message.Quit(); } catch (Exception) { }
            try { this.msgThread_Thread.Abort(); } catch (Exception) { }
        }
        /// <summary>
        /// Every keystroke saves the current text under a fixed key; Load reads the same keys back,
        /// including "textBox_Location1" for the location box.
        /// </summary>
        private void textBox_Limit_TextChanged(object sender, EventArgs e)
        {
            registry.SetRegistry("textBox_Limit", textBox_Limit.Text);
        }

        private void textBox_Keyword_TextChanged(object sender, EventArgs e)
        {
            registry.SetRegistry("textBox_Keyword", textBox_Keyword.Text);
        }

        private void textBox_Title_TextChanged(object sender, EventArgs e)
        {
            registry.SetRegistry("textBox_Title", textBox_Title.Text);
        }

        private void textBox_Company_TextChanged(object sender, EventArgs e)
        {
            registry.SetRegistry("textBox_Company", textBox_Company.Text);
        }

        private void textBox_Location_TextChanged(object sender, EventArgs e)
        {
            registry.SetRegistry("textBox_Location1", textBox_Location.Text);
        }

        /// <summary>
        /// Rereads the template CSV on every selection and takes the first row whose Subject equals
        /// the combo text and whose Social kind matches cb_type ("invite" for Invite, "message"
        /// otherwise). If nothing matches, tb_message keeps its previous text.
        /// </summary>
        private void comboBox_Message_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<Classes.CCsv.Inbox> autos = new Classes.CCsv().ReadCsv<Classes.CCsv.Inbox>(MESSAGEPATH);
            foreach (Classes.CCsv.Inbox inbox in autos)
            {
                if (inbox.Subject == c_message.Text && inbox.Social == "invite" && cb_type.Text == "Invite")
                {
                    this.tb_message.Text = inbox.Message;
                    break;
                }
                if (inbox.Subject == c_message.Text && inbox.Social == "message" && cb_type.Text != "Invite")
                {
                    this.tb_message.Text = inbox.Message;
                    break;
                }
            }
        }

        /// <summary>
        /// Switching type reloads the template list for that kind and enables only the start button
        /// that uses it: Invite enables btn_Msg_Start, any other type enables btn_group_start.
        /// btn_group_start starts disabled in the designer to match the default "Invite".
        /// </summary>
        private void cb_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cb_type.Text == "Invite")
                {
                    new CAccount().LoadMessage(c_message, MESSAGEPATH, "invite");
                    this.btn_Msg_Start.Enabled = true;
                    this.btn_group_start.Enabled = false;
                }
                else
                {
                    new CAccount().LoadMessage(c_message, MESSAGEPATH, "message");
                    this.btn_Msg_Start.Enabled = false;
                    this.btn_group_start.Enabled = true;
                }
            }
            catch (Exception) { }

        }
        /// <summary>
        /// If the password lookup throws, the username is already replaced but sLinkedinPassword
        /// keeps the previous account's value.
        /// </summary>
        private void comboBox_Account_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                sLinkedinUsername = comboBox_Account.Text;
                sLinkedinPassword = new CAccount().GetPassword(sLinkedinUsername, Linkedin.Instance._Account);
            }
            catch (Exception) { }
            // Reloads the grid for the newly selected account on a background thread; LoadPeople
            // clears the grid first.
            Thread thread = new Thread(LoadPeople);
            thread.Start();
        }

        private void checkBox_Function_CheckedChanged(object sender, EventArgs e)
        {
            new CFormControl().CheckAll(dataGridView_Function, this.checkBox_Function);
        }

        private void checkBox_Seniority_CheckedChanged(object sender, EventArgs e)
        {
            new CFormControl().CheckAll(dataGridView_Seniority, this.checkBox_Seniority);
        }

        private void checkBox_Industry_CheckedChanged(object sender, EventArgs e)
        {
            new CFormControl().CheckAll(dataGridView_Industry, this.checkBox_Industry);
        }

        private void checkBox_Company_CheckedChanged(object sender, EventArgs e)
        {
            new CFormControl().CheckAll(dataGridView_Company, this.checkBox_Company);
        }

        /// <summary>
        /// Refuses a limit that is neither empty nor a number. Swaps the start button for the stop
        /// button before starting the worker, so the stop button is available while Search_Start runs.
        /// </summary>
        private void btn_Search_Start_Click(object sender, EventArgs e)
        {
            fc.EventClick(btn_Event);
            if (textBox_Limit.Text != "" && !int.TryParse(textBox_Limit.Text, out _))
            {
                MessageBox.Show("The number you’ve entered is incorrect."); return;
            }
            this.btn_Search_Start.Visible = false;
            this.btn_Search_Stop.Visible = true;
            this.navigatorThread = new ThreadStart(Search_Start);
            this.navigatorThread_Thread = new Thread(this.navigatorThread);
            this.navigatorThread_Thread.Start();
        }

        private void btn_Search_Stop_Click(object sender, EventArgs e)
        {
            Search_Stop();
        }
        /// <summary>
        /// Runs on whichever thread calls it: the UI stop button, or the search worker itself at
        /// the end of Search_Start, when the lead limit is reached, or when no Next link is found.
        /// When the worker calls it, Abort targets the worker, so the drivers are quit first and
        /// nothing after the call in the worker runs.
        /// </summary>
        void Search_Stop()
        {
            this.btn_Search_Start.Visible = true;
            this.btn_Search_Stop.Visible = false;

            try { this.navigator.Quit(); } catch (Exception) { }
            try { this.hideBrowser.Quit(); } catch (Exception) { }
            try { this.navigatorThread_Thread.Abort(); } catch (Exception) { }

            fc.FormText("");

        }
        /// <summary>
        /// Worker body for a search; everything here runs on navigatorThread_Thread and reads the
        /// filter controls directly from that thread.
        /// </summary>
        void Search_Start()
        {
            try
            {
                navigator = wb.GoogleChrome();
                // The second browser exists only when an email lookup is requested; getConnection
                // uses it only under the same flags.
                if (cb_email1.Checked || cb_email2.Checked)
                {
                    hideBrowser = wb.GoogleChrome();
                }
                if (cb_email2.Checked)
                {
                    // The window is moved and CSnov.LoginSnov runs on its own thread, so the
                    // second browser logs in while the main session logs in below.
                    hideBrowser.Manage().Window.Position = new Point(6000, 6000);
                    Thread thread = new Thread(() => { new CSnov().LoginSnov(hideBrowser); });
                    thread.Start();
                }
                Thread.Sleep(1000);
                wb.LinkedinLogin(navigator, sLinkedinUsername, sLinkedinPassword);
                // The keyword is applied only through the search URL, appended as typed.
                navigator.Navigate().GoToUrl("https://www.linkedin.com/sales/search/people?keywords=" + textBox_Keyword.Text);
                fc.FormWait(10, 10);
            }
            catch (Exception) { }

            try
            {
                // Four lookups for the "see all filters" control, each tried only when the
                // previous one throws. If none matches, the panel stays closed and each filter
                // step below fails inside its own try without stopping the run.
                navigator.FindElement(By.XPath("//button[@class='view-all-trigger']")).Click();
            }
            catch (Exception)
            {
                try
                {
                    navigator.FindElement(By.XPath("//button[@data-control-name='view_all_lead_filters']")).Click();
                }
                catch (Exception)
                {
                    try
                    {
                        navigator.FindElement(By.XPath("//span[text()='See all filters']")).Click();
                    }
                    catch (Exception)
                    {
                        try
                        {
                            navigator.FindElement(By.XPath("//button[text()='See all filters']")).Click();
                        }
                        catch (Exception) { }
                    }
                }
            }

            Thread.Sleep(1000);
            // An empty limit becomes "100". getConnection parses this box with int.Parse outside
            // any try, so it must hold an integer.
            if (textBox_Limit.Text == "") { textBox_Limit.Text = "100"; }
            // Each step expands its own section, fills it and, for most sections, collapses it
            // again before the next step looks up its Expand control.
            inputtitle();
            inputcompany();
            inputlocation();
            inputyears();
            inputfunction();
            inputseniority();
            inputheadcount();
            inputindustry();
            inputrelationship();
            inputGroups();
            HaveShared(navigator);

            getConnection(navigator);

            Search_Stop();
        }


        void salesbuttonClick(IWebDriver driver, string element)
        {
            try
            {
                foreach (IWebElement webElement in navigator.FindElements(By.XPath(element + "//*")))
                {
                    try
                    {
                        webElement.Click();
                        Thread.Sleep(1000);
                        break;
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { }
        }
        void inputkeyword()
        {
            if (textBox_Keyword.Text != "")
            {
                try
                {
                    navigator.FindElement(By.XPath("//div[@data-test-filter-code='K']//input")).SendKeys(textBox_Keyword.Text);
                    Thread.Sleep(5000);
                }
                catch (Exception) { }

            }
        }
        /// <summary>
        /// Applies one title per line of the multiline box: each line is typed into the typeahead
        /// and the first suggestion in the titles list is clicked. The same span is clicked before
        /// and after the loop to open and then close the section.
        /// </summary>
        void inputtitle()
        {
            if (textBox_Title.Text != "")
            {
                try
                {
                    try
                    {
                        navigator.FindElement(By.XPath("//span[contains(text(), 'title filter')]//..//..")).Click();
                    }
                    catch (Exception) { }

                    Thread.Sleep(2000);
                    // Splitting on Environment.NewLine matches the "\r\n" the multiline TextBox
                    // produces, so "Sales Manager\r\nCTO" gives two passes. A trailing blank line
                    // gives an extra pass with an empty string.
                    foreach (string txt in textBox_Title.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                    {
                        IWebElement element = navigator.FindElement(By.XPath("//input[@class='artdeco-typeahead__input search-filter__focus-target--input']"));
                        // Clearing before each title makes the suggestions reflect only the
                        // current line, not the text left from the previous one.
                        element.Clear();
                        Thread.Sleep(1000);
                        element.SendKeys(txt);
                        Thread.Sleep(3000);
                        try
                        {
                            navigator.FindElement(By.XPath("//ul[contains(@aria-label, 'titles')]//li//button")).Click();
                            Thread.Sleep(3000);
                        }
                        catch (Exception) { }
                    }
                    try
                    {
                        navigator.FindElement(By.XPath("//span[contains(text(), 'title filter')]//..//..")).Click();
                    }
                    catch (Exception) { }
                }
                catch (Exception ex) { }

            }
        }

        /// <summary>
        /// Adds each line as a current company by typing it and sending a newline to confirm; the
        /// first failing lookup ends the loop for the remaining lines.
        /// </summary>
        void inputcompany()
        {
            if (textBox_Company.Text != "")
            {
                try
                {
                    navigator.FindElement(By.XPath("//span[text()='Expand Current Company filter']//..//..")).Click();
                    Thread.Sleep(2000);
                    foreach (string txt in textBox_Company.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None))
                    {
                        navigator.FindElement(By.XPath("//input[@placeholder='Add current companies']")).SendKeys(txt);
                        Thread.Sleep(2000);
                        navigator.FindElement(By.XPath("//input[@placeholder='Add current companies']")).SendKeys(Environment.NewLine);
                        Thread.Sleep(2000);
                    }
                }
                catch (Exception) { }

            }
        }
        /// <summary>
        /// Only the first Region suggestion is clicked, so the whole box is treated as a single
        /// location.
        /// </summary>
        void inputlocation()
        {
            if (textBox_Location.Text != "")
            {
                try
                {
                    navigator.FindElement(By.XPath("//span[text()='Expand Geography filter']//..//..")).Click();
                    Thread.Sleep(2000);
                    navigator.FindElement(By.XPath("//input[@placeholder='Add locations']")).SendKeys(textBox_Location.Text);
                    Thread.Sleep(2000);
                    navigator.FindElement(By.XPath("//li[contains(@aria-label, 'in Region filter')]")).Click();
                    Thread.Sleep(2000);
                    navigator.FindElement(By.XPath("//span[text()='Collapse Geography filter']//..//..")).Click();
                    Thread.Sleep(2000);
                }
                catch (Exception) { }
            }
        }


        /// <summary>
        /// One try wraps the whole section, so a missing Expand control skips every checked year
        /// option and the collapse.
        /// </summary>
        void inputyears()
        {
            try
            {
                navigator.FindElement(By.XPath("//span[text()='Expand Years in current company filter']//..//..")).Click();
                Thread.Sleep(2000);

                // Convert.ToBoolean returns false for a cell value that was never set, so
                // untouched rows count as unchecked.
                for (int i = 0; i < dataGridView_Years.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dataGridView_Years.Rows[i].Cells[0].Value))
                    {
                        string txt = dataGridView_Years.Rows[i].Cells[1].Value.ToString();
                        // Clicks the first option whose text contains the label and stops, so each
                        // checked label selects at most one option.
                        foreach (IWebElement element in navigator.FindElements(By.XPath("//li[contains(@aria-label, 'in current company filter')]")))
                        {
                            if (element.Text.Contains(txt))
                            {
                                element.Click();
                                Thread.Sleep(500);
                                break;
                            }

                        }
                    }

                }
                navigator.FindElement(By.XPath("//span[text()='Collapse Years in current company filter']//..//..")).Click();
                Thread.Sleep(2000);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Types each checked function and clicks the first suggestion; unlike inputindustry, the
        /// box is not cleared before typing.
        /// </summary>
        void inputfunction()
        {
            try
            {
                navigator.FindElement(By.XPath("//span[text()='Expand Function filter']//..//..")).Click();
                Thread.Sleep(2000);

                for (int i = 0; i < dataGridView_Function.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dataGridView_Function.Rows[i].Cells[0].Value))
                    {
                        // The per-row try lets one function that gets no suggestion fail without
                        // skipping the later ones.
                        try
                        {
                            string txt = dataGridView_Function.Rows[i].Cells[1].Value.ToString();

                            navigator.FindElement(By.XPath("//input[@placeholder='Add functions']")).SendKeys(txt);
                            Thread.Sleep(2000);
                            navigator.FindElement(By.XPath("//li[contains(@aria-label, 'in Function filter')]")).Click();
                            Thread.Sleep(500);
                        }
                        catch (Exception) { }
                    }

                }
                navigator.FindElement(By.XPath("//span[text()='Collapse Function filter']//..//..")).Click();
                Thread.Sleep(2000);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Same shape as inputyears, with a per-row try so one unmatched label does not end the
        /// section.
        /// </summary>
        void inputseniority()
        {
            try
            {
                navigator.FindElement(By.XPath("//span[text()='Expand Seniority level filter']//..//..")).Click();
                Thread.Sleep(2000);

                for (int i = 0; i < dataGridView_Seniority.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dataGridView_Seniority.Rows[i].Cells[0].Value))
                    {
                        try
                        {
                            foreach(IWebElement webElement in navigator.FindElements(By.XPath("//li[contains(@aria-label, 'in Seniority level filter')]")))
                            {
                                if (webElement.Text.Contains(dataGridView_Seniority.Rows[i].Cells[1].Value.ToString()))
                                {
                                    webElement.Click();
                                    Thread.Sleep(500);
                                    break;
                                }
                            }
                        }
                        catch (Exception) { }
                    }

                }
                navigator.FindElement(By.XPath("//span[text()='Collapse Seniority level filter']//..//..")).Click();
                Thread.Sleep(2000);
            }
            catch (Exception) { }
            Thread.Sleep(1000);
        }

        /// <summary>
        /// Clears the box before each industry so the typed text is only the current label, then
        /// clicks the first suggestion.
        /// </summary>
        void inputindustry()
        {
            try
            {
                navigator.FindElement(By.XPath("//span[text()='Expand Industry filter']//..//..")).Click();
                Thread.Sleep(2000);

                for (int i = 0; i < dataGridView_Industry.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dataGridView_Industry.Rows[i].Cells[0].Value))
                    {
                        try
                        {
                            var txt = dataGridView_Industry.Rows[i].Cells[1].Value.ToString();
                            navigator.FindElement(By.XPath("//input[@placeholder='Add industries']")).Clear();
                            Thread.Sleep(500);
                            navigator.FindElement(By.XPath("//input[@placeholder='Add industries']")).SendKeys(txt);
                            Thread.Sleep(2000);
                            navigator.FindElement(By.XPath("//li[contains(@aria-label, 'in Industry filter')]")).Click();
                            Thread.Sleep(500);
                        }
                        catch (Exception) { }
                    }

                }
                navigator.FindElement(By.XPath("//span[text()='Collapse Industry filter']//..//..")).Click();
                Thread.Sleep(2000);
            }
            catch (Exception) { }
            Thread.Sleep(1000);
        }

        /// <summary>
        /// Scans every type="button" element on the page, not only those in the headcount section,
        /// and clicks the first whose text contains the label.
        /// </summary>
        void inputheadcount()
        {
            try
            {
                navigator.FindElement(By.XPath("//span[text()='Expand Company headcount filter']//..//..")).Click();
                Thread.Sleep(2000);

                for (int i = 0; i < dataGridView_Company.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dataGridView_Company.Rows[i].Cells[0].Value))
                    {
                        try
                        {
                            var txt = dataGridView_Company.Rows[i].Cells[1].Value.ToString();
                            foreach (IWebElement element in navigator.FindElements(By.XPath("//button[@type='button']")))
                            {
                                try
                                {
                                    if (element.Text.Contains(txt))
                                    {
                                        element.Click();
                                        Thread.Sleep(500);
                                        break;
                                    }
                                }
                                catch (Exception) { }
                            }
                        }
                        catch (Exception) { }
                    }

                }

                navigator.FindElement(By.XPath("//span[text()='Collapse Company headcount filter']//..//..")).Click();
                Thread.Sleep(2000);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Each checked relationship box clicks the matching option. Only CheckState.Checked
        /// counts, so an Indeterminate box counts as unchecked. The designer starts 1st, 2nd, 3rd and
        /// Group members checked.
        /// </summary>
        void inputrelationship()
        {
            try
            {
                try
                {
                    navigator.FindElement(By.XPath("//span[text()='Expand Connection filter']//..//..")).Click();
                    Thread.Sleep(2000);
                }
                catch (Exception) { }
                if (checkBox_2nd.CheckState == CheckState.Checked)
                {
                    try
                    {
                        navigator.FindElement(By.XPath("//div[text()='2nd degree connections']")).Click();
                        Thread.Sleep(500);
                    }
                    catch (Exception) { }
                }

                if (checkBox_3rd.CheckState == CheckState.Checked)
                {
                    try
                    {
                        navigator.FindElement(By.XPath("//div[text()='3rd+ degree connections']")).Click();
                        Thread.Sleep(500);
                    }
                    catch (Exception) { }
                }

                if (checkBox_1st.CheckState == CheckState.Checked)
                {
                    try
                    {
                        navigator.FindElement(By.XPath("//div[text()='1st degree connections']")).Click();
                        Thread.Sleep(500);
                    }
                    catch (Exception) { }
                }

                if (checkBox_Group.CheckState == CheckState.Checked)
                {
                    try
                    {
                        navigator.FindElement(By.XPath("//div[text()='Group members']")).Click();
                        Thread.Sleep(500);
                    }
                    catch (Exception) { }
                }

            }
            catch (Exception) { }
            Thread.Sleep(1000);
        }
        /// <summary>
        /// Types the group name one character at a time with a pause after each, waits, and clicks
        /// the first suggestion. If Name is null, ToCharArray throws and the catch skips the groups
        /// filter entirely.
        /// </summary>
        void inputGroups()
        {
            try
            {
                navigator.FindElement(By.XPath("//span[text()='Expand Groups filter']//..//..")).Click();
                Thread.Sleep(2000);
                IWebElement webElement = navigator.FindElement(By.XPath("//input[@placeholder='Add groups']"));
                foreach (var x in mapGroup.Name.ToCharArray())
                {
                    webElement.SendKeys(x.ToString());
                    Thread.Sleep(500);
                }
                Thread.Sleep(2000);
                navigator.FindElement(By.XPath("//ul[@aria-label='Add groups']//li//button")).Click();
                Thread.Sleep(100);
                navigator.FindElement(By.XPath("//span[text()='Collapse Groups filter']//..//..")).Click();
                Thread.Sleep(2000);
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Applies the shared-experiences option only when the Open box is checked; otherwise the
        /// section is left untouched.
        /// </summary>
        void HaveShared(IWebDriver driver)
        {
            try
            {
                if (cb_open.Checked)
                {
                    driver.FindElement(By.XPath("//span[text()='Expand Activities and shared experiences filter']//..//..")).Click();
                    Thread.Sleep(2000);
                    driver.FindElement(By.XPath("//button[text()='Have shared experiences with you']")).Click();
                    Thread.Sleep(2000);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Collects leads from the result pages until the limit is reached, no Next control is
        /// found, or 100 pages have been read. added counts only leads handed to PeopleGirdThread,
        /// not every result read.
        /// </summary>
        void getConnection(IWebDriver driver)
        {
            int added = 0;
            // Parsed outside any try; the Start button refuses text that is not a number, and
            // Search_Start fills an empty box with "100" before this runs.
            int limit = int.Parse(textBox_Limit.Text);
            try
            {
                fc.FormWait(5, 5);
                driver.FindElement(By.XPath("//button[@aria-label='Collapse filter panel']")).Click();
                fc.FormWait(10, 10);
            }
            catch (Exception) { }

            // A start page is applied by rewriting the current URL. For page 3, "people?query"
            // becomes "people?page=3&query". If the URL has no "people?query" the Replace leaves
            // it unchanged and the search starts at the current page.
            if (tb_page.Text != "")
            {
                try
                {
                    string url = driver.Url;
                    url = url.Replace("people?query", "people?page=" + tb_page.Text + "&query");
                    driver.Navigate().GoToUrl(url);
                    fc.FormWait(10, 10);
                }
                catch (Exception) { }
            }

            // One pass per result page; the container is scrolled before its blocks are read.
            for (int o = 0; o < 100; o++)
            {
                try
                {
                    Thread.Sleep(1000);
                    IWebElement resultsContainer = driver.FindElement(By.Id("search-results-container"));
                    wb.Scrolldown(driver, resultsContainer, 5000);

                    // Reads up to 25 result blocks per page by position.
                    for (int j = 1; j <= 25; j++)
                    {
                        try
                        {
                            // The parenthesised XPath selects the j-th matching div in document
                            // order across the whole page, not the j-th child of one parent.
                            string blockXPath = "(//div[@class='flex flex-column'])[" + j + "]";
                            IWebElement nameLink = null;

                            try
                            {
                                // nameLink stays null when a block has no lead-name link. The next line
                                // then throws, and the per-block catch below prints the message
                                // and moves on to the next block.
                                nameLink = driver.FindElement(By.XPath(blockXPath + "//a[@data-control-name='view_lead_panel_via_search_lead_name']"));
                            }
                            catch (Exception) { }
                            CCsv.SalesNavigator item = NewSalesNavigator();
                            item.Name = nameLink.Text;
                            item.URL = nameLink.GetAttribute("href");
                            try
                            {
                                item.Location = driver.FindElement(By.XPath(blockXPath + "//div[@class='artdeco-entity-lockup__caption ember-view']")).Text;
                            }
                            catch (Exception ex) { }

                            // "3rd" is the default when the degree badge is missing or its text
                            // has no second space-separated word; otherwise that second word
                            // replaces it.
                            item.Conn = "3rd";
                            try
                            {
                                item.Conn = driver.FindElement(By.XPath(blockXPath + "//span[@class='artdeco-entity-lockup__degree']")).Text.Split(' ')[1];
                            }
                            catch (Exception ex) { }
                            // blockText holds the whole block text. It feeds the title split below and
                            // the email search.
                            string blockText = driver.FindElement(By.XPath(blockXPath)).Text;
                            try
                            {
                                // The premium icon's presence is recorded in GroupName, which the
                                // grid shows under the "Premium" header; FindElement throws when
                                // the icon is absent, leaving GroupName empty.
                                driver.FindElement(By.XPath(blockXPath + "//li-icon[@type='linkedin-premium-gold-icon']")); item.GroupName = "Premium";
                            }
                            catch (Exception) { }
                            // The title is every line after the first three of the block text. For
                            // example, a block with lines Name, degree, location, role, company
                            // gives Title "role\r\ncompany".
                            var result = blockText.Split(new string[] { Environment.NewLine }, StringSplitOptions.None).Skip(3).ToArray();
                            item.Title = string.Join(Environment.NewLine, result);


                            try
                            {
                                item.Email = fc.SearchEmail(blockText);
                            }
                            catch (Exception ex) { }


                            // Keeps the text before the first comma and turns the sales path
                            // into a profile path: "sales/lead/ABC,NAME_SEARCH,x" becomes
                            // "in/ABC", the form the grid and the archive hold.
                            item.URL = item.URL.Split(',')[0].Replace("sales/people", "in");
                            item.URL = item.URL.Split(',')[0].Replace("sales/lead", "in");
                            // checkName gates everything below: leads already in the grid, the
                            // archive or the do-not-contact file are neither looked up, added,
                            // counted nor messaged.
                            if (checkName(item.URL, item.Name, item.Title))
                            {
                                // Opens the company link in a new tab, reads the company website
                                // link there, and searches it in the second browser. The tab is
                                // closed whether or not an email was found.
                                if (cb_email2.Checked)
                                {
                                    try
                                    {
                                        fc.FormText("Finding Email...");
                                        string companyLink = driver.FindElement(By.XPath(blockXPath + "//a[@data-anonymize='company-name']")).GetAttribute("href");
                                        wb.NewTabAndGoTo(driver, companyLink);
                                        try
                                        {
                                            Thread.Sleep(3000);
                                            companyLink = driver.FindElement(By.XPath("//a[@data-control-name='visit_company_website']")).GetAttribute("href");

                                            item.Email = GetEmailWithSnov(hideBrowser, companyLink, item.Name);
                                        }
                                        catch (Exception) { }
                                        wb.CloseLastTab(driver);
                                        fc.FormText("");
                                    }
                                    catch (Exception) { }

                                }
                                // Profile data is merged into the lead: an existing email gets the
                                // new one appended on its own line, and Phone is replaced.
                                if (cb_visit.Checked)
                                {
                                    CCsv.CLinkedinProfile resData = wb.GetConnections(driver, item.URL, false, false);
                                    // Email joining: empty Email takes the new value as is,
                                    // otherwise "a@x" plus "b@y" becomes "a@x\r\nb@y". The same
                                    // rule is used for the result of UploadAeroleadsNewTab below.
                                    item.Email = item.Email == "" ? resData.Email : item.Email + Environment.NewLine + resData.Email;
                                    item.Phone = resData.Phone;
                                }
                                // Runs after the other lookups, so its email is appended after
                                // theirs. Email and Phone are only set inside the try, so a null
                                // result leaves both as they were.
                                if (cb_email1.Checked)
                                {
                                    fc.FormText("Finding Email...");
                                    CSearchResult aero = new CAeroleads().UploadAeroleadsNewTab(driver, hideBrowser, item.URL);
                                    try
                                    {
                                        item.Email = item.Email == "" ? aero.Email : item.Email + Environment.NewLine + aero.Email;
                                        item.Phone = aero.Phone;
                                    }
                                    catch (Exception) { }

                                    fc.FormText("");
                                    fc.FormWait(15, 15);
                                }

                                try
                                {
                                    item.URL = item.URL.Split(',')[0];
                                    item.URL = item.URL.Replace("sales/people", "in");
                                    item.URL = item.URL.Replace("sales/lead", "in");
                                }
                                catch (Exception) { }

                                // && binds tighter than ||, so this reads (an email option is on
                                // AND at least one email was found) OR (no email option is on).
                                // With an email option on, leads without a found email are neither
                                // added nor counted, though the message step below still runs for
                                // them.
                                if ((cb_email1.Checked || cb_email2.Checked) && fc.SearchEmails(item.Email).Count > 0 || (!cb_email2.Checked && !cb_email1.Checked))
                                {
                                    // The grid row and the CSV append happen on their own thread,
                                    // while added is incremented at once, so the limit check below
                                    // counts leads that may not yet appear in the grid.
                                    Thread thread = new Thread(() =>
                                    {
                                        PeopleGirdThread(item);
                                    });
                                    thread.Start();
                                    added++;
                                }
                                // cb_message is hidden in the designer, but its Checked state is
                                // still read here. The profile opens in a new tab and two tabs are
                                // closed afterwards.
                                if (cb_message.Checked)
                                {
                                    try
                                    {
                                        wb.NewTabAndGoTo(driver, item.URL);
                                        wb.SendServiceMessage(driver, item.Name, tb_message.Text, cb_inmail.Checked);
                                        wb.CloseLastTab(driver);
                                        wb.CloseLastTab(driver);
                                        fc.FormWait(10, 10);
                                    }
                                    catch (Exception) { }
                                }
                            }
                            else
                            {
                                Console.WriteLine("Skip");
                            }

                        }
                        catch (Exception ex) { Console.WriteLine(ex.Message); }

                        // The counters refresh after every block, including skipped and failed
                        // ones.
                        setSentNumber();
                        setContactNumber();
                        // Checked after every block. Reaching the limit calls Search_Stop from
                        // this worker thread, which aborts it, so with limit 100 the run ends
                        // right after the 100th accepted lead.
                        if (added >= limit)
                        {
                            Search_Stop();
                        }
                    }

                    // After the 25 blocks, the last tab is closed, the page is scrolled and Next
                    // is clicked. A missing Next control is treated as the last page and ends the
                    // run through Search_Stop.
                    try
                    {
                        this.wb.CloseLastTab(driver);
                        wb.PageDown(driver); Thread.Sleep(1000);
                        driver.FindElement(By.XPath("//span[text()='Next']")).Click();
                        fc.FormWait(60, 90);
                    }
                    catch (Exception ex) { Search_Stop(); }
                }
                catch (Exception) { }
            }
        }

        string GetEmailWithSnov(IWebDriver driver, string company, string name)
        {
            string email = "";
            try
            {
                driver.Navigate().GoToUrl("https://app.snov.io/domain-search");
                Thread.Sleep(1000);
                driver.FindElement(By.Id("bulkDomainSearch")).SendKeys(company.Split(new string[] { "www." }, StringSplitOptions.None).Last() + Environment.NewLine); fc.FormWait(10, 10);
                // Checks up to five result pages. On each page it looks for a link whose text
                // contains the lead name, and only when none is found does it move to the next
                // page.
                for (int j = 0; j < 5; j++)
                {
                    try
                    {
                        // The name goes into an XPath string in single quotes. A name containing
                        // an apostrophe makes the expression invalid, which throws and is handled
                        // like "not on this page".
                        string link = driver.FindElement(By.XPath("//tbody//td//a[contains(text(), '" + name + "')]")).GetAttribute("href");
                        driver.Navigate().GoToUrl(link); Thread.Sleep(1000);
                        try
                        {
                            driver.FindElement(By.XPath("//button[@class='btn-snovio']")).Click(); Thread.Sleep(2000);
                            driver.FindElement(By.XPath("//div[contains(text(), 'SSM List')]")).Click(); Thread.Sleep(10000);
                        }
                        catch (Exception) { }
                        try
                        {
                            email = driver.FindElement(By.XPath("//div[@class='email__value']")).Text;
                        }
                        catch (Exception) { }
                        // Returns after the first matching link even when no email value was read,
                        // so later pages are not tried for that lead.
                        return email;
                    }
                    catch (Exception) { }
                    try
                    {

                        IWebElement nextPage = driver.FindElement(By.XPath("//div[@class='pagination__cell pagination__cell--big']"));
                        this.wb.ElementHover(driver, nextPage);
                        Thread.Sleep(1000);
                        nextPage.Click();
                        fc.FormWait(10, 10);
                    }
                    catch (Exception) { return email; }
                }
            }
            catch (Exception ex) { }
            return email;
        }

        /// <summary>
        /// Shares navigatorThread_Thread and navigator with the search, so a scan and a search
        /// should not run at the same time.
        /// </summary>
        private void btn_scan_Click(object sender, EventArgs e)
        {
            fc.EventClick(btn_Event);
            this.btn_scan_start.Visible = false;
            this.btn_scan_stop.Visible = true;
            this.navigatorThread = new ThreadStart(Scan_Start);
            this.navigatorThread_Thread = new Thread(this.navigatorThread);
            this.navigatorThread_Thread.Start();
        }
        /// <summary>
        /// For each checked row with an empty Email, opens the lead URL and takes an email from the
        /// page body text. The result is written only to the CSV through updateCSV, keeping the
        /// row's status; the grid cell is not updated.
        /// </summary>
        void Scan_Start()
        {
            try
            {
                navigator = wb.GoogleChrome();
                wb.LinkedinLogin(navigator, sLinkedinUsername, sLinkedinPassword);

                for (int i = 0; i < dataGridView_Contact.RowCount; i++)
                {
                    if (Convert.ToBoolean(dataGridView_Contact.Rows[i].Cells[0].Value))
                    {
                        try
                        {
                            var sales = GetSalesNavigator(i);
                            if (sales.Email == "")
                            {
                                navigator.Navigate().GoToUrl(sales.URL);
                                Thread.Sleep(1000);
                                string email = fc.SearchEmail(navigator.FindElement(By.XPath("//body")).Text);
                                updateCSV(sales.Name, sales.Invite, email);
                            }
                        }
                        catch (Exception) { }
                    }
                }
            }
            catch (Exception) { }
            Scan_Stop();
        }



        private void btn_scan_stop_Click(object sender, EventArgs e)
        {
            Scan_Stop();
        }

        /// <summary>
        /// Same stop pattern as Search_Stop: quit the driver first, because Abort on the calling
        /// worker ends it immediately.
        /// </summary>
        void Scan_Stop()
        {
            this.btn_scan_start.Visible = true;
            this.btn_scan_stop.Visible = false;

            try { this.navigator.Quit(); } catch (Exception) { }
            try { this.navigatorThread_Thread.Abort(); } catch (Exception) { }

            fc.FormText("");
        }

        /// <summary>
        /// Returns false when the lead is already known. The checks are: a grid row with the same
        /// URL (cell 8) or name (cell 2), an archived row with the same name, an
        /// archived row with the same URL, or the name appearing anywhere in the do-not-contact
        /// file. Each check has its own try, so an unreadable file counts as "not found".
        /// </summary>
        bool checkName(string url, string name, string title)
        {
            try
            {
                for (int i = 0; i < dataGridView_Contact.Rows.Count; i++)
                {
                    // A null cell makes ToString throw; the catch then skips the remaining grid
                    // rows and goes on to the archive checks.
                    if (dataGridView_Contact.Rows[i].Cells[8].Value.ToString() == url || dataGridView_Contact.Rows[i].Cells[2].Value.ToString() == name)
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex) { }

            try
            {
                if (new CCsv().ReadCsv<SalesNavigator>(archivePath).Where(x => x.Name == name).ToList().Count > 0)
                {
                    return false;
                }
            }
            catch (Exception ex) { }
            try
            {
                if (new CCsv().ReadCsv<SalesNavigator>(archivePath).Where(x => x.URL == url).ToList().Count > 0)
                {
                    return false;
                }
            }
            catch (Exception ex) { }
            try
            {
                // The lower-cased substring match means a file containing "Ann Leeds" also rejects
                // a lead named "Ann Lee".
                if (File.ReadAllText(_ContactPath).ToLower().Contains(name.ToLower()))
                {
                    return false;
                }
            }
            catch (Exception ex) { }
            return true;
        }
        /// <summary>
        /// Grid-only duplicate check used by LoadPeople. It has no try, so a null cell throws into
        /// LoadPeople's catch and stops the load.
        /// </summary>
        bool checkName(string url, string name)
        {
            for (int i = 0; i < dataGridView_Contact.Rows.Count; i++)
            {
                if (dataGridView_Contact.Rows[i].Cells[8].Value.ToString() == url || dataGridView_Contact.Rows[i].Cells[2].Value.ToString() == name)
                {
                    return false;
                }
            }
            return true;
        }

        string findEmail(IWebDriver driver)
        {
            string email = "";
            try
            {
                Thread.Sleep(2000);
                driver.FindElement(By.XPath("//button[@class='contact-info-button']")).Click();
                Thread.Sleep(2000);
                email = fc.SearchEmail(driver.FindElement(By.XPath("//div[@class='more-info-tray']")).Text);
            }
            catch (Exception ex) { }
            try
            {
                email = fc.SearchEmail(driver.FindElement(By.XPath("//div[@class='flex-grow-1 mr2']")).Text);
            }
            catch (Exception ex) { }
            return email;
        }

        /// <summary>
        /// The grid row is added before the CSV append. AddPeople catches its own exceptions, so
        /// the append still happens if the grid update fails.
        /// </summary>
        void PeopleGirdThread(SalesNavigator salesNavigator)
        {
            try
            {
                AddPeople(salesNavigator);
                new CCsv().AppendCsv<CCsv.SalesNavigator>(salesNavigator, navigatorPath);
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Adds one lead as a grid row on the UI thread through Invoke, then refreshes the row
        /// count.
        /// </summary>
        void AddPeople(SalesNavigator salesNavigator)
        {
            try
            {
                // This is a process-wide static switch; after the first call, WinForms no longer
                // checks cross-thread access for any control, which the worker threads in this
                // class rely on when they touch controls directly.
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
                this.Invoke(new MethodInvoker(() =>
                {

                    dataGridView_Contact.ScrollBars = System.Windows.Forms.ScrollBars.Both;
                    // Cell layout used throughout the class: 0 checkbox, 1 row number, 2 Name, 3
                    // Title, 4 Email, 5 Phone, 6 Location, 7 Conn, 8 URL, 9 Invite/status, 10
                    // GroupName, 11 GroupLink. The number is computed before the add, so with four
                    // rows the new row shows "5".
                    dataGridView_Contact.Rows.Add(false, (dataGridView_Contact.Rows.Count + 1).ToString(), salesNavigator.Name, salesNavigator.Title, salesNavigator.Email, salesNavigator.Phone, salesNavigator.Location, salesNavigator.Conn, salesNavigator.URL, salesNavigator.Invite, salesNavigator.GroupName, salesNavigator.GroupLink);
                    // Scrolls so the newest row stays in view while leads arrive.
                    dataGridView_Contact.FirstDisplayedScrollingRowIndex = dataGridView_Contact.RowCount - 1;
                }));
                setContactNumber();
            }
            catch (Exception e) { }
        }

        void setContactNumber()
        {
            try
            {
                this.textBox_Contact.Text = dataGridView_Contact.Rows.Count.ToString();
            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// Runs on a background thread. It clears the grid, then reloads rows from navigatorPath
        /// whose Title contains the search box text, ignoring case; an empty search text matches
        /// every row. Only rows of the current account that are not already shown are added.
        /// </summary>
        void LoadPeople()
        {
            fc.GridClear(dataGridView_Contact);
            try
            {
                foreach (var item in new CCsv().ReadCsv<SalesNavigator>(navigatorPath).Where(x => x.Title.ToLower().Contains(tb_search.Text.ToLower())))
                {
                    if (item.Username == sLinkedinUsername && checkName(item.URL, item.Name))
                    {
                        AddPeople(item);
                    }
                    // Counters refresh for every CSV row read, including rows that were not added.
                    setSentNumber();
                    setContactNumber();
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Exports only checked rows, with each URL reduced to its profile form as in
        /// getConnection. A row that fails to convert is left out without notice.
        /// </summary>
        private void toolStripMenuItem_social_Click(object sender, EventArgs e)
        {
            fc.EventClick(btn_Event);
            if (fc.CheckCount(dataGridView_Contact) == 0)
            {
                MessageBox.Show("Please select an profile row first!");
                return;
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            string txt = DateTime.Now.ToString("yyyy-MM-dd");
            saveFileDialog.FileName = txt + "- Sales Navigator.csv";
            saveFileDialog.Filter = "csv files (*.csv)|*.csv";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string path = Path.GetFullPath(saveFileDialog.FileName);
                    List<SalesNavigator> list = new List<SalesNavigator>();
                    for (int i = 0; i < dataGridView_Contact.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dataGridView_Contact.Rows[i].Cells[0].Value))
                        {
                            try
                            {
                                var connect = GetSalesNavigator(i);
                                connect.URL = connect.URL.Split(',')[0];
                                connect.URL = connect.URL.Replace("sales/people", "in");
                                connect.URL = connect.URL.Replace("sales/lead", "in");
                                list.Add(connect);
                            }
                            catch (Exception) { }
                        }
                    }
                    new CCsv().SaveCsv<CCsv.SalesNavigator>(list, path);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
        }

        /// <summary>
        /// Requires at least one checked row, then scans every row, checked or not, and keeps those
        /// whose Email contains "gmail.com", converting their URLs to profile form.
        /// </summary>
        private void toolStripMenuItem_linkedin_Click(object sender, EventArgs e)
        {
            fc.EventClick(btn_Event);
            if (fc.CheckCount(dataGridView_Contact) == 0)
            {
                MessageBox.Show("Please select an profile row first!");
                return;
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            string txt = DateTime.Now.ToString("yyyy-MM-dd");
            saveFileDialog.FileName = txt + "- Sales Navigator.csv";
            saveFileDialog.Filter = "csv files (*.csv)|*.csv";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    string path = Path.GetFullPath(saveFileDialog.FileName);
                    List<SalesNavigator> list = new List<SalesNavigator>();
                    for (int i = 0; i < dataGridView_Contact.Rows.Count; i++)
                    {
                        var connect = GetSalesNavigator(i);
                        if (connect.Email.Contains("gmail.com"))
                        {
                            try
                            {
                                connect.URL = connect.URL.Split(',')[0];
                                connect.URL = connect.URL.Replace("sales/people", "in");
                                connect.URL = connect.URL.Replace("sales/lead", "in");
                            }
                            catch (Exception) { }
                            list.Add(connect);
                        }
                    }
                    new CCsv().SaveCsv<CCsv.SalesNavigator>(list, path);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            contextMenuStrip1.Show(btn_Save, 23, 23);
        }
        /// <summary>
        /// Rebuilds a lead from grid cells by the layout AddPeople uses; any null cell throws a
        /// NullReferenceException to the caller.
        /// </summary>
        SalesNavigator GetSalesNavigator(int i)
        {
            return new SalesNavigator
            {
                Name = dataGridView_Contact.Rows[i].Cells[2].Value.ToString(),
                Title = dataGridView_Contact.Rows[i].Cells[3].Value.ToString(),
                Email = dataGridView_Contact.Rows[i].Cells[4].Value.ToString(),
                Phone = dataGridView_Contact.Rows[i].Cells[5].Value.ToString(),
                Location = dataGridView_Contact.Rows[i].Cells[6].Value.ToString(),
                Conn = dataGridView_Contact.Rows[i].Cells[7].Value.ToString(),
                URL = dataGridView_Contact.Rows[i].Cells[8].Value.ToString(),
                Invite = dataGridView_Contact.Rows[i].Cells[9].Value.ToString(),
                GroupName = dataGridView_Contact.Rows[i].Cells[10].Value.ToString(),
                GroupLink = dataGridView_Contact.Rows[i].Cells[11].Value.ToString(),
            };
        }

        /// <summary>
        /// Every field starts as "" so the later == "" tests and string joins in getConnection work
        /// without null checks.
        /// </summary>
        SalesNavigator NewSalesNavigator()
        {
            return new SalesNavigator
            {
                Name = "",
                Title = "",
                Email = "",
                Phone = "",
                Location = "",
                Conn = "",
                URL = "",
                Invite = "",
                GroupName = "",
                GroupLink = "",
                Username = sLinkedinUsername
            };
        }

        private void btn_Delete_Click(object sender, EventArgs e)
        {
            DeleteConnections();
        }
        /// <summary>
        /// Removes every CSV row of the current account whose Name equals a checked row's name, so
        /// two stored leads named alike are both removed. The grid rows are deleted even if the CSV
        /// step fails.
        /// </summary>
        void DeleteConnections()
        {
            fc.EventClick(btn_Event);
            try
            {
                List<CCsv.SalesNavigator> list = new CCsv().ReadCsv<CCsv.SalesNavigator>(navigatorPath);
                for (int i = 0; i < dataGridView_Contact.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dataGridView_Contact.Rows[i].Cells[0].Value))
                    {
                        var name = dataGridView_Contact.Rows[i].Cells[2].Value.ToString();
                        list.RemoveAll(x => x.Name == name && x.Username == sLinkedinUsername);
                    }
                }
                new CCsv().SaveCsv<CCsv.SalesNavigator>(list, navigatorPath);
            }
            catch (Exception) { }
            fc.DeleteRowsNumber(dataGridView_Contact);
            setSentNumber();
            setContactNumber();
        }

        /// <summary>
        /// Hides and checks every row whose first name is not in the female list, then offers to
        /// delete all checked rows. Rows the user had checked before are deleted too. Choosing No
        /// leaves the hidden rows hidden and checked.
        /// </summary>
        private void btn_female_Click(object sender, EventArgs e)
        {
            fc.EventClick(btn_Event);
            for (int i = 0; i < dataGridView_Contact.Rows.Count; i++)
            {
                if (!checkFemale(dataGridView_Contact.Rows[i].Cells[2].Value.ToString()))
                {
                    dataGridView_Contact.Rows[i].Visible = false;
                    dataGridView_Contact.Rows[i].Cells[0].Value = true;
                }
            }
            if (MessageBox.Show(new Form { TopMost = true }, "If you want to delete male, Please Click 'Yes' button", "Do you want to delete male?", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                DeleteConnections();
            }
        }
        /// <summary>
        /// Reads the list file on every call and compares the lower-cased first word of the name
        /// with each line exactly. "Maria Lopez" is tested as "maria", so the file's lines must be
        /// lower-case.
        /// </summary>
        bool checkFemale(string name)
        {
            string[] lines = File.ReadAllLines("data/female.txt");
            string firstName = name.ToLower().Split(' ')[0];
            foreach (string line in lines)
            {
                if (line == firstName)
                {
                    return true;
                }
            }
            return false;
        }

        private void checkBox_Contact_CheckedChanged(object sender, EventArgs e)
        {
            new CFormControl().CheckAll(dataGridView_Contact, this.checkBox_Contact);
        }

        /// <summary>
        /// Yes runs Invite_Start (one bulk email invite), No runs Message_Start (per-profile
        /// connection requests). The new TopMost form is the box's owner, so it shows above other
        /// windows.
        /// </summary>
        private void btn_Msg_Start_Click(object sender, EventArgs e)
        {
            fc.EventClick(btn_Event);
            this.btn_Msg_Start.Visible = false;
            this.btn_Msg_Stop.Visible = true;
            if (MessageBox.Show(new Form { TopMost = true }, "If you want to invite with email, Please Click 'Yes' button", "Do you want to invite with email?", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                msgThread = new ThreadStart(Invite_Start);
            }
            else
            {
                msgThread = new ThreadStart(Message_Start);
            }
            this.msgThread_Thread = new Thread(this.msgThread);
            this.msgThread_Thread.Start();
        }

        private void btn_Msg_Stop_Click(object sender, EventArgs e)
        {
            Message_Stop();
        }
        /// <summary>
        /// Same order as the other stops: quit the driver, then abort, since the worker may be the
        /// caller.
        /// </summary>
        void Message_Stop()
        {
            this.btn_Msg_Start.Visible = true;
            this.btn_Msg_Stop.Visible = false;
            try { this.message.Quit(); } catch (Exception) { }
            try { this.msgThread_Thread.Abort(); } catch (Exception) { }

            fc.FormText("");
        }

        /// <summary>
        /// Sends connection requests to checked rows whose status does not yet contain "Success",
        /// waiting after each request that is sent.
        /// </summary>
        void Message_Start()
        {
            try
            {
                message = wb.GoogleChrome();
                wb.LinkedinLogin(message, sLinkedinUsername, sLinkedinPassword);
                Thread.Sleep(1000);

                for (int i = 0; i < dataGridView_Contact.RowCount; i++)
                {
                    if (Convert.ToBoolean(dataGridView_Contact.Rows[i].Cells[0].Value))
                    {
                        try
                        {
                            dataGridView_Contact.Rows[i].Selected = true;
                            var name = dataGridView_Contact.Rows[i].Cells[2].Value.ToString();
                            var url = dataGridView_Contact.Rows[i].Cells[8].Value.ToString();
                            var rowStatus = dataGridView_Contact.Rows[i].Cells[9].Value.ToString();
                            // Rows already marked "Success" are skipped, so rerunning the loop
                            // does not resend to them.
                            if (!rowStatus.Contains("Success"))
                            {
                                this.message.Navigate().GoToUrl(url);
                                Thread.Sleep(5000);

                                string status = "";
                                try
                                {
                                    status = this.message.FindElement(By.XPath("//div[@class='info-container']//div//div//abbr")).Text;
                                }
                                catch (Exception)
                                {
                                    try
                                    {
                                        status = this.message.FindElement(By.XPath("//span[@class='label-16dp block']")).Text;
                                    }
                                    catch (Exception ex) { }
                                }

                                // A first-degree lead is marked "Success" without sending
                                // anything.
                                if (status == "1st")
                                {
                                    // Status tokens are appended, not replaced: "" becomes
                                    // "Success", and a later group message makes it
                                    // "SuccessMessage". setSentNumber and the resend checks rely
                                    // on Contains for this.
                                    rowStatus = rowStatus + "Success";
                                }

                                if (!rowStatus.Contains("Success"))
                                {
                                    // SalesConnect returns the status token in [0] and an email in
                                    // [1]; updateCSV stores [1] as the lead's Email, replacing
                                    // what the CSV held.
                                    string[] reponse = wb.SalesConnect(this.message, sLinkedinUsername, name, tb_message.Text, url);
                                    rowStatus = rowStatus + reponse[0];
                                    dataGridView_Contact.Rows[i].Cells[9].Value = rowStatus;
                                    updateCSV(name, rowStatus, reponse[1]);
                                    fc.FormWait(90, 90);
                                }
                                dataGridView_Contact.Rows[i].Cells[9].Value = rowStatus;
                            }
                        }
                        catch (Exception) { }
                    }
                }
            }
            catch (Exception) { }
            Message_Stop();
        }

        /// <summary>
        /// Collects the emails of the checked rows with a non-empty Email into one comma-separated
        /// string with a trailing comma, for example "a@x,b@y,", and submits it in a single send.
        /// </summary>
        void Invite_Start()
        {
            try
            {
                message = wb.GoogleChrome();
                wb.LinkedinLogin(message, sLinkedinUsername, sLinkedinPassword);
                Thread.Sleep(1000);
                message.Navigate().GoToUrl("https://www.linkedin.com/mynetwork/import-contacts/iwe/");
                Thread.Sleep(1000);
                string txt = "";
                for (int i = 0; i < dataGridView_Contact.Rows.Count; i++)
                {
                    var sales = GetSalesNavigator(i);
                    if (Convert.ToBoolean(dataGridView_Contact.Rows[i].Cells[0].Value) && sales.Email != "")
                    {
                        txt += sales.Email + ",";
                    }
                }
                message.FindElement(By.XPath("//textarea[@name='message']")).SendKeys(txt);
                Thread.Sleep(1000);
                message.FindElement(By.Id("send-iwe")).Click();
                fc.FormWait(20, 20);
            }
            catch (Exception) { }
            Message_Stop();
        }

        bool CheckInvite(IWebDriver driver)
        {
            bool read = true;
            string url = "";
            try
            {
                driver.FindElement(By.XPath("//button[@class='contact-info-button']")).Click();
                Thread.Sleep(1000);
                url = driver.FindElement(By.XPath("//div[@class='more-info-tray']//a[@target='_blank']")).GetAttribute("href");

            }
            catch (Exception) { }

            if (url != "")
            {
                wb.NewTabAndGoTo(driver, url);
                try
                {
                    IWebElement actionLabel = driver.FindElement(By.XPath("//span[@class='pv-s-profile-actions__label']"));
                    if (actionLabel.Text == "Connect" || actionLabel.Text == "Follow" || actionLabel.Text == "Send InMail")
                    {
                        read = false;
                    }
                    else
                    {
                        read = true;
                    }

                }
                catch (Exception) { }
                wb.CloseLastTab(driver);
            }

            return read;
        }

        /// <summary>
        /// Counts rows whose status cell contains "Message" and shows that number. A null status
        /// cell throws, the catch leaves the label unchanged.
        /// </summary>
        void setSentNumber()
        {
            try
            {
                int i = 0;
                int messagedCount = 0;
                for (int j = 0; j < dataGridView_Contact.Rows.Count; j++)
                {
                    if (dataGridView_Contact.Rows[j].Cells[9].Value.ToString().Contains("Success"))
                    {
                        i++;
                    }
                    if (dataGridView_Contact.Rows[j].Cells[9].Value.ToString().Contains("Message"))
                    {
                        messagedCount++;
                    }
                }
                lb_message_send.Text = messagedCount.ToString();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Updates the first CSV row matching name and the current account, then rewrites the whole
        /// file. If no row matches, item is null, the assignment throws and nothing is saved.
        /// </summary>
        void updateCSV(string name, string success, string email)
        {
            try
            {
                List<SalesNavigator> list = new CCsv().ReadCsv<SalesNavigator>(navigatorPath);
                SalesNavigator item = list.FirstOrDefault(x => x.Name == name && x.Username == sLinkedinUsername);
                item.Invite = success;
                item.Email = email;
                new CCsv().SaveCsv<CCsv.SalesNavigator>(list, navigatorPath);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Resizing or minimizing the main form mirrors its state onto both drivers, on a separate
        /// thread so the UI is not held while the drivers respond.
        /// </summary>
        private void UC_Navigator_SizeChanged(object sender, EventArgs e)
        {
            Thread thread = new Thread(() =>
            {
                BrowserThread();
            });
            thread.Start();
        }

        /// <summary>
        /// Uses the main form's FormState text; any value other than "Minimized" maximizes. A null
        /// driver throws and the catch ends the call.
        /// </summary>
        void BrowserThread()
        {
            try
            {
                if (FrmMain.Instance.FormState == "Minimized")
                {
                    wb.MinimizesBrowser(navigator);
                    wb.MinimizesBrowser(message);
                }
                else
                {
                    wb.MaximumBrowser(navigator);
                    wb.MaximumBrowser(message);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The dialog takes one-based row numbers; both are converted to zero-based indexes. For 5
        /// to 10, rows 4 through 9 are checked. int.Parse runs outside any try, so the dialog must
        /// return numbers.
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            Dialog.FrmSelect frm = new Dialog.FrmSelect();
            frm.ShowDialog();
            startpoint = int.Parse(frm.getStartPoint()) - 1;
            stoppoint = int.Parse(frm.getEndPoint()) - 1;
            // Rejects a start beyond the last row or an end before the start; an end beyond the
            // last row is allowed and the per-row catch stops marking there.
            if (dataGridView_Contact.Rows.Count - 1 < startpoint || stoppoint < startpoint)
            {
                MessageBox.Show("The number you’ve entered is incorrect."); return;
            }
            try
            {
                this.dataGridView_Contact.ClearSelection();
                this.dataGridView_Contact.FirstDisplayedScrollingRowIndex = startpoint;
                // Setting Checked raises CheckedChanged only when the value changes, so CheckAll
                // is also called directly to apply the unchecked state.
                this.checkBox_Contact.Checked = false;
                new CFormControl().CheckAll(dataGridView_Contact, this.checkBox_Contact);
                for (int i = startpoint; i <= stoppoint; i++)
                {
                    try
                    {
                        this.dataGridView_Contact.Rows[i].Cells[2].Selected = true;
                        this.dataGridView_Contact.Rows[i].Cells[0].Value = true;
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Replaces the grid with rows from the chosen CSV whose Name is non-empty; navigatorPath
        /// is not changed.
        /// </summary>
        private void btn_Open_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Open csv File";
            ofd.Filter = "csv files|*.csv";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                dataGridView_Contact.Rows.Clear();
                string filePath = System.IO.Path.GetFullPath(ofd.FileName);
                try
                {
                    foreach (var item in new CCsv().ReadCsv<SalesNavigator>(filePath).Where(x => x.Name != ""))
                    {
                        AddPeople(item);
                        setSentNumber();
                        setContactNumber();
                    }
                }
                catch (Exception ex) { }
            }
        }


        private void btn_group_stop_Click(object sender, EventArgs e)
        {
            GroupMessage_Stop();
        }

        /// <summary>
        /// Same start pattern as btn_Msg_Start_Click, sharing msgThread_Thread and the message
        /// driver with it.
        /// </summary>
        private void btn_group_start_Click(object sender, EventArgs e)
        {
            fc.EventClick(btn_Event);
            this.btn_group_start.Visible = false;
            this.btn_group_stop.Visible = true;

            msgThread = new ThreadStart(GroupMessage_Start);

            this.msgThread_Thread = new Thread(this.msgThread);
            this.msgThread_Thread.Start();
        }
        /// <summary>
        /// Messages checked rows one by one, waiting after each send, and records "Message" in the
        /// status cell and the CSV.
        /// </summary>
        void GroupMessage_Start()
        {
            try
            {
                message = wb.GoogleChrome();
                wb.LinkedinLogin(message, sLinkedinUsername, sLinkedinPassword);
                Thread.Sleep(1000);

                for (int i = 0; i < dataGridView_Contact.RowCount; i++)
                {
                    try
                    {
                        string name = dataGridView_Contact.Rows[i].Cells[2].Value.ToString();
                        string link = dataGridView_Contact.Rows[i].Cells[8].Value.ToString();
                        string success = dataGridView_Contact.Rows[i].Cells[9].Value.ToString();
                        string groupName = dataGridView_Contact.Rows[i].Cells[10].Value.ToString();
                        string groupLink = dataGridView_Contact.Rows[i].Cells[11].Value.ToString();
                        string email = dataGridView_Contact.Rows[i].Cells[4].Value.ToString();
                        if (Convert.ToBoolean(dataGridView_Contact.Rows[i].Cells[0].Value))
                        {
                            // Precedence gives (no "Message" yet AND Resend checked) OR (Resend
                            // unchecked). With Resend unchecked every checked row is sent again;
                            // with Resend checked only rows without "Message" are sent.
                            if (!success.Contains("Message") && cb_resend.Checked || !cb_resend.Checked)
                            {
                                try
                                {
                                    dataGridView_Contact.Rows[i].Selected = true;
                                    // "Open Profiles" visits the profile URL in profile form,
                                    // optionally sends an email through the selected SMTP account,
                                    // then sends a profile message. Any other type uses the row's
                                    // group link.
                                    if (cb_type.Text == "Open Profiles")
                                    {
                                        link = link.Split(',')[0].Replace("sales/people", "in");
                                        link = link.Split(',')[0].Replace("sales/lead", "in");
                                        message.Navigate().GoToUrl(link);
                                        Thread.Sleep(1000);
                                        if (cb_email.Checked)
                                        {
                                            if (email == "") { email = wb.FindEmail(message); }
                                            // SendEmail runs for rows with an e-mail in the grid
                                            // or found on the profile.
                                            if (email != "")
                                            {
                                                dataGridView_Contact.Rows[i].Cells[4].Value = email;
                                                new CAccount().SendEmail(smtp, email, c_message.Text, tb_message.Text, name, groupName, false);
                                            }
                                        }
                                        wb.SendServiceMessage(message, name, tb_message.Text, cb_inmail.Checked);
                                    }
                                    else
                                    {
                                        wb.GroupMessage(message, groupLink, name, tb_message.Text);
                                    }
                                    // The status token is appended so earlier tokens such as
                                    // "Success" stay in the cell.
                                    success = success + "Message";
                                    dataGridView_Contact.Rows[i].Cells[9].Value = success;
                                    try
                                    {
                                        try
                                        {
                                            // The label is incremented directly instead of
                                            // recounting; a non-numeric label leaves it unchanged.
                                            lb_message_send.Text = (int.Parse(lb_message_send.Text) + 1).ToString();
                                        }
                                        catch (Exception) { }
                                    }
                                    catch (Exception) { }
                                    updateCSV(name, success, email);
                                    fc.FormWait(180, 240);
                                }
                                catch (Exception) { }
                            }
                        }
                    }
                    catch (Exception) { }
                }
            }
            catch (Exception) { }
            GroupMessage_Stop();
        }

        void GroupMessage_Stop()
        {
            this.btn_group_start.Visible = true;
            this.btn_group_stop.Visible = false;

            try { this.message.Quit(); } catch (Exception) { }
            try { this.msgThread_Thread.Abort(); } catch (Exception) { }

            fc.FormText("");
        }

        /// <summary>
        /// Writes the checked rows to the chosen file and appends them to archivePath, which
        /// checkName reads, so later searches skip them. The rows stay in the grid and in
        /// navigatorPath.
        /// </summary>
        private void btn_archived_Click(object sender, EventArgs e)
        {
            fc.EventClick(btn_Event);
            if (fc.CheckCount(dataGridView_Contact) == 0)
            {
                MessageBox.Show("Please select an profile row first!");
                return;
            }
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            string txt = DateTime.Now.ToString("yyyy-MM-dd");
            saveFileDialog.FileName = txt + "- Sales Navigator Archived.csv";
            saveFileDialog.Filter = "csv files (*.csv)|*.csv";
            string path = "";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    path = Path.GetFullPath(saveFileDialog.FileName);
                    List<SalesNavigator> list = new List<SalesNavigator>();
                    for (int i = 0; i < dataGridView_Contact.Rows.Count; i++)
                    {
                        if (Convert.ToBoolean(dataGridView_Contact.Rows[i].Cells[0].Value))
                        {
                            list.Add(GetSalesNavigator(i));
                        }
                    }
                    new CCsv().SaveCsv<CCsv.SalesNavigator>(list, path);
                    new CCsv().AppendCsv<CCsv.SalesNavigator>(list, archivePath);
                }
                catch (Exception ex) { MessageBox.Show(ex.Message); }
            }
        }

        /// <summary>
        /// Enter reloads the grid with the search text applied, on a background thread like the
        /// account change.
        /// </summary>
        private void tb_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                Thread thread = new Thread(LoadPeople);
                thread.Start();
            }
        }

        /// <summary>
        /// Clicking a name cell opens the URL in cell 8 with the shell, which passes it to the
        /// default handler.
        /// </summary>
        private void dataGridView_Contact_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == 2)
                {
                    Process.Start(dataGridView_Contact.Rows[e.RowIndex].Cells[8].Value.ToString());
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Rereads the SMTP file on every change and keeps the first account whose Email matches;
        /// no match leaves the previous account in smtp.
        /// </summary>
        private void c_smtp_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (Classes.CCsv.CSmtp csv in new CCsv().ReadCsv<CSmtp>(_SmtpPath))
                {
                    if (csv.Email == this.c_smtp.Text)
                    {
                        this.smtp = csv;
                        break;
                    }
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Copies the chosen file over the do-not-contact path, replacing the previous list, and
        /// clears the grid whether or not the copy succeeds.
        /// </summary>
        private void btn_contact_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Open csv File";
            ofd.Filter = "csv files|*.*";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                dataGridView_Contact.Rows.Clear();
                string filePath = System.IO.Path.GetFullPath(ofd.FileName);
                try
                {
                    System.IO.File.Copy(filePath, _ContactPath, true);
                }
                catch (Exception ex) { }
            }
        }

        /// <summary>
        /// Stores "true" or "false" so Load can restore the box with bool.Parse.
        /// </summary>
        private void cb_email1_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_email1.Checked)
            {
                registry.SetRegistry("Sales_Email1", "true");
            }
            else
            {
                registry.SetRegistry("Sales_Email1", "false");
            }
        }
        private void cb_email2_CheckedChanged(object sender, EventArgs e)
        {
            if (cb_email2.Checked)
            {
                registry.SetRegistry("Sales_Email2", "true");
            }
            else
            {
                registry.SetRegistry("Sales_Email2", "false");
            }
        }

        /// <summary>
        /// Header checkbox for the years grid, same as the other CheckAll handlers.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            fc.CheckAll(dataGridView_Years, checkBox1);
        }
    }
}
