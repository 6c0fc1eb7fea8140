using CsvHelper;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Live_Prospector.Classes
{
    /// <summary>
    /// Reads and writes the program's CSV files (under data/, relative to the working folder) with
    /// CsvHelper, one record class per file. Every write is closed at once, since the next read
    /// often follows straight away, and one lock serialises the screens' worker threads.
    /// </summary>
    public class CCsv
    {
        static readonly object fileLock = new object();

        /// <summary>
        /// All records of the file; a missing file, or one whose header lacks the record's
        /// columns (an older format), gives an empty list.
        /// </summary>
        public List<T> ReadCsv<T>(string path)
        {
            lock (fileLock)
            {
                if (!File.Exists(path))
                    return new List<T>();
                using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var reader = new StreamReader(stream))
                using (var csv = new CsvReader(reader, CultureInfo.InvariantCulture))
                {
                    try
                    {
                        return csv.GetRecords<T>().ToList();
                    }
                    catch (HeaderValidationException)
                    {
                        return new List<T>();
                    }
                }
            }
        }

        /// <summary>Overwrites the file with a header and the records.</summary>
        public void SaveCsv<T>(List<T> records, string path)
        {
            Write(records, path, FileMode.Create);
        }

        /// <summary>Adds one record; the header is written only when the file is new.</summary>
        public void AppendCsv<T>(T record, string path)
        {
            Write(new List<T> { record }, path, FileMode.Append);
        }

        /// <summary>Adds the records; the header is written only when the file is new.</summary>
        public void AppendCsv<T>(List<T> records, string path)
        {
            Write(records, path, FileMode.Append);
        }

        void Write<T>(IEnumerable<T> records, string path, FileMode mode)
        {
            lock (fileLock)
            {
                string folder = Path.GetDirectoryName(Path.GetFullPath(path));
                Directory.CreateDirectory(folder);
                bool header = mode == FileMode.Create || !File.Exists(path) || new FileInfo(path).Length == 0;
                using (var stream = new FileStream(path, mode, FileAccess.Write, FileShare.ReadWrite))
                using (var writer = new StreamWriter(stream))
                using (var csv = new CsvWriter(writer, CultureInfo.InvariantCulture))
                {
                    if (header)
                    {
                        csv.WriteHeader<T>();
                        csv.NextRecord();
                    }
                    foreach (T record in records)
                    {
                        csv.WriteRecord(record);
                        csv.NextRecord();
                    }
                }
            }
        }

        /// <summary>An attendee or profile collected by the Events screen (data/linkedin attendees.csv).</summary>
        public class CPremiumUser
        {
            public string Username { get; set; } = "";
            public string Linkedin { get; set; } = "";
            public string Image { get; set; } = "";
            public string Email { get; set; } = "";
            public string Phone { get; set; } = "";
            public string Open { get; set; } = "";
            public string Influencers { get; set; } = "";
            public string Information { get; set; } = "";
            public string Account { get; set; } = "";
        }

        /// <summary>An event found by the Events screen (data/linkedin event.csv).</summary>
        public class CLinkedinEvent
        {
            public string Title { get; set; } = "";
            public string Owner { get; set; } = "";
            public string Time { get; set; } = "";
            public string About { get; set; } = "";
            public string Speakers { get; set; } = "";
            public string Profile { get; set; } = "";
            public string Link { get; set; } = "";
            public string Attend { get; set; } = "";
            public string Account { get; set; } = "";
        }

        /// <summary>A company contact (data/linkedin company.csv).</summary>
        public class CCompanyList
        {
            public string Username { get; set; } = "";
            public string Linkedin { get; set; } = "";
            public string Image { get; set; } = "";
            public string Email { get; set; } = "";
            public string Phone { get; set; } = "";
            public string Website { get; set; } = "";
            public string Company { get; set; } = "";
            public string Title { get; set; } = "";
            public string Information { get; set; } = "";
            public string Link { get; set; } = "";
        }

        /// <summary>A contact found through an event's organiser (data/linkedin creator.csv).</summary>
        public class CCreatorList
        {
            public string Username { get; set; } = "";
            public string Linkedin { get; set; } = "";
            public string Image { get; set; } = "";
            public string Email { get; set; } = "";
            public string Phone { get; set; } = "";
            public string Website { get; set; } = "";
            public string Company { get; set; } = "";
            public string Title { get; set; } = "";
            public string Information { get; set; } = "";
            public string Event { get; set; } = "";
            public string Link { get; set; } = "";
        }

        /// <summary>A message or invite template (data/message.csv); Social is "message" or "invite".</summary>
        public class Inbox
        {
            public string Subject { get; set; } = "";
            public string Social { get; set; } = "";
            public string Message { get; set; } = "";
        }

        /// <summary>A Sales Navigator lead (data/Navigator.csv and the files beside it).</summary>
        public class SalesNavigator
        {
            public string Name { get; set; } = "";
            public string Title { get; set; } = "";
            public string Email { get; set; } = "";
            public string Phone { get; set; } = "";
            public string Location { get; set; } = "";
            public string Conn { get; set; } = "";
            public string URL { get; set; } = "";
            public string Invite { get; set; } = "";
            public string GroupName { get; set; } = "";
            public string GroupLink { get; set; } = "";
            public string Username { get; set; } = "";
        }

        /// <summary>An SMTP account (data/smtp.csv), found again by Email.</summary>
        public class CSmtp
        {
            public string Email { get; set; } = "";
            public string Password { get; set; } = "";
            public string Host { get; set; } = "";
            public string Port { get; set; } = "";
        }

        /// <summary>A network account that may sign in (data/account.csv).</summary>
        public class CLinkedinAccount
        {
            public string Username { get; set; } = "";
            public string Password { get; set; } = "";
        }

        /// <summary>What CWebBrowser.GetConnections reads from a profile.</summary>
        public class CLinkedinProfile
        {
            public string Open { get; set; } = "";
            public string Name { get; set; } = "";
            public string Image { get; set; } = "";
            public string Url { get; set; } = "";
            public string Email { get; set; } = "";
            public string Phone { get; set; } = "";
            public string Information { get; set; } = "";
            public string Location { get; set; } = "";
            public string Website { get; set; } = "";
            public string Twitter { get; set; } = "";
        }

        /// <summary>A group a connection follows (data/map group.csv, data/sales group.csv).</summary>
        public class CMapGroup
        {
            public string Name { get; set; } = "";
            public string Member { get; set; } = "";
            public string Group { get; set; } = "";
            public string Connection { get; set; } = "";
        }

        /// <summary>A contact kept by the Manage screen (data/cleanlinkdin.csv).</summary>
        public class CLinkedinCleanUser
        {
            public string Username { get; set; } = "";
            public string Information { get; set; } = "";
            public string Email { get; set; } = "";
            public string Linkedin { get; set; } = "";
            public string Image { get; set; } = "";
            public string Account { get; set; } = "";
        }

        /// <summary>The older contacts format, from before rows were kept per account.</summary>
        public class CLinkedinCleanUserOld
        {
            public string Username { get; set; } = "";
            public string Information { get; set; } = "";
            public string Email { get; set; } = "";
            public string Linkedin { get; set; } = "";
            public string Image { get; set; } = "";
        }

        /// <summary>A recently handled user (data/newlinkdin.csv).</summary>
        public class CLinkedinRecentlyUser
        {
            public string Username { get; set; } = "";
            public string Account { get; set; } = "";
        }

        /// <summary>A message sent, with its follow-up number (data/message_history.csv).</summary>
        public class CMessageHistory
        {
            public string Name { get; set; } = "";
            public string Message { get; set; } = "";
            public string Time { get; set; } = "";
            public string Type { get; set; } = "";
            public string Account { get; set; } = "";
        }

        /// <summary>E-mail and phone found by a lookup service.</summary>
        public class CSearchResult
        {
            public string Email { get; set; } = "";
            public string Phone { get; set; } = "";
        }
    }
}
