/*
 * Runs the tab that turns chosen events into saved contacts and then acts on those contacts.
 * Picking an account in c_linkedin reloads two grids from CSV: dgv_linkedin from the event file
 * and dgv_profile from the contacts file. Start opens a Chrome session, signs in to the network
 * and the email finder, and follows each ticked event to its organiser's company page. It then
 * runs the finder's domain search on that company's website and appends each new contact with an
 * email to both the contacts file and the grid. The Invite, Message and Email jobs later read the
 * ticked dgv_profile rows back through GetCompany(int); each job keeps its own thread, and the
 * browser jobs their own driver.
 */
using CsvHelper;
using Live_Prospector.Classes;
using Live_Prospector.Dialog;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using static Live_Prospector.Classes.CCsv;

namespace Live_Prospector.Control
{
  /// <summary>
  /// The paths below are relative, so they resolve against the process working directory.
  /// LINKEDCOMPANYPATH holds the scraped contacts, and each of its records becomes one dgv_profile
  /// row.
  /// </summary>
  public class UC_Creator : UserControl
  {
    public static string ACCOUNTPATH = "data/account.csv";
    public static string MESSAGEPATH = "data/message.csv";
    public static string LINKEDCOMPANYPATH = "data/linkedin creator.csv";
    public static string EVENTPATH = "data/linkedin event.csv";
    /// <summary>
    /// Set only in c_linkedin_SelectedIndexChanged. Search_Start, Invite_Start and Message_Start
    /// use these to sign in, and toolStripMenuItem_delete_event_Click uses the username to limit
    /// deletions to this account's events.
    /// </summary>
    public string sLinkedinUsername = "";
    public string sLinkedinPassword = "";
    public string _SmtpPath = "data/smtp.csv";
    /// <summary>
    /// Used only for the two settings Company_Limit and Company_Filter, which are read on load and
    /// written on every edit.
    /// </summary>
    CRegistry registry = new CRegistry();
    CAccount account = new CAccount();
    CWebBrowser wb = new CWebBrowser();
    CFormControl fc = new CFormControl();
    CCsv csv = new CCsv();
    /// <summary>
    /// Stays a default-constructed CSmtp until c_smtp_SelectedIndexChanged finds a matching
    /// account. Email_Start passes whatever value it holds at that moment.
    /// </summary>
    CSmtp smtp = new CSmtp();
    /// <summary>
    /// Set in the constructor, so Instance returns the most recently constructed UC_Creator.
    /// </summary>
    public static UC_Creator _instance;
    public static UC_Creator Instance
    {
      get { return _instance; }
    }
    public UC_Creator()
    {
      InitializeComponent();
      _instance = this;
    }

    /// <summary>
    /// The Search, Invite, Message and Email jobs each keep their own thread (and the browser
    /// jobs their own driver), so each stop method quits and aborts only its own job's.
    /// </summary>
    public ThreadStart searchThread;
    public Thread searchThread_Thread;
    public Thread inviteThread_Thread;
    public Thread emailThread_Thread;
    public Thread messageThread_Thread;
    public IWebDriver searchDriver;
    public IWebDriver inviteDriver;
    public IWebDriver messageDriver;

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

    public ComboBox InviteList
    {
      get
      {
        return c_invite;
      }

      set
      {
        c_invite = value;
      }
    }

    public ComboBox MessageList
    {
      get
      {
        return c_message;
      }
      set
      {
        c_message = value;
      }
    }

    public ComboBox SMTPAccount
    {
      get
      {
        return c_smtp;
      }
      set
      {
        c_smtp = value;
      }
    }
    #region Event

    private void UC_Linkedin_Load(object sender, EventArgs e)
    {
      // Fills the four combo boxes from the account, message and SMTP sources. Setting tb_limit
      // and tb_filter afterwards fires their TextChanged handlers, which write the same values
      // straight back to the registry.
      account.GetAccount(Account.Linkedin.Instance._Account, c_linkedin);
      account.LoadMessage(c_invite, MESSAGEPATH, "invite");
      account.LoadMessage(c_message, MESSAGEPATH, "message");
      account.GetSmtpAccount(UC_SMTP.Instance.SMTPAccount, c_smtp);
      tb_limit.Text = registry.GetRegistry("Company_Limit");
      tb_filter.Text = registry.GetRegistry("Company_Filter");
    }

    private void c_linkedin_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The password is looked up by the username shown in the combo. The two loader threads then
      // repopulate the grids without blocking the UI thread.
      sLinkedinUsername = c_linkedin.Text;
      sLinkedinPassword = new CAccount().GetPassword(sLinkedinUsername, Account.Linkedin.Instance._Account);
      Thread thread_company = new Thread(new ThreadStart(delegate { LoadCompany(); }));
      thread_company.Start();
      Thread thread_attend = new Thread(new ThreadStart(delegate { LoadLinkedin(); }));
      thread_attend.Start();
    }

    private void LoadLinkedin()
    {
      try
      {
        Invoke((MethodInvoker)(() => dgv_linkedin.Rows.Clear()));
        // Rows with an empty Title are skipped. Any read or parse failure leaves the grid cleared
        // and is swallowed by the empty catch.
        var items = csv.ReadCsv<CLinkedinEvent>(EVENTPATH).Where(x => x.Title != "");

        foreach (var item in items)
        {
          AddLinkedin(item);
        }
      }
      catch (Exception)
      {

      }
    }

    public void LoadCompany()
    {
      try
      {
        Invoke((MethodInvoker)(() => dgv_profile.Rows.Clear()));
        // Contacts with an empty Username are skipped, the same rule btn_attend_Open_Click applies
        // to an opened file.
        var items = csv.ReadCsv<CCreatorList>(LINKEDCOMPANYPATH).Where(x => x.Username != "");

        foreach (var item in items)
        {
          AddCompany(item);
        }
      }
      catch (Exception)
      {

      }
    }

    private void AddCompany(CCsv.CCreatorList cLinkedin)
    {
      Image img;
      try
      {
        // Builds a 50x50 thumbnail from the stored image value for the Image column. The raw value
        // goes into the hidden ImagePath column so that GetCompany(int) can read it back from cell
        // 3.
        img = new CFormControl().ChangeImageSize(cLinkedin.Image, 50, 50);
        System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
        // Callers run this on worker threads, so Invoke marshals the row insert onto the UI
        // thread. The row number is Rows.Count + 1, so an empty grid numbers its first row "1".
        this.Invoke((MethodInvoker)delegate () {
          dgv_profile.ScrollBars = ScrollBars.Both;
          // The argument order must match dgv_profile's columns: 0 check, 1 No, 2 Image, 3
          // ImagePath, 4 Name, 5 Title, 6 Information, 7 Email, 8 Phone, 9 Website, 10 Linkedin,
          // 11 Company, 12 Event, 13 Link. GetCompany(int) reads cells 3 to 13 by these same
          // indices.
          dgv_profile.Rows.Add(false,
                            (dgv_profile.Rows.Count + 1).ToString(),
                            img,
                            cLinkedin.Image,
                            cLinkedin.Username,
                            cLinkedin.Title,
                            cLinkedin.Information,
                            cLinkedin.Email,
                            cLinkedin.Phone,
                            cLinkedin.Website,
                            cLinkedin.Linkedin,
                            cLinkedin.Company,
                            cLinkedin.Event,
                            cLinkedin.Link);
          dgv_profile.FirstDisplayedScrollingRowIndex = dgv_profile.RowCount - 1;
        });
      }
      catch (Exception)
      {

      }
    }

    /// <summary>
    /// Returns true only for a contact whose Username is not already in the contacts file and is
    /// not the "SSM List" label. It rereads the whole file on each call, so contacts appended
    /// earlier in the same run count as duplicates. If the read throws, it falls through to the
    /// label check alone.
    /// </summary>
    private bool CheckCompany(CCsv.CCreatorList CLinkedin)
    {
      try
      {
        if (new CCsv().ReadCsv<CCreatorList>(LINKEDCOMPANYPATH).Where(x => x.Username == CLinkedin.Username).ToList().Count > 0)
          return false;
      }
      catch (Exception)
      { }

      if (CLinkedin.Username == "SSM List")
        return false;

      return true;
    }

    /// <summary>
    /// Rebuilds a contact from a grid row, using the column indices listed at AddCompany. Any null
    /// cell value makes ToString throw, and each caller catches that.
    /// </summary>
    private CCsv.CCreatorList GetCompany(int i)
    {
      return new CCreatorList()
      {
        Image = dgv_profile.Rows[i].Cells[3].Value.ToString(),
        Username = dgv_profile.Rows[i].Cells[4].Value.ToString(),
        Title = dgv_profile.Rows[i].Cells[5].Value.ToString(),
        Information = dgv_profile.Rows[i].Cells[6].Value.ToString(),
        Email = dgv_profile.Rows[i].Cells[7].Value.ToString(),
        Phone = dgv_profile.Rows[i].Cells[8].Value.ToString(),
        Website = dgv_profile.Rows[i].Cells[9].Value.ToString(),
        Linkedin = dgv_profile.Rows[i].Cells[10].Value.ToString(),
        Company = dgv_profile.Rows[i].Cells[11].Value.ToString(),
        Event = dgv_profile.Rows[i].Cells[12].Value.ToString(),
        Link = dgv_profile.Rows[i].Cells[13].Value.ToString(),
      };
    }

