// Stand-in for the maker's core library of the suite (ATSIICore): the application type from
// App.config, the data folder, the INI file, the about box, the help dialog, the icon (a blank
// placeholder) and the lists of illuminants/observers and density statuses.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using AlraLio.ColorEnumerations;
using AlraLio.Utility.IniFile;

namespace ATSIICore
{
    public enum ApplicationType
    {
        Standard,
        DensityOnly,
        Belrero,
    }

    /// <summary>Reads the ApplicationType setting of App.config; Standard when absent.</summary>
    public class ApplicationTypeModel
    {
        public ApplicationType ApplicationType =>
            Enum.TryParse(ConfigurationManager.AppSettings["ApplicationType"], out ApplicationType type) ? type : ApplicationType.Standard;
    }

    public static class ApplicationOptions
    {
        /// <summary>From the application type given to ATSIIAppsHelper.SetApplicationType.</summary>
        public static bool IsDensityOnly()
        {
            return ATSIIAppsHelper.ApplicationType == ApplicationType.DensityOnly;
        }
    }

    public interface IConfigurationSettings
    {
        bool IsDensityOnly();
    }

    public static class ConfigurationSettingsFactory
    {
        public static IConfigurationSettings GetConfigurationSettings(ApplicationType applicationType)
        {
            return new ConfigurationSettings(applicationType);
        }

        private class ConfigurationSettings : IConfigurationSettings
        {
            private readonly ApplicationType m_applicationType;

            public ConfigurationSettings(ApplicationType applicationType)
            {
                m_applicationType = applicationType;
            }

            public bool IsDensityOnly()
            {
                return m_applicationType == ApplicationType.DensityOnly;
            }
        }
    }

    public class BelreroApplicationLevel
    {
    }

    public class AUIUtility
    {
        private readonly ApplicationType m_applicationType;

        public AUIUtility(BelreroApplicationLevel level, ApplicationType applicationType)
        {
            m_applicationType = applicationType;
        }

        public bool IsBelreroApplication()
        {
            return m_applicationType == ApplicationType.Belrero;
        }
    }

    /// <summary>The data folder is "Data" beside the running program.</summary>
    public class FileLocationHelper
    {
        public FileLocationHelper(bool belreroApplication, ApplicationType applicationType, bool isDensityOnly)
        {
        }

        public static string DataFolder => Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data")).FullName;
    }

    public class SplashScreenSettings
    {
        public SplashScreenSettings(bool belreroApplication, ApplicationType applicationType, bool isDensityOnly)
        {
            Title = isDensityOnly ? Application.ProductName + " (Density Only)" : Application.ProductName;
        }

        public string Title { get; }
    }

    /// <summary>The suite's shared settings file, ATS2.ini in the data folder.</summary>
    public class ATS2IniFile
    {
        private const string Section = "Display";
        private readonly INIFile m_iniFile;

        public ATS2IniFile(INIFileFactory iniFileFactory)
        {
            m_iniFile = iniFileFactory.GetINIFile("ATS2.ini");
        }

        /// <summary>True shows three decimals, false two; false when not set.</summary>
        public bool GetDisplayPrecision()
        {
            return bool.TryParse(m_iniFile.ReadValue(Section, "DisplayPrecision"), out var threeDecimals) && threeDecimals;
        }

        public void SetDisplayPrecision(bool threeDecimals)
        {
            m_iniFile.WriteValue(Section, "DisplayPrecision", threeDecimals.ToString());
        }

        /// <summary>A culture name such as "de-DE", or null when not set.</summary>
        public string GetCulture()
        {
            return m_iniFile.ReadValue(Section, "Culture");
        }
    }

    public static class ATSIIConstants
    {
        public static int NUM_SIG_DIGITS = 2;
    }

    public static class ATSIIAppsHelper
    {
        private static ATS2IniFile m_ats2IniFile;
        internal static ApplicationType ApplicationType { get; private set; }

        public static void SetApplicationType(ApplicationType applicationType)
        {
            ApplicationType = applicationType;
        }

        public static void SetATS2IniFile(ATS2IniFile ats2IniFile)
        {
            m_ats2IniFile = ats2IniFile;
        }

        public static ATS2IniFile GetATS2IniFile()
        {
            return m_ats2IniFile;
        }

