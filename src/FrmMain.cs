using Live_Prospector.Classes;
using Live_Prospector.Control;
using Live_Prospector.Control.Account;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Live_Prospector
{
    /// <summary>
    /// The main window: a button per screen on the left, the chosen screen on the right and the
    /// status line (CFormControl.FormText) at the bottom. The account screens are made first,
    /// since the others read their Instance when they load.
    /// </summary>
    public class FrmMain : Form
    {
        public static FrmMain Instance { get; private set; }
        /// <summary>"Minimized", "Normal" or "Maximized"; the browsers follow it.</summary>
        public string FormState { get { return WindowState.ToString(); } }
        public UserControl[] Screens;
        public Label lb_status = new Label { Dock = DockStyle.Bottom, Height = 22, TextAlign = ContentAlignment.MiddleLeft };
        Panel pn_screen = new Panel { Dock = DockStyle.Fill };
        FlowLayoutPanel pn_menu = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 150, FlowDirection = FlowDirection.TopDown };

        public FrmMain()
        {
            Instance = this;
            Text = "Live Prospector";
            ClientSize = new Size(1300, 760);
            Linkedin accounts = new Linkedin();
            UC_SMTP smtp = new UC_SMTP();
            Screens = new UserControl[] { accounts, smtp, new UC_Manage(), new UC_Company(), new UC_Creator(), new UC_Linkedin(), new UC_SalesNavigator() };
            string[] names = { "Accounts", "SMTP", "Manage", "Company", "Creator", "Events", "Sales Navigator" };
            for (int i = 0; i < Screens.Length; i++)
            {
                UserControl screen = Screens[i];
                screen.Dock = DockStyle.Fill;
                screen.Visible = false;
                pn_screen.Controls.Add(screen);
                Button button = new Button { Text = names[i], Width = 140, Height = 36 };
                button.Click += (s, e) => ShowScreen(screen);
                pn_menu.Controls.Add(button);
            }
            Controls.Add(pn_screen);
            Controls.Add(pn_menu);
            Controls.Add(lb_status);
            accounts.AccountChanged += (s, e) => RefreshAccounts();
            smtp.AccountChanged += (s, e) => RefreshSmtp();
            // Mono keeps a minimised window's size, so the screens would not hear of it: as under
            // Windows, they get no room while it is minimised and all of it again when restored.
            SizeChanged += (s, e) => { pn_screen.Dock = FormState == "Minimized" ? DockStyle.None : DockStyle.Fill; if (pn_screen.Dock == DockStyle.None) pn_screen.Size = Size.Empty; };
            ShowScreen(Screens[0]);
        }

        /// <summary>Shows the screen and hides the others; its Load runs the first time.</summary>
        public void ShowScreen(UserControl screen)
        {
            foreach (UserControl other in Screens.Where(s => s != screen))
                other.Visible = false;
            screen.Visible = true;
        }

        /// <summary>Shows the status text; safe from any thread.</summary>
        public void SetStatus(string text)
        {
            if (IsHandleCreated && InvokeRequired)
                BeginInvoke(new Action(() => lb_status.Text = text));
            else
                lb_status.Text = text;
        }

        void RefreshAccounts()
        {
            var list = Linkedin.Instance._Account;
            foreach (ComboBox combo in new[] { UC_Manage.Instance.LinkedinAccount, UC_Company.Instance.LinkedinAccount,
                UC_Creator.Instance.LinkedinAccount, UC_Linkedin.Instance.LinkedinAccount, UC_SalesNavigator.Instance.LinkedinAccount })
                new CAccount().GetAccount(list, combo);
        }

        void RefreshSmtp()
        {
            foreach (ComboBox combo in new[] { UC_Creator.Instance.SMTPAccount, UC_SalesNavigator.Instance.SMTPAccount })
                new CAccount().GetSmtpAccount(UC_SMTP.Instance.SMTPAccount, combo);
        }
    }
}
