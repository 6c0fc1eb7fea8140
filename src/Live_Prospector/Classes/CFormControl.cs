using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace Live_Prospector.Classes
{
    /// <summary>
    /// Form and grid helpers shared by the screens and CWebBrowser: the main window's status text,
    /// waits between browser steps, the check-box column (cell 0) of the grids, and the e-mail and
    /// phone patterns used on scraped text.
    /// </summary>
    public class CFormControl
    {
        static readonly Random random = new Random();
        static readonly Regex emailPattern = new Regex(@"[A-Za-z0-9._%+-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,}");
        static readonly Regex phonePattern = new Regex(@"\+?\(?\d[\d\s().-]{6,}\d");

        /// <summary>Shows the text in the main window's status line; safe from any thread.</summary>
        public void FormText(string text)
        {
            if (FrmMain.Instance != null)
                FrmMain.Instance.SetStatus(text);
        }

        /// <summary>Blocks the calling worker for a random number of seconds between min and max.</summary>
        public void FormWait(int min, int max)
        {
            int seconds;
            lock (random)
                seconds = random.Next(min, Math.Max(min, max) + 1);
            Thread.Sleep(seconds * 1000);
        }

        /// <summary>
        /// Called with the screen's hidden button at the start of an action: ends the pending edit
        /// of the screen's grids, so a check box the user just clicked counts.
        /// </summary>
        public void EventClick(Button button)
        {
            if (button.Parent != null)
                EndEdits(button.Parent);
        }

        void EndEdits(System.Windows.Forms.Control parent)
        {
            foreach (System.Windows.Forms.Control child in parent.Controls)
            {
                if (child is DataGridView grid)
                    grid.EndEdit();
                EndEdits(child);
            }
        }

        /// <summary>Sets every row's check cell to the header box's state.</summary>
        public void CheckAll(DataGridView grid, CheckBox header)
        {
            grid.EndEdit();
            foreach (DataGridViewRow row in grid.Rows)
                row.Cells[0].Value = header.Checked;
        }

        /// <summary>The number of rows whose check cell is ticked.</summary>
        public int CheckCount(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Count(row => Convert.ToBoolean(row.Cells[0].Value));
        }

        /// <summary>Removes the ticked rows and numbers the rest again from 1 in column "No".</summary>
        public void DeleteRowsNumber(DataGridView grid)
        {
            for (int i = grid.Rows.Count - 1; i >= 0; i--)
            {
                if (Convert.ToBoolean(grid.Rows[i].Cells[0].Value))
                    grid.Rows.RemoveAt(i);
            }
            for (int i = 0; i < grid.Rows.Count; i++)
                grid.Rows[i].Cells[1].Value = (i + 1).ToString();
        }

        /// <summary>Removes every row; may be called from a worker thread.</summary>
        public void GridClear(DataGridView grid)
        {
            if (grid.InvokeRequired)
                grid.Invoke(new Action(() => grid.Rows.Clear()));
            else
                grid.Rows.Clear();
        }

        /// <summary>The first e-mail address in the text, or "".</summary>
        public string SearchEmail(string text)
        {
            Match match = emailPattern.Match(text ?? "");
            return match.Success ? match.Value : "";
        }

        /// <summary>Every e-mail address in the text, each once.</summary>
        public List<string> SearchEmails(string text)
        {
            return emailPattern.Matches(text ?? "").Cast<Match>().Select(m => m.Value).Distinct().ToList();
        }

        /// <summary>The first phone number in the text, or "".</summary>
        public string SearchPhone(string text)
        {
            Match match = phonePattern.Match(text ?? "");
            return match.Success ? match.Value.Trim() : "";
        }

        /// <summary>
        /// The picture at the URL or path, scaled to width x height; null for "" or a picture that
        /// cannot be had.
        /// </summary>
        public Image ChangeImageSize(string source, int width, int height)
        {
            if (string.IsNullOrEmpty(source))
                return null;
            try
            {
                byte[] data;
                if (source.StartsWith("http"))
                {
                    using (var client = new WebClient())
                        data = client.DownloadData(source);
                }
                else
                    data = File.ReadAllBytes(source);
                using (var stream = new MemoryStream(data))
                using (var original = Image.FromStream(stream))
                    return new Bitmap(original, width, height);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
