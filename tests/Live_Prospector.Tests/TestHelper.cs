using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Live_Prospector.Tests
{
    /// <summary>
    /// Each test runs in a new working folder holding data/ (the shipped message templates and
    /// one account), as the program runs from a folder that holds data/; the screens are reached
    /// through the main window the program creates.
    /// </summary>
    static class TestHelper
    {
        public const string USER = "alice@example.com";
        const BindingFlags ANY = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static string NewWorkFolder(string accounts = "Username,Password\r\n" + USER + ",secret\r\n")
        {
            string shipped = Path.Combine(Path.GetDirectoryName(typeof(TestHelper).Assembly.Location), "data", "message.csv");
            string folder = Path.Combine(Path.GetTempPath(), "lp-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "data"));
            File.Copy(shipped, Path.Combine(folder, "data", "message.csv"));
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
