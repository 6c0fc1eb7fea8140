using System;
using System.Windows.Forms;

namespace Live_Prospector
{
    static class Program
    {
        /// <summary>Starts the main window; data/ is read from the working folder.</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}
