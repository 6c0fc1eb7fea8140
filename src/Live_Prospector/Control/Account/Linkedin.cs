using Live_Prospector.Classes;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static Live_Prospector.Classes.CCsv;

namespace Live_Prospector.Control.Account
{
    /// <summary>
    /// The network accounts screen: a grid of user names and passwords the user fills in, kept in
    /// data/account.csv and saved on every change; the other screens list these accounts.
    /// </summary>
    public class Linkedin : UserControl
    {
        public static string ACCOUNTPATH = "data/account.csv";
        public static Linkedin Instance { get; private set; }
        public List<CLinkedinAccount> _Account = new List<CLinkedinAccount>();
        /// <summary>Raised after the accounts changed and were saved.</summary>
        public event EventHandler AccountChanged;
        public DataGridView dgv_account = new DataGridView { Dock = DockStyle.Fill };

        public Linkedin()
        {
            Instance = this;
            dgv_account.Columns.Add("Username", "Username");
            dgv_account.Columns.Add("Password", "Password");
            Controls.Add(dgv_account);
            _Account = new CCsv().ReadCsv<CLinkedinAccount>(ACCOUNTPATH);
            foreach (var account in _Account)
                dgv_account.Rows.Add(account.Username, account.Password);
            dgv_account.CellValueChanged += (s, e) => SaveAccounts();
            dgv_account.UserDeletedRow += (s, e) => SaveAccounts();
        }

        void SaveAccounts()
        {
            var accounts = new List<CLinkedinAccount>();
            foreach (DataGridViewRow row in dgv_account.Rows)
            {
                if (!row.IsNewRow && Convert.ToString(row.Cells[0].Value) != "")
                    accounts.Add(new CLinkedinAccount { Username = Convert.ToString(row.Cells[0].Value), Password = Convert.ToString(row.Cells[1].Value) });
            }
            _Account = accounts;
            new CCsv().SaveCsv(accounts, ACCOUNTPATH);
            AccountChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
