using Live_Prospector.Dialog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Live_Prospector.Tests
{
    /// <summary>
    /// Each test runs in a new working folder holding data/ (the shipped message templates, the
    /// female first names and one account), as the program runs from a folder that holds data/; the screens are reached
    /// through the main window the program creates.
    /// </summary>
    static class TestHelper
    {
        public const string USER = "alice@example.com";
        const BindingFlags ANY = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static string NewWorkFolder(string accounts = "Username,Password\r\n" + USER + ",secret\r\n")
        {
            string shipped = Path.Combine(Path.GetDirectoryName(typeof(TestHelper).Assembly.Location), "data");
            string folder = Path.Combine(Path.GetTempPath(), "lp-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "data"));
            foreach (string file in new[] { "message.csv", "female.txt" })
                File.Copy(Path.Combine(shipped, file), Path.Combine(folder, "data", file));
            File.WriteAllText(Path.Combine(folder, "data", "account.csv"), accounts);
            Environment.CurrentDirectory = folder;
            return folder;
        }

        /// <summary>Starts the main window and shows the screen, so its Load runs.</summary>
        public static FrmMain Start(params UserControl[] show)
        {
            FrmMain main = new FrmMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        public static T Show<T>(FrmMain main) where T : UserControl
        {
            foreach (UserControl screen in main.Screens)
            {
                if (screen is T found)
                {
                    main.ShowScreen(found);
                    Application.DoEvents();
                    return found;
                }
            }
            throw new ArgumentException(typeof(T).Name);
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, ANY).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, ANY).Invoke(target, args);
        }

        /// <summary>
        /// Stores an SMTP account on the SMTP server's replacement that run-tests.sh starts, and
        /// gives the maildir where that server keeps what it receives.
        /// </summary>
        public static string UseSmtp(string email = "sender@example.com")
        {
            File.WriteAllText("data/smtp.csv", "Email,Password,Host,Port\r\n" + email + ",,127.0.0.1," +
                (Environment.GetEnvironmentVariable("LP_SMTP_PORT") ?? "2525") + "\r\n");
            return Environment.GetEnvironmentVariable("LP_MAILDIR");
        }

        /// <summary>The mails the SMTP replacement received, each as its raw text.</summary>
        public static List<string> Mails(string maildir)
        {
            string folder = Path.Combine(maildir, "new");
            return Directory.Exists(folder) ? Directory.GetFiles(folder).Select(File.ReadAllText).ToList() : new List<string>();
        }

        /// <summary>The stand-in site's address for a path, on its plain HTTP port.</summary>
        public static string Site(string path)
        {
            return "http://127.0.0.1:" + (Environment.GetEnvironmentVariable("SITE_HTTP_PORT") ?? "8080") + path;
        }

        /// <summary>Puts the stand-in site back to its seed, with an empty log.</summary>
        public static void ResetSite()
        {
            using (var client = new System.Net.WebClient())
                client.UploadString(Site("/standin/reset"), "");
        }

        /// <summary>The stand-in site's log of what the program did there.</summary>
        public static List<Dictionary<string, string>> SiteLog()
        {
            using (var client = new System.Net.WebClient())
                return new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<List<Dictionary<string, string>>>(client.DownloadString(Site("/standin/log")));
        }

        /// <summary>The given field of each logged entry of the given action.</summary>
        public static IEnumerable<string> Logged(string action, string key) => SiteLog().Where(e => e["action"] == action).Select(e => e[key]);

        /// <summary>The texts of the message boxes the program showed.</summary>
        public static List<string> Messages = new List<string>();
        static readonly Queue<object> answers = new Queue<object>();
        static System.Windows.Forms.Timer answerer;

        /// <summary>
        /// Answers the program's next dialogs in turn, as a user would: a string is typed as the
        /// file name of a file dialog, an int[2] as FrmSelect's start and end row, a DialogResult
        /// clicks that message box button, found by its text under Mono (other message boxes get
        /// their first button).
        /// </summary>
        public static void Answer(params object[] next)
        {
            Messages.Clear();
            answers.Clear();
            foreach (object answer in next)
                answers.Enqueue(answer);
            if (answerer == null)
            {
                answerer = new System.Windows.Forms.Timer { Interval = 100 };
                answerer.Tick += (s, e) => AnswerOpenDialogs();
            }
            answerer.Start();
        }

        static void AnswerOpenDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                string kind = form.GetType().Name;
                if (kind == "MessageBoxForm")
                {
                    Messages.Add(Get<string>(form, "msgbox_text"));
                    Button[] buttons = Get<Button[]>(form, "buttons");
                    Button button = buttons.FirstOrDefault(b => b != null && answers.Count > 0 && answers.Peek() is DialogResult
                        && (b.DialogResult == (DialogResult)answers.Peek() || b.Text.Replace("&", "") == answers.Peek().ToString())) ?? buttons.First(b => b != null);
                    if (answers.Count > 0 && answers.Peek() is DialogResult)
                        answers.Dequeue();
                    button.PerformClick();
                }
                else if (form is FrmSelect select && answers.Count > 0)
                {
                    int[] range = (int[])answers.Dequeue();
                    select.tb_start.Text = range[0].ToString();
                    select.tb_end.Text = range[1].ToString();
                    select.DialogResult = DialogResult.OK;
                }
                else if (kind == "DialogForm" && answers.Count > 0 && !Listing(form))
                {
                    List<System.Windows.Forms.Control> all = Descendants(form).ToList();
                    all.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = (string)answers.Dequeue();
                    all.OfType<Button>().First(b => new[] { "Open", "Save" }.Contains(b.Text.Replace("&", ""))).PerformClick();
                }
            }
        }

        /// <summary>
        /// True while Mono's file dialog still lists its folder on a worker thread: closing it then
        /// makes that thread's BeginInvoke throw and ends the test process.
        /// </summary>
        static bool Listing(Form form)
        {
            object vfs = typeof(FileDialog).GetField("vfs", ANY).GetValue(Get<CommonDialog>(form, "owner"));
            Thread worker = vfs == null ? null : Get<Thread>(vfs, "worker");
            return worker != null && worker.IsAlive;
        }

        static IEnumerable<System.Windows.Forms.Control> Descendants(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control child in parent.Controls)
            {
                yield return child;
                foreach (System.Windows.Forms.Control grandchild in Descendants(child))
                    yield return grandchild;
            }
        }

        /// <summary>Runs the UI's messages until the condition holds, at most the given seconds.</summary>
        public static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.True(condition(), "condition not met in " + seconds + " s");
        }
    }
}