        public static void LoadCultureSettings(ATS2IniFile ats2IniFile)
        {
            var culture = ats2IniFile.GetCulture();
            if (!string.IsNullOrEmpty(culture))
                Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
        }

        /// <summary>A box with the product name and version of the assembly that holds the type.</summary>
        public static Form CreateAboutBox(Type type, ApplicationType applicationType)
        {
            var assembly = type.Assembly;
            var product = assembly.GetCustomAttribute<AssemblyProductAttribute>()?.Product ?? assembly.GetName().Name;
            var box = new Form
            {
                Text = "About " + product,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterParent,
                ClientSize = new Size(360, 140),
                MinimizeBox = false,
                MaximizeBox = false,
                ShowInTaskbar = false,
            };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(140, 95) };
            box.Controls.Add(new Label { Text = product + "\r\nVersion " + assembly.GetName().Version, Location = new Point(20, 20), Size = new Size(320, 60) });
            box.Controls.Add(ok);
            box.AcceptButton = ok;
            return box;
        }
    }

    public static class ColorLibIIIEx
    {
        public static IList<EIllumObs> GetAllIlluminantObservers()
        {
            return (EIllumObs[])Enum.GetValues(typeof(EIllumObs));
        }

        /// <summary>Every status, or only T, E and I for a density-only configuration.</summary>
        public static IList<EDensityStatus> GetAllDensityStatuses(IConfigurationSettings configurationSettings)
        {
            if (configurationSettings.IsDensityOnly())
                return new[] { EDensityStatus.STATUS_T, EDensityStatus.STATUS_E, EDensityStatus.STATUS_I };
            return (EDensityStatus[])Enum.GetValues(typeof(EDensityStatus));
        }
    }
}

namespace ATSIICore.Help
{
    public static class HelpHelper
    {
        public static HelpEvent CreateHelpEvent(Type type, Form owner, string topic)
        {
            return new HelpEvent(Path.Combine(Path.GetDirectoryName(type.Assembly.Location), topic), owner);
        }
    }

    /// <summary>
    /// Shows a help page in a dialog. No HTML renderer is rebuilt: the page shows as its plain text.
    /// </summary>
    public class HelpEvent
    {
        private readonly string m_path;
        private readonly Form m_owner;

        public HelpEvent(string path, Form owner)
        {
            m_path = path;
            m_owner = owner;
        }

        public void DisplayHelpDialog()
        {
            if (!File.Exists(m_path))
            {
                MessageBox.Show(m_owner, "The help file " + m_path + " was not found.", "Help");
                return;
            }
            var html = Regex.Replace(File.ReadAllText(m_path), @"\s+", " ");
            var title = Regex.Match(html, "<title>(.*?)</title>", RegexOptions.IgnoreCase).Groups[1].Value;
            var text = Regex.Replace(html, @"</(p|h\d)>", "\r\n\r\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<title>.*?</title>|<[^>]+>", "", RegexOptions.IgnoreCase);
            text = Regex.Replace(WebUtility.HtmlDecode(text), @" *\r\n *", "\r\n").Trim();
            using (var dialog = new Form { Text = title, Size = new Size(700, 500), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
            {
                var close = new Button { Text = "Close", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
                dialog.Controls.Add(new TextBox { Text = text, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill });
                dialog.Controls.Add(close);
                dialog.CancelButton = close;
                dialog.ActiveControl = close;
                dialog.ShowDialog(m_owner);
            }
        }
    }
}

namespace ATSIICore.Icons
{
    public class IconFactory
    {
        /// <summary>A blank placeholder for the missing art.</summary>
        public Icon GetConfigurationIcon()
        {
            using (var bitmap = new Bitmap(32, 32))
                return Icon.FromHandle(bitmap.GetHicon());
        }
    }
}

namespace ATSIICore.Targets
{
    public enum EGrayBalanceType
    {
        NEUTRAL,
        YELLOW_BLUE,
        MAGENTA_GREEN,
    }
}

namespace ATSIICore.TargetTolerance
{
    public class TarTolData
    {
        public TarTolData(double actionTolerance, double controlTolerance, double target)
        {
            ActionTolerance = actionTolerance;
            ControlTolerance = controlTolerance;
            Target = target;
        }

        public double ActionTolerance { get; }
        public double ControlTolerance { get; }
        public double Target { get; }
    }
}
