/*
 * Entry point of the configuration tool. Main hands the command-line arguments to the constructor,
 * which does the whole startup and then blocks in Application.Run until the main window closes.
 * Setup runs in a fixed order: application type and configuration settings, then the
 * FileLocationHelper, INIFileFactory and ATS2IniFile chain, then display precision, culture and
 * target screen size. After that come the splash screen and ApplicationLoader.Load, and last the
 * main form with its three tab panels and their controllers. Any exception during startup or while
 * the form runs is shown in an error box, and the finally block turns the scan logger off on every
 * exit path.
 */
using System;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Help;
using ATSIICore.DefaultSettings;
using ATSIICore.Icons;
using ConfigurationEditor.View;
using GenericGUI;
using AlraLio.Localization;
using AlraLio.UI;
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.Scalable.Form;
using AlraLio.UI.TigerStudio;
using AlraLio.Utility;
using AlraLio.Utility.Application;
using AlraLio.Utility.Diagnostics;
using AlraLio.Utility.DB;
using AlraLio.Utility.IniFile;
using AlraLio.Utility.Logging;

namespace ConfigurationEditor
{
    public class ConfigurationEditorApp
    {
        /// <summary>
        /// Set once in the constructor and read later by OnClose for its Shower; it is assigned
        /// before the form's CloseAction is wired, so OnClose can rely on it.
        /// </summary>
        private readonly ApplicationLoader m_appLoader;
        private const string AppName = "System Configuration Tool";