    /// <summary>
    /// Gives every field an empty string instead of null. This lets later comparisons such as Email
    /// != "" and Username != "" work on fields the scrape never filled.
    /// </summary>
    private CCreatorList NewCompany()
    {
      return new CCreatorList()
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
        Event = "",
        Link = "",
      };
    }

    private void btn_Start_Click(object sender, EventArgs e)
    {
      fc.EventClick(btn_Event);
      if (!int.TryParse(tb_limit.Text, out _))
      {
        MessageBox.Show("The number you’ve entered is incorrect.");
        return;
      }
      btn_Start.Visible = false;
      btn_Stop.Visible = true;
      searchThread = Search_Start;
      searchThread_Thread = new Thread(searchThread);
      searchThread_Thread.Start();
    }

    /// <summary>
    /// Runs on searchThread_Thread. It signs in to the network and then the email finder in the
    /// same driver, and visits each ticked event row in grid order. The first exception ends the
    /// whole loop, and Search_Stop always runs afterwards.
    /// </summary>
    private void Search_Start()
    {
      try
      {
        searchDriver = wb.GoogleChrome();
        wb.LinkedinLogin(searchDriver, sLinkedinUsername, sLinkedinPassword);
        Thread.Sleep(1000);
        new CSnov().LoginSnov(searchDriver);

        for (int i = 0; i < dgv_linkedin.RowCount; i++)
        {
          if (Convert.ToBoolean(dgv_linkedin.Rows[i].Cells[0].Value))
          {
            var item = GetLinkedin(i);
            // This calls the IWebDriver overload, which is different from GetCompany(int) used for
            // reading grid rows.
            GetCompany(searchDriver, item.Link, item.Title);
          }
        }
      }
      catch (Exception)
      {

      }

      Search_Stop();
    }

    /// <summary>
    /// Goes from an event page to the organiser's company page and fills a new record with the
    /// event title, the company page URL, the h1 heading as Company, and the website if one is
    /// shown. GetCompanyMember then takes over. Any failure before that point skips this event
    /// silently.
    /// </summary>
    private void GetCompany(IWebDriver driver, string link, string name)
    {
      try
      {
        driver.Navigate().GoToUrl(link);
        fc.FormWait(10, 10);

        try
        {
          // The Attend button may be absent, for example when the account already attends. In that
          // case the click throws, and the page is used as it stands.
          driver.FindElement(By.XPath("//span[text()='Attend']")).Click();
          Thread.Sleep(5000);
        }
        catch (Exception)
        { }

        link = driver.FindElement(By.XPath("//a[@data-control-name='organizer_company']")).GetAttribute("href");
        driver.Navigate().GoToUrl(link);
        Thread.Sleep(5000);
        CCreatorList Company = NewCompany();
        Company.Link = link;
        Company.Event = name;
        Company.Company = driver.FindElement(By.XPath("//h1")).Text;

        try
        {
          // Website stays "" when the company page has no such action link.
          Company.Website = driver.FindElement(By.XPath("//a[@class='ember-view org-top-card-primary-actions__action']")).GetAttribute("href");
        }
        catch (Exception)
        { }

        GetCompanyMember(driver, Company);
      }
      catch (Exception)
      { }
    }

    private void GetCompanyMember(IWebDriver driver, CCreatorList cCompany)
    {
      try
      {
        // savedCount counts only contacts that were saved, meaning those with an email. With a limit of 5,
        // the method returns right after the fifth saved contact. With a limit of 0, it returns
        // after the first new candidate, whether or not that candidate was saved.
        int savedCount = 0;
        int iLimit = int.Parse(tb_limit.Text);
        // Moves the Chrome window to screen coordinates 6000,6000 before the finder steps run.
        driver.Manage().Window.Position = new Point(6000, 6000);
        driver.Navigate().GoToUrl("https://app.snov.io/domain-search");
        Thread.Sleep(1000);

        try
        {
          driver.FindElement(By.Id("bulkDomainSearch")).SendKeys(cCompany.Website + Environment.NewLine);
          fc.FormWait(10, 10);

          try
          {
            // Each line of tb_filter is typed into the position multiselect followed by a newline,
            // one second apart. An empty filter still yields one empty entry.
            string[] filterLines = tb_filter.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
            foreach (var item in filterLines)
            {
              driver.FindElement(By.XPath("//label[@class='multiselect__input-box']//input")).SendKeys(item + Environment.NewLine);
              Thread.Sleep(1000);
            }

            driver.FindElement(By.XPath("//div[@class='btn-snovio position__btn']")).Click();
            fc.FormWait(10, 10);
          }
          catch (Exception)
          { }

          // Processes at most 100 result pages. On each page, every name link in the table is
          // checked and opened in its own tab.
          for (int i = 0; i < 100; i++)
          {
            IList<IWebElement> listWe = driver.FindElements(By.XPath("//tbody//td//a"));
            foreach (var item in listWe)
            {
              try
              {
                // Each candidate gets its own record; Link, Event, Company and Website are copied
                // from the company record built by the caller.
                CCreatorList company = NewCompany();
                company.Link = cCompany.Link;
                company.Event = cCompany.Event;
                company.Company = cCompany.Company;
                company.Website = cCompany.Website;
                company.Username = item.Text;
                string profileUrl = item.GetAttribute("href");

                if (CheckCompany(company))
                {
                  fc.FormText(company.Username);
                  wb.NewTabWithUrl(driver, profileUrl);
                  Thread.Sleep(5000);

                  try
                  {
                    // Clicks the list button and then the entry labelled "SSM List", which is the
                    // same label CheckCompany rejects as a name. If the button or entry is
                    // missing, the steps are skipped.
                    driver.FindElement(By.XPath("//button[@class='btn-snovio']")).Click();
                    Thread.Sleep(2000);
                    driver.FindElement(By.XPath("//div[contains(text(), 'SSM List')]")).Click();
                    Thread.Sleep(10000);
                  }
                  catch (Exception)
                  { }

                  try
                  {
                    driver.FindElement(By.XPath("//button[@class='tabs-content__more-btn']")).Click();
                    Thread.Sleep(1000);
                  }
                  catch (Exception)
                  { }

                  try
                  {
                    company.Linkedin = driver.FindElement(By.XPath("//div[@class='social-links__wrap']//a[contains(@href, 'linkedin')]")).GetAttribute("href");
                    // Joins the two detail sections with a newline. Email and Phone are pulled
                    // from this raw text before the cleanup on the next lines.
                    company.Information = driver.FindElement(By.XPath("//div[@class='tabs-content__section']")).Text +
                                                                              Environment.NewLine +
                                                                              driver.FindElement(By.XPath("//div[@class='tabs-content__section sorted-fields']")).Text;
                    company.Email = fc.SearchEmail(company.Information);
                    company.Phone = fc.SearchPhone(company.Information);
                    // The cleanup joins each "Label:" with the value on the next line, so "Phone:"
                    // followed by a new line with "123" becomes "Phone: 123". It also removes
                    // every "View less" text.
                    company.Information = company.Information.Replace(":" + Environment.NewLine, ": ").Replace("View less", "");
                    // This takes the text between the first and second colon, so "Job position:
                    // Manager" yields " Manager" with its leading space kept.
                    company.Title = driver.FindElement(By.XPath("//div[contains(text(), 'Job position:')]//..")).Text.Split(':')[1];
                  }
                  catch (Exception)
                  { }

                  // The tab is closed even when the detail scrape failed, which returns the driver
                  // to the results list for the next link.
                  wb.CloseLastTab(driver);
                  fc.FormText("");

                  // A contact with no email is dropped. One with an email is shown on a separate
                  // thread, appended to LINKEDCOMPANYPATH, and counted toward the limit.
                  if (company.Email != "")
                  {
                    Thread thread = new Thread(new ThreadStart(delegate { AddCompany(company); }));
                    thread.Start();
                    csv.AppendCsv(company, LINKEDCOMPANYPATH);
                    savedCount++;
                  }

                  if (savedCount >= iLimit)
                  { return;  }
                }
              }
              catch (Exception)
              { }
            }

            try
            {
              // Hovers over the next-page control before clicking it. When the control cannot be
              // found, the method returns, and this is the normal end of the results.
              IWebElement btn_more = driver.FindElement(By.XPath("//div[@class='pagination__cell pagination__cell--big']"));
              wb.ElementHover(driver, btn_more);
              Thread.Sleep(1000);
              btn_more.Click();
              fc.FormWait(10, 10);
            }
            catch (Exception)
            { return; }
          }
        }
        catch (Exception)
        { }
      }
      catch (Exception)
      { }
    }

    private void btn_Stop_Click(object sender, EventArgs e)
    {
      Search_Stop();
    }

    /// <summary>
    /// Called from the Stop button on the UI thread and at the end of Search_Start on the worker
    /// thread. Each step has its own try, so a null driver or thread does not stop the remaining
    /// steps.
    /// </summary>
    public void Search_Stop()
    {
      try
      {
        btn_Start.Visible = true;
        btn_Stop.Visible = false;
      }
      catch (Exception)
      { }

      try
      {
        searchDriver.Quit();
      }
      catch (Exception)
      { }
      new CFormControl().FormText("");

      try
      {
        searchThread_Thread.Abort();
      }
      catch (Exception)
      { }
    }

    private void btn_attend_Save_Click(object sender, EventArgs e)
    {
      try
      {
        fc.EventClick(btn_Event);
        // Export requires at least one ticked row, as counted by fc.CheckCount.
        if (fc.CheckCount(dgv_profile) == 0)
        {
          MessageBox.Show("Please select an profile row first!");
          return;
        }

        SaveFileDialog save = new SaveFileDialog();
        string currentdate = DateTime.Now.ToString("yyyy-MM-dd");
        // The default file name starts with today's date in yyyy-MM-dd form.
        save.FileName = currentdate + "- creators (Live Prospector).csv";
        save.Filter = "csv files|*.csv";

        if (save.ShowDialog() == DialogResult.OK)
        {
          string path = Path.GetFullPath(save.FileName);
          List<CCreatorList> items = new List<CCreatorList>();
          // Only ticked rows are written, in grid order. If GetCompany(int) throws on a row, the
          // export stops there and no file is written.
          for (int i = 0; i < dgv_profile.Rows.Count; i++)
          {
            if (Convert.ToBoolean(dgv_profile.Rows[i].Cells[0].Value))
            {
              items.Add(GetCompany(i));
            }
          }
          csv.SaveCsv(items, path);
        }
      }
      catch (Exception)
      { }
    }

    private void btn_attend_Open_Click(object sender, EventArgs e)
    {
      OpenFileDialog file = new OpenFileDialog();
      file.Title = "Open csv File";
      file.Filter = "csv files|*.csv";
      if (file.ShowDialog() == DialogResult.OK)
      {
        // Replaces the grid with the chosen file's contents but does not touch LINKEDCOMPANYPATH.
        // CheckCompany therefore still de-duplicates against the saved file, not against what the
        // grid shows.
        dgv_profile.Rows.Clear();
        string path = Path.GetFullPath(file.FileName);
        var items = csv.ReadCsv<CCreatorList>(path).Where(x => x.Username != "");
        foreach (var item in items)
        {
          AddCompany(item);
        }
      }
    }

    /// <summary>
    /// Reads cells by column Name rather than by index. "LAccount" is the Name of the column whose
    /// header reads Account.
    /// </summary>
    private CLinkedinEvent GetLinkedin(int i)
    {
      return new CLinkedinEvent()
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

    private void AddLinkedin(CLinkedinEvent item)
    {
      try
      {
        System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
        this.Invoke((MethodInvoker)delegate () {
          dgv_linkedin.ScrollBars = ScrollBars.Both;
          // The argument order follows dgv_linkedin's columns, where Speakers comes before About.
          // This is why item.Speakers is passed ahead of item.About.
          dgv_linkedin.Rows.Add(false,
                            (dgv_linkedin.Rows.Count + 1).ToString(),
                            item.Title,
                            item.Owner,
                            item.Time,
                            item.Speakers,
                            item.About,
                            item.Profile,
                            item.Link,
                            item.Attend,
                            item.Account);
          dgv_linkedin.FirstDisplayedScrollingRowIndex = dgv_linkedin.RowCount - 1;
          // Rows whose Attend value is exactly "Yes" get blue text.
          if (item.Attend == "Yes")
          {
            dgv_linkedin.Rows[dgv_linkedin.RowCount - 1].DefaultCellStyle.ForeColor = Color.Blue;
          }
        });
      }
      catch (Exception)
      { }
    }

    private void btn_attend_Delete_Click(object sender, EventArgs e)
    {
      contextMenuStrip1.Show(btn_Delete, 23, 23);
    }

    private void btn_attend_Select_Click(object sender, EventArgs e)
    {
      contextMenuStrip2.Show(btn_Select, 23, 23);
    }

    private void cb_attendees_CheckedChanged(object sender, EventArgs e)
    {
      fc.CheckAll(dgv_profile, cb_profile);
    }

    private void btn_invite_start_Click(object sender, EventArgs e)
    {
      fc.EventClick(btn_Event);
      btn_invite_start.Visible = false;
      btn_invite_stop.Visible = true;
      inviteThread_Thread = new Thread(Invite_Start);
      inviteThread_Thread.Start();
    }

    /// <summary>
    /// For each ticked contact, the driver opens the stored Linkedin URL and calls PeopleConnect.
    /// Failures are caught per row, so one bad row does not stop the run.
    /// </summary>
    private void Invite_Start()
    {
      try
      {
        inviteDriver = wb.GoogleChrome();
        wb.LinkedinLogin(inviteDriver, sLinkedinUsername, sLinkedinPassword);
        Thread.Sleep(1000);

        var iInviteSent = 0;

        for (int i = 0; i < dgv_profile.Rows.Count; i++)
        {
          try
          {
            var item = GetCompany(i);
            if (Convert.ToBoolean(dgv_profile.Rows[i].Cells[0].Value))
            {
              dgv_profile.Rows[i].Selected = true;
              inviteDriver.Navigate().GoToUrl(item.Linkedin);
              Thread.Sleep(1000);

              // iInviteSent / 2 is 0 only while iInviteSent is 0 or 1. So the first two ticked
              // contacts get the name and the tb_invite text with true, and from the third on
              // PeopleConnect receives empty strings and false.
              if ((iInviteSent / 2) == 0)
              {
                wb.PeopleConnect(inviteDriver, item.Username, tb_invite.Text, true);
              }
              else
              {
                wb.PeopleConnect(inviteDriver, "", "", false);
              }

              iInviteSent++;
              fc.FormWait(10, 10);
            }
          }
          catch (Exception)
          { }
        }
      }
      catch (Exception)
      { }

      Invite_Stop();
    }

    private void btn_invite_stop_Click(object sender, EventArgs e)
    {
      Invite_Stop();
    }
    private void Invite_Stop()
    {
      btn_invite_start.Visible = true;
      btn_invite_stop.Visible = false;
      try
      {
        inviteDriver.Quit();
      }
      catch (Exception)
      { }
      new CFormControl().FormText("");

      try
      {
        inviteThread_Thread.Abort();
      }
      catch (Exception)
      { }
    }

    /// <summary>
    /// Loads the body of the first "invite" template whose Subject equals the chosen text into the
    /// hidden tb_invite. The combo shows only the subject.
    /// </summary>
    private void c_invite_SelectedIndexChanged(object sender, EventArgs e)
    {
      List<Inbox> items = new CCsv().ReadCsv<Inbox>(MESSAGEPATH);
      foreach (Inbox item in items)
      {
        if (item.Subject == c_invite.Text && item.Social == "invite")
        {
          tb_invite.Text = item.Message;
          break;
        }
      }
    }

    /// <summary>
    /// Every keystroke is saved, so an unfinished or non-numeric value is stored too.
    /// GetCompanyMember parses the value only when it runs.
    /// </summary>
    private void tb_limit_TextChanged(object sender, EventArgs e)
    {
      registry.SetRegistry("Company_Limit", tb_limit.Text);
    }

    private void tb_filter_TextChanged(object sender, EventArgs e)
    {
      registry.SetRegistry("Company_Filter", tb_filter.Text);
    }

    private void btn_email_Click(object sender, EventArgs e)
    {
      try
      {
        fc.EventClick(btn_Event);
        if (fc.CheckCount(dgv_profile) == 0)
        {
          MessageBox.Show("Please select an profile row first!");
          return;
        }

        SaveFileDialog save = new SaveFileDialog();
        string currentdate = DateTime.Now.ToString("yyyy-MM-dd");
        save.FileName = currentdate + "- email (Live Prospector).txt";
        save.Filter = "txt files|*.txt";

        if (save.ShowDialog() == DialogResult.OK)
        {
          string path = Path.GetFullPath(save.FileName);
          string lData = "";
          // Writes one email per ticked row, each followed by a newline, so two ticked rows give
          // two lines and a trailing line break.
          for (int i = 0; i < dgv_profile.Rows.Count; i++)
          {
            if (Convert.ToBoolean(dgv_profile.Rows[i].Cells[0].Value))
            {
              lData += GetCompany(i).Email + Environment.NewLine;
            }
          }
          File.WriteAllText(path, lData);
        }
      }
      catch (Exception)
      { }
    }

    private void cb_linkedin_CheckedChanged(object sender, EventArgs e)
    {
      fc.CheckAll(dgv_linkedin, cb_linkedin);
    }

    private void c_smtp_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        // Keeps the first SMTP record whose Email matches the combo text. If none matches, smtp
        // keeps its previous value.
        foreach (CSmtp item in new CCsv().ReadCsv<CSmtp>(_SmtpPath))
        {
          if (item.Email == c_smtp.Text)
          {
            smtp = item;
            break;
          }
        }
      }
      catch (Exception)
      { }
    }

    private void btn_email_start_Click(object sender, EventArgs e)
    {
      fc.EventClick(btn_Event);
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

    /// <summary>
    /// Sends no browser traffic; every ticked row with a non-empty Email gets one SendEmail call.
    /// The call passes the template subject in c_message, its body in tb_message, and the row's
    /// name.
    /// </summary>
    private void Email_Start()
    {
      try
      {
        for (int i = 0; i < dgv_profile.RowCount; i++)
        {
          try
          {
            var item = GetCompany(i);
            // emailStats is checked on every row. Once Email_Stop clears it, the remaining rows
            // are passed over.
            if (Convert.ToBoolean(dgv_profile.Rows[i].Cells[0].Value) && item.Email != "" && emailStats)
            {
              account.SendEmail(smtp, item.Email, c_message.Text, tb_message.Text, item.Username, "", false);
            }
          }
          catch (Exception)
          { }
        }
      }
      catch (Exception)
      { }
      Email_Stop();
    }

    private void Email_Stop()
    {
      try
      {
        fc.FormText("");
        emailStats = false;
        btn_email_start.Visible = true;
        btn_email_stop.Visible = false;
      }
      catch (Exception)
      { }
      try
      {
        emailThread_Thread.Abort();
      }
      catch (Exception)
      { }
    }

    /// <summary>
    /// Set true by the Email start button and false by Email_Stop. It is the only state that
    /// Email_Start checks between sends.
    /// </summary>
    bool emailStats;

    /// <summary>
    /// Same lookup as c_invite_SelectedIndexChanged, but for templates marked "message", loading
    /// the body into the hidden tb_message.
    /// </summary>
    private void c_message_SelectedIndexChanged(object sender, EventArgs e)
    {
      List<Inbox> items = new CCsv().ReadCsv<Inbox>(MESSAGEPATH);
      foreach (Inbox item in items)
      {
        if (item.Subject == c_message.Text && item.Social == "message")
        {
          tb_message.Text = item.Message;
          break;
        }
      }
    }

    private void toolStripMenuItem_delete_event_Click(object sender, EventArgs e)
    {
      fc.EventClick(btn_Event);
      try
      {
        var items = csv.ReadCsv<CLinkedinEvent>(EVENTPATH);
        for (int i = 0; i < dgv_linkedin.Rows.Count; i++)
        {
          try
          {
            if (Convert.ToBoolean(dgv_linkedin.Rows[i].Cells[0].Value))
            {
              var item = GetLinkedin(i);
              // Removes a saved event only when both its Link and its Account match. An event with
              // the same link stored under another account stays in the file.
              items.RemoveAll(x => x.Link == item.Link && x.Account == sLinkedinUsername);
            }
          }
          catch (Exception)
          { }
        }
        csv.SaveCsv(items, EVENTPATH);
      }
      catch (Exception)
      { }
      // Called after the try, so the grid step runs even when the file update failed.
      fc.DeleteRowsNumber(dgv_linkedin);
    }

    private void toolStripMenuItem_delete_collect_Click(object sender, EventArgs e)
    {
      fc.EventClick(btn_Event);
      try
      {
        var items = csv.ReadCsv<CCreatorList>(LINKEDCOMPANYPATH);
        for (int i = 0; i < dgv_profile.Rows.Count; i++)
        {
          try
          {
            if (Convert.ToBoolean(dgv_profile.Rows[i].Cells[0].Value))
            {
              var item = GetCompany(i);
              // Removes every saved contact with the same Username. This includes contacts from
              // other companies that share the name.
              items.RemoveAll(x => x.Username == item.Username);
            }
          }
          catch (Exception)
          { }
        }
        csv.SaveCsv(items, LINKEDCOMPANYPATH);
      }
      catch (Exception)
      { }
      fc.DeleteRowsNumber(dgv_profile);
    }

    private void toolStripMenuItem1_Click(object sender, EventArgs e)
    {
      // The dialog takes 1-based row numbers, and subtracting 1 gives grid indices. For example, 3
      // to 5 ticks indices 2, 3 and 4.
      FrmSelect select = new FrmSelect();
      select.ShowDialog();

      int iStart = int.Parse(select.getStartPoint()) - 1;
      int iEnd = int.Parse(select.getEndPoint()) - 1;

      // Rejects a start past the last row, such as 5 in a four-row grid where 3 < 4, and rejects
      // an end before the start. An end beyond the grid is allowed, because the extra indices fail
      // inside the per-row try.
      if ((dgv_linkedin.Rows.Count - 1) < iStart || iEnd < iStart)
      {
        MessageBox.Show("The number you’ve entered is incorrect.");
        return;
      }

      try
      {
        dgv_linkedin.ClearSelection();
        dgv_linkedin.FirstDisplayedScrollingRowIndex = iStart;
        cb_linkedin.Checked = false;
        // Runs CheckAll against the now-unchecked header box before ticking the range.
        new CFormControl().CheckAll(dgv_linkedin, cb_linkedin);

        for (int i = iStart; i <= iEnd; i++)
        {
          try
          {
            dgv_linkedin.Rows[i].Cells[0].Value = true;
            dgv_linkedin.Rows[i].Cells[2].Selected = true;
          }
          catch (Exception)
          { }
        }
      }
      catch (Exception)
      { }
    }

    private void toolStripMenuItem2_Click(object sender, EventArgs e)
    {
      FrmSelect select = new FrmSelect();
      select.ShowDialog();

      int iStart = int.Parse(select.getStartPoint()) - 1;
      int iEnd = int.Parse(select.getEndPoint()) - 1;

      // Same range check as toolStripMenuItem1_Click, applied to dgv_profile. Cell 4, the Name
      // column, is the one highlighted.
      if ((dgv_profile.Rows.Count - 1) < iStart || iEnd < iStart)
      {
        MessageBox.Show("The number you’ve entered is incorrect.");
        return;
      }

      try
      {
        dgv_profile.ClearSelection();
        dgv_profile.FirstDisplayedScrollingRowIndex = iStart;
        cb_profile.Checked = false;
        new CFormControl().CheckAll(dgv_profile, cb_profile);

        for (int i = iStart; i <= iEnd; i++)
        {
          try
          {
            dgv_profile.Rows[i].Cells[0].Value = true;
            dgv_profile.Rows[i].Cells[4].Selected = true;
          }
          catch (Exception)
          { }
        }
      }
      catch (Exception)
      { }
    }

    /// <summary>
    /// Starts Message_Start on its own thread and swaps the Message button for its Stop.
    /// </summary>
    private void btn_message_strart_Click(object sender, EventArgs e)
    {
      fc.EventClick(btn_Event);
      btn_message_strart.Visible = false;
      btn_message_stop.Visible = true;
      messageThread_Thread = new Thread(Message_Start);
      messageThread_Thread.Start();
    }

    private void btn_message_stop_Click(object sender, EventArgs e)
    {
      Message_Stop();
    }

    private void Message_Stop()
    {
      btn_message_strart.Visible = true;
      btn_message_stop.Visible = false;
      try
      {
        messageDriver.Quit();
      }
      catch (Exception)
      { }
      new CFormControl().FormText("");

      try
      {
        messageThread_Thread.Abort();
      }
      catch (Exception)
      { }
    }

    /// <summary>
    /// Same sign-in and ticked-row walk as Invite_Start. For every row, SendMessage gets the
    /// contact name, the tb_message body and the signed-in username.
    /// </summary>
    private void Message_Start()
    {
      try
      {
        messageDriver = wb.GoogleChrome();
        wb.LinkedinLogin(messageDriver, sLinkedinUsername, sLinkedinPassword);
        Thread.Sleep(1000);

        for (int i = 0; i < dgv_profile.Rows.Count; i++)
        {
          try
          {
            var item = GetCompany(i);
            if (Convert.ToBoolean(dgv_profile.Rows[i].Cells[0].Value))
            {
              dgv_profile.Rows[i].Selected = true;
              messageDriver.Navigate().GoToUrl(item.Linkedin);
              Thread.Sleep(1000);
              wb.SendMessage(messageDriver, item.Username, tb_message.Text, sLinkedinUsername, true);
              fc.FormWait(10, 10);
            }
          }
          catch (Exception)
          { }
        }
      }
      catch (Exception)
      { }

      Message_Stop();
    }
    #endregion
    #region Designer Event Generated
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the controls. The column Names set here are the keys GetLinkedin uses, and the
    /// AddRange order fixes the cell indices that GetCompany(int) uses.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UC_Creator));
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
      this.btn_Event = new System.Windows.Forms.Button();
      this.pictureBox5 = new System.Windows.Forms.PictureBox();
      this.groupBox4 = new System.Windows.Forms.GroupBox();
      this.c_linkedin = new System.Windows.Forms.ComboBox();
      this.btn_Stop = new Bunifu.Framework.UI.BunifuImageButton();
      this.btn_Start = new Bunifu.Framework.UI.BunifuImageButton();
      this.cb_profile = new System.Windows.Forms.CheckBox();
      this.dgv_profile = new System.Windows.Forms.DataGridView();
      this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Image = new System.Windows.Forms.DataGridViewImageColumn();
      this.ImagePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Email = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Open = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Url = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.btn_Open = new Bunifu.Framework.UI.BunifuImageButton();
      this.btn_Select = new Bunifu.Framework.UI.BunifuImageButton();
      this.btn_Save = new Bunifu.Framework.UI.BunifuImageButton();
      this.btn_Delete = new Bunifu.Framework.UI.BunifuImageButton();
      this.btn_invite_stop = new Bunifu.Framework.UI.BunifuTileButton();
      this.btn_invite_start = new Bunifu.Framework.UI.BunifuTileButton();
      this.groupBox3 = new System.Windows.Forms.GroupBox();
      this.c_invite = new System.Windows.Forms.ComboBox();
      this.tb_invite = new System.Windows.Forms.TextBox();
      this.bunifuCustomLabel4 = new Bunifu.Framework.UI.BunifuCustomLabel();
      this.tb_limit = new System.Windows.Forms.TextBox();
      this.bunifuCustomLabel5 = new Bunifu.Framework.UI.BunifuCustomLabel();
      this.tb_filter = new System.Windows.Forms.TextBox();
      this.btn_email = new Bunifu.Framework.UI.BunifuImageButton();
      this.cb_linkedin = new System.Windows.Forms.CheckBox();
      this.dgv_linkedin = new System.Windows.Forms.DataGridView();
      this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Owner = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Speakers = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.About = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Profile = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Link = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.Attend = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.LAccount = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.btn_email_stop = new Bunifu.Framework.UI.BunifuTileButton();
      this.btn_email_start = new Bunifu.Framework.UI.BunifuTileButton();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.c_smtp = new System.Windows.Forms.ComboBox();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.c_message = new System.Windows.Forms.ComboBox();
      this.tb_message = new System.Windows.Forms.TextBox();
      this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem_delete_event = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem_delete_collect = new System.Windows.Forms.ToolStripMenuItem();
      this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
      this.btn_message_stop = new Bunifu.Framework.UI.BunifuTileButton();
      this.btn_message_strart = new Bunifu.Framework.UI.BunifuTileButton();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
      this.groupBox4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.btn_Stop)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btn_Start)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgv_profile)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btn_Open)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btn_Select)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btn_Save)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btn_Delete)).BeginInit();
      this.groupBox3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.btn_email)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgv_linkedin)).BeginInit();
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.contextMenuStrip1.SuspendLayout();
      this.contextMenuStrip2.SuspendLayout();
      this.SuspendLayout();
      // 
      // btn_Event
      // 
      this.btn_Event.Location = new System.Drawing.Point(0, 621);
      this.btn_Event.Margin = new System.Windows.Forms.Padding(0);
      this.btn_Event.Name = "btn_Event";
      this.btn_Event.Size = new System.Drawing.Size(10, 12);
      this.btn_Event.TabIndex = 379;
      this.btn_Event.UseVisualStyleBackColor = true;
      this.btn_Event.Visible = false;
      // 
      // pictureBox5
      // 
      this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
      this.pictureBox5.Location = new System.Drawing.Point(99, 11);
      this.pictureBox5.Name = "pictureBox5";
      this.pictureBox5.Size = new System.Drawing.Size(35, 35);
      this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBox5.TabIndex = 381;
      this.pictureBox5.TabStop = false;
      // 
      // groupBox4
      // 
      this.groupBox4.Controls.Add(this.c_linkedin);
      this.groupBox4.Location = new System.Drawing.Point(16, 27);
      this.groupBox4.Name = "groupBox4";
      this.groupBox4.Size = new System.Drawing.Size(207, 72);
      this.groupBox4.TabIndex = 380;
      this.groupBox4.TabStop = false;
      // 
      // c_linkedin
      // 
      this.c_linkedin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.c_linkedin.FormattingEnabled = true;
      this.c_linkedin.Location = new System.Drawing.Point(9, 28);
      this.c_linkedin.Name = "c_linkedin";
      this.c_linkedin.Size = new System.Drawing.Size(187, 24);
      this.c_linkedin.TabIndex = 400;
      this.c_linkedin.SelectedIndexChanged += new System.EventHandler(this.c_linkedin_SelectedIndexChanged);
      // 
      // btn_Stop
      // 
      this.btn_Stop.BackColor = System.Drawing.Color.Transparent;
      this.btn_Stop.Image = ((System.Drawing.Image)(resources.GetObject("btn_Stop.Image")));
      this.btn_Stop.ImageActive = null;
      this.btn_Stop.Location = new System.Drawing.Point(16, 331);
      this.btn_Stop.Name = "btn_Stop";
      this.btn_Stop.Size = new System.Drawing.Size(30, 30);
      this.btn_Stop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.btn_Stop.TabIndex = 487;
      this.btn_Stop.TabStop = false;
      this.btn_Stop.Visible = false;
      this.btn_Stop.Zoom = 10;
      this.btn_Stop.Click += new System.EventHandler(this.btn_Stop_Click);
      // 
      // btn_Start
      // 
      this.btn_Start.BackColor = System.Drawing.Color.Transparent;
      this.btn_Start.Image = ((System.Drawing.Image)(resources.GetObject("btn_Start.Image")));
      this.btn_Start.ImageActive = null;
      this.btn_Start.Location = new System.Drawing.Point(15, 331);
      this.btn_Start.Name = "btn_Start";
      this.btn_Start.Size = new System.Drawing.Size(30, 30);
      this.btn_Start.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.btn_Start.TabIndex = 484;
      this.btn_Start.TabStop = false;
      this.btn_Start.Zoom = 10;
      this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
      // 
      // cb_profile
      // 
      this.cb_profile.AutoSize = true;
      this.cb_profile.Location = new System.Drawing.Point(241, 32);
      this.cb_profile.Name = "cb_profile";
      this.cb_profile.Size = new System.Drawing.Size(15, 14);
      this.cb_profile.TabIndex = 491;
      this.cb_profile.UseVisualStyleBackColor = true;
      this.cb_profile.CheckedChanged += new System.EventHandler(this.cb_attendees_CheckedChanged);
      // 
      // dgv_profile
      // 
      this.dgv_profile.AllowUserToAddRows = false;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.dgv_profile.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
      this.dgv_profile.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.dgv_profile.BackgroundColor = System.Drawing.Color.White;
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgv_profile.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
      this.dgv_profile.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgv_profile.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn1,
            this.Image,
            this.ImagePath,
            this.UserName,
            this.Column3,
            this.Column5,
            this.Email,
            this.Column2,
            this.Open,
            this.Url,
            this.Column4,
            this.Column6,
            this.Column1});
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(61)))), ((int)(((byte)(74)))));
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgv_profile.DefaultCellStyle = dataGridViewCellStyle3;
      this.dgv_profile.Location = new System.Drawing.Point(237, 27);
      this.dgv_profile.Name = "dgv_profile";
      dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgv_profile.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
      this.dgv_profile.RowHeadersVisible = false;
      this.dgv_profile.RowHeadersWidth = 20;
      this.dgv_profile.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.dgv_profile.Size = new System.Drawing.Size(805, 594);
      this.dgv_profile.TabIndex = 492;
      // 
      // dataGridViewCheckBoxColumn1
      // 
      this.dataGridViewCheckBoxColumn1.HeaderText = "";
      this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
      this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.dataGridViewCheckBoxColumn1.Width = 20;
      // 
      // dataGridViewTextBoxColumn1
      // 
      this.dataGridViewTextBoxColumn1.HeaderText = "No";
      this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
      this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.dataGridViewTextBoxColumn1.Width = 30;
      // 
      // Image
      // 
      this.Image.HeaderText = "Image";
      this.Image.Image = ((System.Drawing.Image)(resources.GetObject("Image.Image")));
      this.Image.Name = "Image";
      this.Image.Width = 50;
      // 
      // ImagePath
      // 
      this.ImagePath.HeaderText = "ImagePath";
      this.ImagePath.Name = "ImagePath";
      this.ImagePath.Visible = false;
      // 
      // UserName
      // 
      this.UserName.HeaderText = "Name";
      this.UserName.Name = "UserName";
      this.UserName.Width = 120;
      // 
      // Column3
      // 
      this.Column3.HeaderText = "Title";
      this.Column3.Name = "Column3";
      // 
      // Column5
      // 
      this.Column5.HeaderText = "Information";
      this.Column5.Name = "Column5";
      this.Column5.Width = 360;
      // 
      // Email
      // 
      this.Email.HeaderText = "Email";
      this.Email.Name = "Email";
      this.Email.Width = 150;
      // 
      // Column2
      // 
      this.Column2.HeaderText = "Phone";
      this.Column2.Name = "Column2";
      this.Column2.Visible = false;
      // 
      // Open
      // 
      this.Open.HeaderText = "Website";
      this.Open.Name = "Open";
      this.Open.Width = 250;
      // 
      // Url
      // 
      this.Url.HeaderText = "Linkedin";
      this.Url.Name = "Url";
      this.Url.Visible = false;
      this.Url.Width = 400;
      // 
      // Column4
      // 
      this.Column4.HeaderText = "Company";
      this.Column4.Name = "Column4";
      this.Column4.Width = 200;
      // 
      // Column6
      // 
      this.Column6.HeaderText = "Event";
      this.Column6.Name = "Column6";
      // 
      // Column1
      // 
      this.Column1.HeaderText = "Link";
      this.Column1.Name = "Column1";
      this.Column1.Visible = false;
      // 
      // btn_Open
      // 
      this.btn_Open.BackColor = System.Drawing.Color.Transparent;
      this.btn_Open.Image = ((System.Drawing.Image)(resources.GetObject("btn_Open.Image")));
      this.btn_Open.ImageActive = null;
      this.btn_Open.Location = new System.Drawing.Point(120, 331);
      this.btn_Open.Name = "btn_Open";
      this.btn_Open.Size = new System.Drawing.Size(30, 30);
      this.btn_Open.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.btn_Open.TabIndex = 496;
      this.btn_Open.TabStop = false;
      this.btn_Open.Zoom = 10;
      this.btn_Open.Click += new System.EventHandler(this.btn_attend_Open_Click);
      // 
      // btn_Select
      // 
      this.btn_Select.BackColor = System.Drawing.Color.Transparent;
      this.btn_Select.Image = ((System.Drawing.Image)(resources.GetObject("btn_Select.Image")));
      this.btn_Select.ImageActive = null;
      this.btn_Select.Location = new System.Drawing.Point(190, 331);
      this.btn_Select.Name = "btn_Select";
      this.btn_Select.Size = new System.Drawing.Size(30, 30);
      this.btn_Select.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.btn_Select.TabIndex = 495;
      this.btn_Select.TabStop = false;
      this.btn_Select.Zoom = 10;
      this.btn_Select.Click += new System.EventHandler(this.btn_attend_Select_Click);
      // 
      // btn_Save
      // 
      this.btn_Save.BackColor = System.Drawing.Color.Transparent;
      this.btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("btn_Save.Image")));
      this.btn_Save.ImageActive = null;
      this.btn_Save.Location = new System.Drawing.Point(50, 331);
      this.btn_Save.Name = "btn_Save";
      this.btn_Save.Size = new System.Drawing.Size(30, 30);
      this.btn_Save.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.btn_Save.TabIndex = 494;
      this.btn_Save.TabStop = false;
      this.btn_Save.Zoom = 10;
      this.btn_Save.Click += new System.EventHandler(this.btn_attend_Save_Click);
      // 
      // btn_Delete
      // 
      this.btn_Delete.BackColor = System.Drawing.Color.Transparent;
      this.btn_Delete.Image = ((System.Drawing.Image)(resources.GetObject("btn_Delete.Image")));
      this.btn_Delete.ImageActive = null;
      this.btn_Delete.Location = new System.Drawing.Point(155, 331);
      this.btn_Delete.Name = "btn_Delete";
      this.btn_Delete.Size = new System.Drawing.Size(30, 30);
      this.btn_Delete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.btn_Delete.TabIndex = 493;
      this.btn_Delete.TabStop = false;
      this.btn_Delete.Zoom = 10;
      this.btn_Delete.Click += new System.EventHandler(this.btn_attend_Delete_Click);
      // 
      // btn_invite_stop
      // 
      this.btn_invite_stop.BackColor = System.Drawing.Color.SeaGreen;
      this.btn_invite_stop.color = System.Drawing.Color.SeaGreen;
      this.btn_invite_stop.colorActive = System.Drawing.Color.MediumSeaGreen;
      this.btn_invite_stop.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btn_invite_stop.Font = new System.Drawing.Font("Century Gothic", 12F);
      this.btn_invite_stop.ForeColor = System.Drawing.Color.White;
      this.btn_invite_stop.Image = ((System.Drawing.Image)(resources.GetObject("btn_invite_stop.Image")));
      this.btn_invite_stop.ImagePosition = 7;
      this.btn_invite_stop.ImageZoom = 50;
      this.btn_invite_stop.LabelPosition = 29;
      this.btn_invite_stop.LabelText = "Stop";
      this.btn_invite_stop.Location = new System.Drawing.Point(83, 551);
      this.btn_invite_stop.Margin = new System.Windows.Forms.Padding(6);
      this.btn_invite_stop.Name = "btn_invite_stop";
      this.btn_invite_stop.Size = new System.Drawing.Size(70, 70);
      this.btn_invite_stop.TabIndex = 509;
      this.btn_invite_stop.Visible = false;
      this.btn_invite_stop.Click += new System.EventHandler(this.btn_invite_stop_Click);
      // 
      // btn_invite_start
      // 
      this.btn_invite_start.BackColor = System.Drawing.Color.SeaGreen;
      this.btn_invite_start.color = System.Drawing.Color.SeaGreen;
      this.btn_invite_start.colorActive = System.Drawing.Color.MediumSeaGreen;
      this.btn_invite_start.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btn_invite_start.Font = new System.Drawing.Font("Century Gothic", 12F);
      this.btn_invite_start.ForeColor = System.Drawing.Color.White;
      this.btn_invite_start.Image = ((System.Drawing.Image)(resources.GetObject("btn_invite_start.Image")));
      this.btn_invite_start.ImagePosition = 7;
      this.btn_invite_start.ImageZoom = 50;
      this.btn_invite_start.LabelPosition = 29;
      this.btn_invite_start.LabelText = "Invite";
      this.btn_invite_start.Location = new System.Drawing.Point(83, 551);
      this.btn_invite_start.Margin = new System.Windows.Forms.Padding(6);
      this.btn_invite_start.Name = "btn_invite_start";
      this.btn_invite_start.Size = new System.Drawing.Size(70, 70);
      this.btn_invite_start.TabIndex = 508;
      this.btn_invite_start.Click += new System.EventHandler(this.btn_invite_start_Click);
      // 
      // groupBox3
      // 
      this.groupBox3.Controls.Add(this.c_invite);
      this.groupBox3.Location = new System.Drawing.Point(16, 366);
      this.groupBox3.Name = "groupBox3";
      this.groupBox3.Size = new System.Drawing.Size(207, 58);
      this.groupBox3.TabIndex = 510;
      this.groupBox3.TabStop = false;
      this.groupBox3.Text = "Invite";
      // 
      // c_invite
      // 
      this.c_invite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.c_invite.FormattingEnabled = true;
      this.c_invite.Location = new System.Drawing.Point(12, 24);
      this.c_invite.Name = "c_invite";
      this.c_invite.Size = new System.Drawing.Size(187, 24);
      this.c_invite.TabIndex = 63;
      this.c_invite.SelectedIndexChanged += new System.EventHandler(this.c_invite_SelectedIndexChanged);
      // 
      // tb_invite
      // 
      this.tb_invite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tb_invite.Location = new System.Drawing.Point(261, 471);
      this.tb_invite.Multiline = true;
      this.tb_invite.Name = "tb_invite";
      this.tb_invite.ReadOnly = true;
      this.tb_invite.Size = new System.Drawing.Size(207, 72);
      this.tb_invite.TabIndex = 512;
      this.tb_invite.Visible = false;
      this.tb_invite.WordWrap = false;
      // 
      // bunifuCustomLabel4
      // 
      this.bunifuCustomLabel4.AutoSize = true;
      this.bunifuCustomLabel4.Font = new System.Drawing.Font("Century Gothic", 9F);
      this.bunifuCustomLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
      this.bunifuCustomLabel4.Location = new System.Drawing.Point(16, 108);
      this.bunifuCustomLabel4.Name = "bunifuCustomLabel4";
      this.bunifuCustomLabel4.Size = new System.Drawing.Size(36, 17);
      this.bunifuCustomLabel4.TabIndex = 575;
      this.bunifuCustomLabel4.Text = "Limit";
      // 
      // tb_limit
      // 
      this.tb_limit.Location = new System.Drawing.Point(80, 107);
      this.tb_limit.Name = "tb_limit";
      this.tb_limit.Size = new System.Drawing.Size(54, 20);
      this.tb_limit.TabIndex = 572;
      this.tb_limit.TextChanged += new System.EventHandler(this.tb_limit_TextChanged);
      // 
      // bunifuCustomLabel5
      // 
      this.bunifuCustomLabel5.AutoSize = true;
      this.bunifuCustomLabel5.Font = new System.Drawing.Font("Century Gothic", 9F);
      this.bunifuCustomLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(140)))), ((int)(((byte)(127)))));
      this.bunifuCustomLabel5.Location = new System.Drawing.Point(16, 136);
      this.bunifuCustomLabel5.Name = "bunifuCustomLabel5";
      this.bunifuCustomLabel5.Size = new System.Drawing.Size(37, 17);
      this.bunifuCustomLabel5.TabIndex = 580;
      this.bunifuCustomLabel5.Text = "Filter";
      // 
      // tb_filter
      // 
      this.tb_filter.Location = new System.Drawing.Point(80, 135);
      this.tb_filter.Multiline = true;
      this.tb_filter.Name = "tb_filter";
      this.tb_filter.Size = new System.Drawing.Size(143, 49);
      this.tb_filter.TabIndex = 581;
      this.tb_filter.TextChanged += new System.EventHandler(this.tb_filter_TextChanged);
      // 
      // btn_email
      // 
      this.btn_email.BackColor = System.Drawing.Color.Transparent;
      this.btn_email.Image = ((System.Drawing.Image)(resources.GetObject("btn_email.Image")));
      this.btn_email.ImageActive = null;
      this.btn_email.Location = new System.Drawing.Point(85, 331);
      this.btn_email.Name = "btn_email";
      this.btn_email.Size = new System.Drawing.Size(30, 30);
      this.btn_email.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.btn_email.TabIndex = 582;
      this.btn_email.TabStop = false;
      this.btn_email.Zoom = 10;
      this.btn_email.Click += new System.EventHandler(this.btn_email_Click);
      // 
      // cb_linkedin
      // 
      this.cb_linkedin.AutoSize = true;
      this.cb_linkedin.Location = new System.Drawing.Point(20, 199);
      this.cb_linkedin.Name = "cb_linkedin";
      this.cb_linkedin.Size = new System.Drawing.Size(15, 14);
      this.cb_linkedin.TabIndex = 583;
      this.cb_linkedin.UseVisualStyleBackColor = true;
      this.cb_linkedin.CheckedChanged += new System.EventHandler(this.cb_linkedin_CheckedChanged);
      // 
      // dgv_linkedin
      // 
      this.dgv_linkedin.AllowUserToAddRows = false;
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      this.dgv_linkedin.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
      this.dgv_linkedin.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
      this.dgv_linkedin.BackgroundColor = System.Drawing.Color.White;
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgv_linkedin.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
      this.dgv_linkedin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgv_linkedin.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn5,
            this.No,
            this.Title,
            this.Owner,
            this.Time,
            this.Speakers,
            this.About,
            this.Profile,
            this.Link,
            this.Attend,
            this.LAccount});
      dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
      dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(61)))), ((int)(((byte)(74)))));
      dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgv_linkedin.DefaultCellStyle = dataGridViewCellStyle7;
      this.dgv_linkedin.Location = new System.Drawing.Point(16, 194);
      this.dgv_linkedin.Name = "dgv_linkedin";
      dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgv_linkedin.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
      this.dgv_linkedin.RowHeadersVisible = false;
      this.dgv_linkedin.RowHeadersWidth = 20;
      this.dgv_linkedin.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.dgv_linkedin.Size = new System.Drawing.Size(208, 131);
      this.dgv_linkedin.TabIndex = 584;
      // 
      // dataGridViewCheckBoxColumn5
      // 
      this.dataGridViewCheckBoxColumn5.HeaderText = "";
      this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
      this.dataGridViewCheckBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      this.dataGridViewCheckBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
      this.dataGridViewCheckBoxColumn5.Width = 20;
      // 
      // No
      // 
      this.No.HeaderText = "No";
      this.No.Name = "No";
      this.No.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
      this.No.Width = 30;
      // 
      // Title
      // 
      this.Title.HeaderText = "Title";
      this.Title.Name = "Title";
      this.Title.Width = 150;
      // 
      // Owner
      // 
      this.Owner.HeaderText = "Owner";
      this.Owner.Name = "Owner";
      this.Owner.Width = 150;
      // 
      // Time
      // 
      this.Time.HeaderText = "Time";
      this.Time.Name = "Time";
      this.Time.Visible = false;
      // 
      // Speakers
      // 
      this.Speakers.HeaderText = "Attendees";
      this.Speakers.Name = "Speakers";
      this.Speakers.Visible = false;
      this.Speakers.Width = 150;
      // 
      // About
      // 
      this.About.HeaderText = "About";
      this.About.Name = "About";
      this.About.Visible = false;
      this.About.Width = 1000;
      // 
      // Profile
      // 
      this.Profile.HeaderText = "Profile";
      this.Profile.Name = "Profile";
      this.Profile.Visible = false;
      // 
      // Link
      // 
      this.Link.HeaderText = "Link";
      this.Link.Name = "Link";
      this.Link.Visible = false;
      this.Link.Width = 300;
      // 
      // Attend
      // 
      this.Attend.HeaderText = "Attend";
      this.Attend.Name = "Attend";
      this.Attend.Visible = false;
      // 
      // LAccount
      // 
      this.LAccount.HeaderText = "Account";
      this.LAccount.Name = "LAccount";
      this.LAccount.Visible = false;
      // 
      // btn_email_stop
      // 
      this.btn_email_stop.BackColor = System.Drawing.Color.SeaGreen;
      this.btn_email_stop.color = System.Drawing.Color.SeaGreen;
      this.btn_email_stop.colorActive = System.Drawing.Color.MediumSeaGreen;
      this.btn_email_stop.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btn_email_stop.Font = new System.Drawing.Font("Century Gothic", 12F);
      this.btn_email_stop.ForeColor = System.Drawing.Color.White;
      this.btn_email_stop.Image = ((System.Drawing.Image)(resources.GetObject("btn_email_stop.Image")));
      this.btn_email_stop.ImagePosition = 7;
      this.btn_email_stop.ImageZoom = 50;
      this.btn_email_stop.LabelPosition = 29;
      this.btn_email_stop.LabelText = "Stop";
      this.btn_email_stop.Location = new System.Drawing.Point(157, 551);
      this.btn_email_stop.Margin = new System.Windows.Forms.Padding(6);
      this.btn_email_stop.Name = "btn_email_stop";
      this.btn_email_stop.Size = new System.Drawing.Size(70, 70);
      this.btn_email_stop.TabIndex = 586;
      this.btn_email_stop.Visible = false;
      this.btn_email_stop.Click += new System.EventHandler(this.btn_email_stop_Click);
      // 
      // btn_email_start
      // 
      this.btn_email_start.BackColor = System.Drawing.Color.SeaGreen;
      this.btn_email_start.color = System.Drawing.Color.SeaGreen;
      this.btn_email_start.colorActive = System.Drawing.Color.MediumSeaGreen;
      this.btn_email_start.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btn_email_start.Font = new System.Drawing.Font("Century Gothic", 12F);
      this.btn_email_start.ForeColor = System.Drawing.Color.White;
      this.btn_email_start.Image = ((System.Drawing.Image)(resources.GetObject("btn_email_start.Image")));
      this.btn_email_start.ImagePosition = 7;
      this.btn_email_start.ImageZoom = 50;
      this.btn_email_start.LabelPosition = 29;
      this.btn_email_start.LabelText = "Email";
      this.btn_email_start.Location = new System.Drawing.Point(157, 551);
      this.btn_email_start.Margin = new System.Windows.Forms.Padding(6);
      this.btn_email_start.Name = "btn_email_start";
      this.btn_email_start.Size = new System.Drawing.Size(70, 70);
      this.btn_email_start.TabIndex = 585;
      this.btn_email_start.Click += new System.EventHandler(this.btn_email_start_Click);
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.c_smtp);
      this.groupBox1.Location = new System.Drawing.Point(15, 485);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(207, 58);
      this.groupBox1.TabIndex = 587;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "SMTP";
      // 
      // c_smtp
      // 
      this.c_smtp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
      this.c_smtp.FormattingEnabled = true;
      this.c_smtp.Location = new System.Drawing.Point(11, 19);
      this.c_smtp.Name = "c_smtp";
      this.c_smtp.Size = new System.Drawing.Size(187, 24);
      this.c_smtp.TabIndex = 63;
      this.c_smtp.SelectedIndexChanged += new System.EventHandler(this.c_smtp_SelectedIndexChanged);
      // 
      // groupBox2
      // 
      this.groupBox2.Controls.Add(this.c_message);
      this.groupBox2.Location = new System.Drawing.Point(15, 428);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(207, 58);
      this.groupBox2.TabIndex = 588;
      this.groupBox2.TabStop = false;
      this.groupBox2.Text = "Message";
      // 
      // c_message
      // 
      this.c_message.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.c_message.FormattingEnabled = true;
      this.c_message.Location = new System.Drawing.Point(12, 22);
      this.c_message.Name = "c_message";
      this.c_message.Size = new System.Drawing.Size(187, 24);
      this.c_message.TabIndex = 63;
      this.c_message.SelectedIndexChanged += new System.EventHandler(this.c_message_SelectedIndexChanged);
      // 
      // tb_message
      // 
      this.tb_message.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.tb_message.Location = new System.Drawing.Point(512, 454);
      this.tb_message.Multiline = true;
      this.tb_message.Name = "tb_message";
      this.tb_message.ReadOnly = true;
      this.tb_message.Size = new System.Drawing.Size(205, 89);
      this.tb_message.TabIndex = 589;
      this.tb_message.Visible = false;
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_delete_event,
            this.toolStripMenuItem_delete_collect});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.contextMenuStrip1.Size = new System.Drawing.Size(170, 48);
      // 
      // toolStripMenuItem_delete_event
      // 
      this.toolStripMenuItem_delete_event.Name = "toolStripMenuItem_delete_event";
      this.toolStripMenuItem_delete_event.Size = new System.Drawing.Size(169, 22);
      this.toolStripMenuItem_delete_event.Text = "Delete Events";
      this.toolStripMenuItem_delete_event.Click += new System.EventHandler(this.toolStripMenuItem_delete_event_Click);
      // 
      // toolStripMenuItem_delete_collect
      // 
      this.toolStripMenuItem_delete_collect.Name = "toolStripMenuItem_delete_collect";
      this.toolStripMenuItem_delete_collect.Size = new System.Drawing.Size(169, 22);
      this.toolStripMenuItem_delete_collect.Text = "Delete Collections";
      this.toolStripMenuItem_delete_collect.Click += new System.EventHandler(this.toolStripMenuItem_delete_collect_Click);
      // 
      // contextMenuStrip2
      // 
      this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
      this.contextMenuStrip2.Name = "contextMenuStrip1";
      this.contextMenuStrip2.Size = new System.Drawing.Size(168, 48);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(167, 22);
      this.toolStripMenuItem1.Text = "Select Events";
      this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      this.toolStripMenuItem2.Size = new System.Drawing.Size(167, 22);
      this.toolStripMenuItem2.Text = "Select Collections";
      this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
      // 
      // btn_message_stop
      // 
      this.btn_message_stop.BackColor = System.Drawing.Color.SeaGreen;
      this.btn_message_stop.color = System.Drawing.Color.SeaGreen;
      this.btn_message_stop.colorActive = System.Drawing.Color.MediumSeaGreen;
      this.btn_message_stop.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btn_message_stop.Font = new System.Drawing.Font("Century Gothic", 12F);
      this.btn_message_stop.ForeColor = System.Drawing.Color.White;
      this.btn_message_stop.Image = ((System.Drawing.Image)(resources.GetObject("btn_message_stop.Image")));
      this.btn_message_stop.ImagePosition = 7;
      this.btn_message_stop.ImageZoom = 50;
      this.btn_message_stop.LabelPosition = 29;
      this.btn_message_stop.LabelText = "Stop";
      this.btn_message_stop.Location = new System.Drawing.Point(10, 551);
      this.btn_message_stop.Margin = new System.Windows.Forms.Padding(6);
      this.btn_message_stop.Name = "btn_message_stop";
      this.btn_message_stop.Size = new System.Drawing.Size(70, 70);
      this.btn_message_stop.TabIndex = 591;
      this.btn_message_stop.Visible = false;
      this.btn_message_stop.Click += new System.EventHandler(this.btn_message_stop_Click);
      // 
      // btn_message_strart
      // 
      this.btn_message_strart.BackColor = System.Drawing.Color.SeaGreen;
      this.btn_message_strart.color = System.Drawing.Color.SeaGreen;
      this.btn_message_strart.colorActive = System.Drawing.Color.MediumSeaGreen;
      this.btn_message_strart.Cursor = System.Windows.Forms.Cursors.Hand;
      this.btn_message_strart.Font = new System.Drawing.Font("Century Gothic", 9.75F);
      this.btn_message_strart.ForeColor = System.Drawing.Color.White;
      this.btn_message_strart.Image = ((System.Drawing.Image)(resources.GetObject("btn_message_strart.Image")));
      this.btn_message_strart.ImagePosition = 6;
      this.btn_message_strart.ImageZoom = 50;
      this.btn_message_strart.LabelPosition = 24;
      this.btn_message_strart.LabelText = "Message";
      this.btn_message_strart.Location = new System.Drawing.Point(10, 551);
      this.btn_message_strart.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
      this.btn_message_strart.Name = "btn_message_strart";
      this.btn_message_strart.Size = new System.Drawing.Size(70, 70);
      this.btn_message_strart.TabIndex = 590;
      this.btn_message_strart.Click += new System.EventHandler(this.btn_message_strart_Click);
      // 
      // UC_Creator
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.btn_message_stop);
      this.Controls.Add(this.btn_message_strart);
      this.Controls.Add(this.tb_message);
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.btn_email_stop);
      this.Controls.Add(this.btn_email_start);
      this.Controls.Add(this.cb_linkedin);
      this.Controls.Add(this.dgv_linkedin);
      this.Controls.Add(this.btn_email);
      this.Controls.Add(this.tb_filter);
      this.Controls.Add(this.bunifuCustomLabel5);
      this.Controls.Add(this.bunifuCustomLabel4);
      this.Controls.Add(this.tb_limit);
      this.Controls.Add(this.tb_invite);
      this.Controls.Add(this.groupBox3);
      this.Controls.Add(this.btn_invite_stop);
      this.Controls.Add(this.btn_invite_start);
      this.Controls.Add(this.btn_Open);
      this.Controls.Add(this.btn_Select);
      this.Controls.Add(this.btn_Save);
      this.Controls.Add(this.btn_Delete);
      this.Controls.Add(this.cb_profile);
      this.Controls.Add(this.dgv_profile);
      this.Controls.Add(this.btn_Stop);
      this.Controls.Add(this.btn_Start);
      this.Controls.Add(this.pictureBox5);
      this.Controls.Add(this.groupBox4);
      this.Controls.Add(this.btn_Event);
      this.Name = "UC_Creator";
      this.Size = new System.Drawing.Size(1060, 633);
      this.Load += new System.EventHandler(this.UC_Linkedin_Load);
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
      this.groupBox4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.btn_Stop)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btn_Start)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgv_profile)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btn_Open)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btn_Select)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btn_Save)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btn_Delete)).EndInit();
      this.groupBox3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.btn_email)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dgv_linkedin)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      this.contextMenuStrip1.ResumeLayout(false);
      this.contextMenuStrip2.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }
    #endregion
    #region Designer Variable generated
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Hidden button passed to fc.EventClick at the start of each action.
    /// </summary>
    private System.Windows.Forms.Button btn_Event;
    private System.Windows.Forms.PictureBox pictureBox5;
    private System.Windows.Forms.GroupBox groupBox4;
    /// <summary>
    /// c_linkedin, c_invite, c_smtp and c_message are public, so other code can reach them directly
    /// as well as through the properties above.
    /// </summary>
    public System.Windows.Forms.ComboBox c_linkedin;
    private Bunifu.Framework.UI.BunifuImageButton btn_Stop;
    private Bunifu.Framework.UI.BunifuImageButton btn_Start;
    private System.Windows.Forms.CheckBox cb_profile;
    /// <summary>
    /// Its columns must stay in the order AddRange gives them, because AddCompany and
    /// GetCompany(int) use fixed positions.
    /// </summary>
    private System.Windows.Forms.DataGridView dgv_profile;
    private Bunifu.Framework.UI.BunifuImageButton btn_Open;
    private Bunifu.Framework.UI.BunifuImageButton btn_Select;
    private Bunifu.Framework.UI.BunifuImageButton btn_Save;
    private Bunifu.Framework.UI.BunifuImageButton btn_Delete;
    private Bunifu.Framework.UI.BunifuTileButton btn_invite_stop;
    private Bunifu.Framework.UI.BunifuTileButton btn_invite_start;
    private System.Windows.Forms.GroupBox groupBox3;

    public System.Windows.Forms.ComboBox c_invite;
    private System.Windows.Forms.TextBox tb_invite;
    private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel4;
    private System.Windows.Forms.TextBox tb_limit;
    private Bunifu.Framework.UI.BunifuCustomLabel bunifuCustomLabel5;
    private System.Windows.Forms.TextBox tb_filter;
    private Bunifu.Framework.UI.BunifuImageButton btn_email;
    private System.Windows.Forms.CheckBox cb_linkedin;
    /// <summary>
    /// Renaming any of its column Names breaks GetLinkedin, which looks cells up by those names.
    /// </summary>
    private System.Windows.Forms.DataGridView dgv_linkedin;
    private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
    private System.Windows.Forms.DataGridViewTextBoxColumn No;
    private System.Windows.Forms.DataGridViewTextBoxColumn Title;
    private System.Windows.Forms.DataGridViewTextBoxColumn Owner;
    private System.Windows.Forms.DataGridViewTextBoxColumn Time;
    private System.Windows.Forms.DataGridViewTextBoxColumn Speakers;
    private System.Windows.Forms.DataGridViewTextBoxColumn About;
    private System.Windows.Forms.DataGridViewTextBoxColumn Profile;
    private System.Windows.Forms.DataGridViewTextBoxColumn Link;
    private System.Windows.Forms.DataGridViewTextBoxColumn Attend;
    private System.Windows.Forms.DataGridViewTextBoxColumn LAccount;
    private Bunifu.Framework.UI.BunifuTileButton btn_email_stop;
    private Bunifu.Framework.UI.BunifuTileButton btn_email_start;
    private System.Windows.Forms.GroupBox groupBox1;
    public System.Windows.Forms.ComboBox c_smtp;
    private System.Windows.Forms.GroupBox groupBox2;
    public System.Windows.Forms.ComboBox c_message;
    private System.Windows.Forms.TextBox tb_message;
    private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
    private System.Windows.Forms.DataGridViewImageColumn Image;
    private System.Windows.Forms.DataGridViewTextBoxColumn ImagePath;
    private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
    private System.Windows.Forms.DataGridViewTextBoxColumn Email;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    private System.Windows.Forms.DataGridViewTextBoxColumn Open;
    private System.Windows.Forms.DataGridViewTextBoxColumn Url;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
    private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_delete_event;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_delete_collect;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
    /// <summary>
    /// btn_message_stop is wired to Message_Stop, which quits the message driver and aborts the
    /// message thread.
    /// </summary>
    private Bunifu.Framework.UI.BunifuTileButton btn_message_stop;
    private Bunifu.Framework.UI.BunifuTileButton btn_message_strart;
    #endregion
  }
}
