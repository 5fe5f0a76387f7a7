// Stand-in for the maker's utility library (AlraLio.Utility): thread marshalling, the SQLite
// connection (Debian's Mono.Data.Sqlite), INI files, the command line, the single-instance check,
// window activation and the logger. All files live in the data folder that
// ATSIICore.FileLocationHelper names.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ATSIICore;
using Mono.Data.Sqlite;

namespace AlraLio.Utility
{
    public static class SynchronizedInvokeHelper
    {
        /// <summary>Runs the code on the thread that created the control.</summary>
        public static void ExecuteOnCreateThread(Control control, MethodInvoker code)
        {
            if (control.InvokeRequired)
                control.Invoke(code);
            else
                code();
        }
    }
}

namespace AlraLio.Utility.DB
{
    public static class DataBaseConnectionSingleton
    {
        private const string DatabaseFileName = "Settings.db";
        private const string SchemaFileName = "Database.sql";
        private static DbConnection m_connection;

        /// <summary>
        /// The one open connection of the process. A missing database file is created from the
        /// Database.sql beside the program.
        /// </summary>
        public static DbConnection GetSqlConnection()
        {
            if (m_connection != null)
                return m_connection;

            var path = Path.Combine(FileLocationHelper.DataFolder, DatabaseFileName);
            var isNew = !File.Exists(path);
            var connection = new SqliteConnection("Data Source=" + path);
            connection.Open();
            if (isNew)
            {
                using (var command = connection.CreateCommand())
                {
                    command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, SchemaFileName));
                    command.ExecuteNonQuery();
                }
            }
            m_connection = connection;
            return m_connection;
        }
    }
}

namespace AlraLio.Utility.IniFile
{
    public class INIFileFactory
    {
        public INIFileFactory(FileLocationHelper fileLocationHelper)
        {
        }

        public INIFile GetINIFile(string fileName)
        {
            return new INIFile(Path.Combine(FileLocationHelper.DataFolder, fileName));
        }
    }

    /// <summary>A file of [section] headers and key=value lines.</summary>
    public class INIFile
    {
        private readonly string m_path;

        public INIFile(string path)
        {
            m_path = path;
        }

        /// <summary>The value of the key in the section, or null when either is absent.</summary>
        public string ReadValue(string section, string key)
        {
            string currentSection = null;
            foreach (var line in ReadLines().Select(l => l.Trim()))
            {
                if (line.StartsWith("[") && line.EndsWith("]"))
                    currentSection = line.Substring(1, line.Length - 2);
                else if (currentSection == section && line.StartsWith(key + "="))
                    return line.Substring(key.Length + 1);
            }
            return null;
        }

        /// <summary>Replaces the key's line, or adds it, and the section when absent.</summary>
        public void WriteValue(string section, string key, string value)
        {
            var lines = ReadLines();
            var sectionIndex = lines.FindIndex(l => l.Trim() == "[" + section + "]");
            if (sectionIndex < 0)
            {
                lines.Add("[" + section + "]");
                sectionIndex = lines.Count - 1;
            }
            var end = lines.FindIndex(sectionIndex + 1, l => l.Trim().StartsWith("["));
            if (end < 0)
                end = lines.Count;
            var keyIndex = lines.FindIndex(sectionIndex + 1, end - sectionIndex - 1, l => l.Trim().StartsWith(key + "="));
            if (keyIndex < 0)
                lines.Insert(end, key + "=" + value);
            else
                lines[keyIndex] = key + "=" + value;
            File.WriteAllLines(m_path, lines);
        }

        private List<string> ReadLines()
        {
            return File.Exists(m_path) ? File.ReadAllLines(m_path).ToList() : new List<string>();
        }
    }
}

namespace AlraLio.Utility.Application
{
    public class CommandLineParser
    {
        private readonly List<string> m_args;

        public CommandLineParser(string[] args)
        {
            m_args = args.ToList();
        }

        public bool DisplaySplashScreen()
        {
            return !Has("-nosplash");
        }

        public bool DisplayAUINagScreen()
        {
            return Has("-nag");
        }

        /// <summary>The word after -password, else empty.</summary>
        public string GetPassword()
        {
            var index = m_args.FindIndex(a => a.Equals("-password", StringComparison.OrdinalIgnoreCase));
            return index >= 0 && index + 1 < m_args.Count ? m_args[index + 1] : string.Empty;
        }

        private bool Has(string option)
        {
            return m_args.Any(a => a.Equals(option, StringComparison.OrdinalIgnoreCase));
        }
    }

    public static class UniqueAppEnforcer
    {
        /// <summary>
        /// Ends this process at once while another instance runs; the other instance is known by
        /// the process id it left in the data folder. Raising the other window is not rebuilt.
        /// </summary>
        public static void BringOtherToFrontAndExitIfNotUnique()
        {
            var pidFile = Path.Combine(FileLocationHelper.DataFolder, "ConfigurationEditor.pid");
            var current = Process.GetCurrentProcess();
            if (File.Exists(pidFile) && int.TryParse(File.ReadAllText(pidFile), out var pid) && pid != current.Id && IsRunning(pid))
                Environment.Exit(0);
            File.WriteAllText(pidFile, current.Id.ToString());
        }

        private static bool IsRunning(int pid)
        {
            try
            {
                return !Process.GetProcessById(pid).HasExited;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }
    }
}

namespace AlraLio.Utility.Diagnostics
{
    public class ProcessUtility
    {
        /// <summary>Raises the window with that handle above the others.</summary>
        public void SetOnTop(IntPtr handle)
        {
            Control.FromHandle(handle)?.BringToFront();
        }
    }
}

namespace AlraLio.Utility.Logging
{
    public static class ATSIIScanLogger
    {
        public static void TurnOffLogger()
        {
            Trace.Flush();
            foreach (TraceListener listener in Trace.Listeners)
                listener.Close();
        }
    }
}