        public ConfigurationEditorApp(CommandLineParser commandLineParser)
        {
            try
            {
                UniqueAppEnforcer.BringOtherToFrontAndExitIfNotUnique();

                var appTypeModel = new ApplicationTypeModel();
                var applicationType = appTypeModel.ApplicationType;

                var auiUtil = new AUIUtility(new BelreroApplicationLevel(), applicationType);
                var belreroApplication = auiUtil.IsBelreroApplication();

                var configSettings = ConfigurationSettingsFactory.GetConfigurationSettings(applicationType);

                var iconFactory = new IconFactory();

                // This same helper instance is later given to ApplicationLoader, so the INI
                // factory and the loader work from one set of file locations.
                var fileLocationHelper = new FileLocationHelper(belreroApplication, applicationType, configSettings.IsDensityOnly());
                var iniFileFactory = new INIFileFactory(fileLocationHelper);
                var ats2IniFile = new ATS2IniFile(iniFileFactory);

                // The display-precision flag picks the significant-digit count: true gives 3 and
                // false gives 2. The next assignment copies this global into NumericEditBox, so it
                // must stay after this choice.
                if (ats2IniFile.GetDisplayPrecision())
                    ATSIIConstants.NUM_SIG_DIGITS = 3;
                else
                    ATSIIConstants.NUM_SIG_DIGITS = 2;

                AlraLio.UI.TigerStudio.NumericEditBox.DecimalPrecision = ATSIIConstants.NUM_SIG_DIGITS;

                ATSIIAppsHelper.LoadCultureSettings(ats2IniFile);

                // Below-minimum screens get a 1333 by 1000 target with overrides turned off;
                // otherwise the target is 1920 by 1080 and AllowOverrides keeps whatever value it
                // already had.
                if (ScreenResolution.IsFullScreenBelowMinSpecs())
                {
                    ScreenResolution.AllowOverrides = false;
                    ScreenResolution.TargetScreenWidth = 1333;
                    ScreenResolution.TargetScreenHeight = 1000;
                }
                else
                {
                    ScreenResolution.TargetScreenWidth = 1920;
                    ScreenResolution.TargetScreenHeight = 1080;
                }

                // The splash form is created even when it is not shown, because the loader and the
                // later progress text use it either way.
                var frmSplashScreen = new FrmSplashScreen { Icon = iconFactory.GetConfigurationIcon() };

                if (commandLineParser.DisplaySplashScreen())
                {
                    var settings = new SplashScreenSettings(belreroApplication, applicationType, configSettings.IsDensityOnly());
                    frmSplashScreen.ShowSplashScreen(settings);
                }

                m_appLoader = new ApplicationLoader(AppName, iniFileFactory, ats2IniFile, fileLocationHelper);

                m_appLoader.SetForm(frmSplashScreen);

                // Load gets the nag-screen flag and password from the command line. When it
                // returns false, the constructor returns before building the main form, and the
                // finally block still turns off the logger.
                if (!m_appLoader.Load(GetType(), commandLineParser.DisplayAUINagScreen(), commandLineParser.GetPassword(), frmSplashScreen, belreroApplication, applicationType))
                    return;  //user bailed

                frmSplashScreen.CurrentItem = ResourceBundleConfigurationEditor.GetResourceBundleConfigurationEditor().GetString("Building Configuration Editor");

                var frmSystemConfigTool = new FrmSystemConfigTool();
                frmSystemConfigTool.CloseAction += OnClose;
                frmSystemConfigTool.Icon = iconFactory.GetConfigurationIcon();

                m_appLoader.SetForm(frmSystemConfigTool);

                var aboutBox = ATSIIAppsHelper.CreateAboutBox(GetType(), applicationType);
                frmSystemConfigTool.SetAboutBox(aboutBox);
                // Each activation passes the form to OnActivated, which calls SetOnTop with the
                // form's window handle.
                frmSystemConfigTool.Activated += (sender, e) => OnActivated(frmSystemConfigTool);

                var helpEvent = HelpHelper.CreateHelpEvent(GetType(), frmSystemConfigTool, "SCT.htm");
                frmSystemConfigTool.HelpAction += helpEvent.DisplayHelpDialog;

                var pnlSystemSettings = new PnlSystemSettings();
                var pnlSystemDefaults = new PnlSystemDefaults();
                var pnlSystemTints = new PnlSystemTints();

                // Indices 0 to 2 match the three pages that FrmSystemConfigTool's designer code
                // allots; titles come from localized resource keys.
                frmSystemConfigTool.UpdateTabPage(0, GetLocalizedString("SystemSettings"), pnlSystemSettings);
                frmSystemConfigTool.UpdateTabPage(1, GetLocalizedString("SystemDefaults"), pnlSystemDefaults);
                frmSystemConfigTool.UpdateTabPage(2, GetLocalizedString("Tints"), pnlSystemTints);
                var model = new DBSystemSettings(DataBaseConnectionSingleton.GetSqlConnection());
                var defaultSettings = new DefaultSettingsDataSourceFactory().CreateDefaultSettingsDataSource();
                var isDensityOnly = ApplicationOptions.IsDensityOnly();
                var shower = new Shower(frmSystemConfigTool);

                // The controllers are held only in locals. ControllerSystemSettings stays
                // reachable because its constructor subscribes to the panel's events.
                var controllerSystemSettings = new ControllerSystemSettings(pnlSystemSettings, model, configSettings, shower);
                var controllerSystemDefaults = new ControllerSystemDefaults(pnlSystemDefaults, defaultSettings, isDensityOnly, shower);
                var controllerSystemTints = new ControllerSystemTints(pnlSystemTints, new DefaultSettingsDataSourceFactory().CreateDefaultSettingsDataSource(), shower);

                // The splash closes only after all panels and controllers are built, just before
                // the message loop starts.
                frmSplashScreen.CloseSplashScreen();

                // Blocks until the main form closes; the constructor, and so Main, end only then.
                Application.Run(frmSystemConfigTool);
            }
            catch (Exception e)
            {
                // The message is two localized lines plus the exception text, joined by CRLF.
                // After it is shown, the constructor ends without rethrowing.
                Shower.PopupErrorMessageBox(ResourceBundleConfigurationEditor.GetResourceBundleConfigurationEditor().GetString("Configuration tool critical error.") + "\r\n" +
                    ResourceBundleConfigurationEditor.GetResourceBundleConfigurationEditor().GetString("The application will now exit.") + "\r\n" +
                    e.Message, e);
            }
            finally
            {
                ATSIIScanLogger.TurnOffLogger();
            }
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment for the message loop that the
        /// constructor starts.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            new ConfigurationEditorApp(new CommandLineParser(args));
        }

        private void OnClose()
        {
            m_appLoader.Shower.PopupMessageBox(ResourceBundleConfigurationEditor.GetResourceBundleConfigurationEditor().GetString("Please restart other applications for settings to take effect."));
        }

        /// <summary>
        /// Used for the tab titles; each key is looked up in the shared bundle.
        /// </summary>
        private static string GetLocalizedString(string key)
        {
            return ResourceBundleConfigurationEditor.GetResourceBundleConfigurationEditor().GetString(key);
        }

        private void OnActivated(Form form)
        {
            new ProcessUtility().SetOnTop(form.Handle);
        }
    }
}
