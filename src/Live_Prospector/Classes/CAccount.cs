using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using static Live_Prospector.Classes.CCsv;

namespace Live_Prospector.Classes
{
    /// <summary>
    /// Fills the screens' account, SMTP and template lists, finds an account's password, and
    /// sends e-mail through an SMTP account.
    /// </summary>
    public class CAccount
    {
        /// <summary>Fills the combo with the network accounts' user names.</summary>
        public void GetAccount(List<CLinkedinAccount> accounts, ComboBox combo)
        {
            Fill(combo, accounts.Select(a => a.Username));
        }

        /// <summary>The password stored for the user name, or "".</summary>
        public string GetPassword(string username, List<CLinkedinAccount> accounts)
        {
            CLinkedinAccount account = accounts.FirstOrDefault(a => a.Username == username);
            return account == null ? "" : account.Password;
        }

        /// <summary>Fills the combo with the SMTP accounts' e-mail addresses.</summary>
        public void GetSmtpAccount(List<CSmtp> accounts, ComboBox combo)
        {
            Fill(combo, accounts.Select(a => a.Email));
        }

        /// <summary>Fills the combo with the subjects of the templates in path of the given kind.</summary>
        public void LoadMessage(ComboBox combo, string path, string social)
        {
            Fill(combo, new CCsv().ReadCsv<Inbox>(path).Where(m => m.Social == social).Select(m => m.Subject));
        }

        /// <summary>Refills the list, keeping the chosen entry when it is still there.</summary>
        void Fill(ComboBox combo, IEnumerable<string> items)
        {
            string chosen = combo.Text;
            combo.Items.Clear();
            combo.Items.AddRange(items.Where(i => i != "").Distinct().ToArray());
            if (combo.Items.Contains(chosen))
                combo.SelectedItem = chosen;
        }

        /// <summary>
        /// Sends the subject and body to the address through the SMTP account, addressed to the
        /// contact's name; ssl asks the server for TLS. True when the server took the message.
        /// </summary>
        public bool SendEmail(CSmtp smtp, string to, string subject, string body, string name, string group, bool ssl)
        {
            using (var message = new MailMessage(new MailAddress(smtp.Email), new MailAddress(to, name)))
            using (var client = new SmtpClient(smtp.Host, int.Parse(smtp.Port)))
            {
                message.Subject = subject;
                message.Body = body;
                client.EnableSsl = ssl;
                if (smtp.Password != "")
                    client.Credentials = new NetworkCredential(smtp.Email, smtp.Password);
                client.Send(message);
                return true;
            }
        }
    }
}
