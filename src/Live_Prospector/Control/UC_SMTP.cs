using Live_Prospector.Classes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static Live_Prospector.Classes.CCsv;

namespace Live_Prospector.Control
{
    /// <summary>
    /// The SMTP accounts screen: a grid of sender address, password, server and port the user
    /// fills in, kept in data/smtp.csv and saved on every change; the screens that send e-mail
    /// list these accounts and read them back by Email.
    /// </summary>
    public class UC_SMTP : UserControl
    {
        public static string SMTPPATH = "data/smtp.csv";
        public static UC_SMTP Instance { get; private set; }
        public List<CSmtp> SMTPAccount = new List<CSmtp>();
        /// <summary>Raised after the accounts changed and were saved.</summary>
        public event EventHandler AccountChanged;
        public DataGridView dgv_smtp = new DataGridView { Dock = DockStyle.Fill };

        public UC_SMTP()
        {
            Instance = this;
            foreach (string column in new[] { "Email", "Password", "Host", "Port" })
                dgv_smtp.Columns.Add(column, column);
            Controls.Add(dgv_smtp);
            SMTPAccount = new CCsv().ReadCsv<CSmtp>(SMTPPATH);
            foreach (var smtp in SMTPAccount)
                dgv_smtp.Rows.Add(smtp.Email, smtp.Password, smtp.Host, smtp.Port);
            dgv_smtp.CellValueChanged += (s, e) => SaveAccounts();
            dgv_smtp.UserDeletedRow += (s, e) => SaveAccounts();
        }

        void SaveAccounts()
        {
            var accounts = new List<CSmtp>();
            foreach (DataGridViewRow row in dgv_smtp.Rows)
            {
                if (!row.IsNewRow && Convert.ToString(row.Cells[0].Value) != "")
                    accounts.Add(new CSmtp
                    {
                        Email = Convert.ToString(row.Cells[0].Value),
                        Password = Convert.ToString(row.Cells[1].Value),
                        Host = Convert.ToString(row.Cells[2].Value),
                        Port = Convert.ToString(row.Cells[3].Value),
                    });
            }
            SMTPAccount = accounts;
            new CCsv().SaveCsv(accounts, SMTPPATH);
            AccountChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
