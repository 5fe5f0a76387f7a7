/*
 * Builds the editor's main window for tests and drives it the way a user would, without real input
 * events. A Parts instance places the three panels on the tab control, joins each to its
 * controller and shows the form. The static helpers then type, click and pick, either by calling
 * the controls' protected event methods through reflection or by setting the inner list's
 * selection. RecordingShower takes the place of message boxes so that tests can read what would
 * have been shown. MemoryDataSource takes the place of the database for tolerances, tints and gray
 * balance values. Test parallelization is off for the assembly because the tests share one
 * database file, one open connection and the INI file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.DefaultSettings;
using ATSIICore.Targets;
using ATSIICore.TargetTolerance;
using AlraLio.UI.TigerStudio;
using AlraLio.UI.TigerStudio.ListBox;
using AlraLio.UI.TigerStudio.TabbedControl;
using AlraLio.Utility.DB;
using ColorBar;
using ConfigurationEditor.View;
using GenericGUI;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ConfigurationEditor.Tests
{
    /// <summary>
    /// The main window with its three panels and controllers, joined as ConfigurationEditorApp
    /// joins them, on the test folder's database (made anew for each test run) or on a given
    /// data source, and shown so that visibility can be read.
    /// </summary>
    public class Parts : IDisposable
    {
        public readonly FrmSystemConfigTool Form = new FrmSystemConfigTool();
        public readonly PnlSystemSettings Settings = new PnlSystemSettings();
        public readonly PnlSystemDefaults Defaults = new PnlSystemDefaults();
        public readonly PnlSystemTints Tints = new PnlSystemTints();
        public readonly RecordingShower Shower = new RecordingShower();

        /// <summary>
        /// Runs once, before the first instance is built or any static member such as NewDataSource
        /// is used, so the data folder left by an earlier run is removed and a database opened
        /// after it starts from the schema again; a folder that does not exist is left alone.
        /// </summary>
        static Parts()
        {
            var data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            if (Directory.Exists(data))
                Directory.Delete(data, true);
        }

        public Parts(ApplicationType applicationType = ApplicationType.Standard, IDefaultSettingsDataSource dataSource = null)
        {
            // Pages 0, 1 and 2 are the indexes that ShowTab takes: 1 shows the System Defaults
            // page.
            Form.UpdateTabPage(0, "System Settings", Settings);
            Form.UpdateTabPage(1, "System Defaults", Defaults);
            Form.UpdateTabPage(2, "Tints", Tints);
            var configSettings = ConfigurationSettingsFactory.GetConfigurationSettings(applicationType);
            // The controllers are not kept, so tests reach each one only through its panel. The
            // settings controller always uses the shared database connection, even when a data
            // source is given.
            new ControllerSystemSettings(Settings, new DBSystemSettings(DataBaseConnectionSingleton.GetSqlConnection()), configSettings, Shower);
            // A given data source is shared by the defaults and tints controllers; without one,
            // each of them gets its own new source on the test folder's database.
            new ControllerSystemDefaults(Defaults, dataSource ?? NewDataSource(), configSettings.IsDensityOnly(), Shower);
            new ControllerSystemTints(Tints, dataSource ?? NewDataSource(), Shower);
            // A control's Visible reads false while its form is hidden, so the visibility checks
            // depend on the form being shown.
            Form.Show();
        }

        public static IDefaultSettingsDataSource NewDataSource()
        {
            return new DefaultSettingsDataSourceFactory().CreateDefaultSettingsDataSource();
        }

        public void ShowTab(int index)
        {
            Find<ScalableTabControl>("_tabControl").SelectedTabIndex = index;
        }

        public T Find<T>(string name) where T : Control
        {
            // Searches every level below the form; Single throws when the name matches no control
            // or more than one, so a renamed control fails the test at once.
            return (T)Form.Controls.Find(name, true).Single();
        }

        public void Dispose()
        {
            Form.Dispose();
        }

        /// <summary>Types into the box and leaves it, as a user does.</summary>
        public static void Type(NumericEditBox box, string text)
        {
            // OnLeave is called after the text is set so that the leave handlers read the new
            // text, as they would when focus moves away.
            box.Text = text;
            Raise(box, "OnLeave");
        }

        public static void Click(Control control)
        {
            // OnClick raises Click directly, without a mouse event.
            Raise(control, "OnClick");
        }

        /// <summary>The user's choice of the item with that text.</summary>
        public static void Pick(ScalableListBox list, string text)
        {
            var inner = Inner(list);
            // A text that is not in the list gives index -1, which clears the selection; picking
            // the item already selected changes nothing.
            inner.SelectedIndex = inner.Items.IndexOf(text);
        }

        public static string[] Items(ScalableListBox list)
        {
            // Throws if the list holds items that are not strings.
            return Inner(list).Items.Cast<string>().ToArray();
        }

        public static string Shown(ScalableListBox list)
        {
            // Null when nothing is selected.
            return (string)Inner(list).SelectedItem;
        }

        /// <summary>The action, control and target boxes of a widget, in that order.</summary>
        public static NumericEditBox[] Boxes(Control widget)
        {
            // The order is that of Descendants: each child in Controls order, followed by its own
            // descendants.
            return Descendants(widget).OfType<NumericEditBox>().ToArray();
        }

        private static System.Windows.Forms.ListBox Inner(ScalableListBox list)
        {
            // Single requires exactly one plain ListBox somewhere inside the ScalableListBox.
            return Descendants(list).OfType<System.Windows.Forms.ListBox>().Single();
        }

        private static IEnumerable<Control> Descendants(Control control)
        {
            // Depth-first, each control before its children; the control passed in is not
            // included.
            return control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        private static void Raise(Control control, string method)
        {
            // GetMethod finds protected methods that the type inherits as well as its own, and the
            // call runs the override of the control's type; a name it does not find gives null and
            // a NullReferenceException on Invoke.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }
    }

    /// <summary>Records what would be shown in a message box.</summary>
    public class RecordingShower : Shower
    {
        public readonly List<string> Messages = new List<string>();

        /// <summary>
        /// No form is passed, since each override records the text instead of showing a box.
        /// </summary>
        public RecordingShower() : base(null)
        {
        }

        public override void PopupErrorMessageBox(Exception exception) => Messages.Add(exception.Message);
        public override void PopupMessageBox(string text) => Messages.Add(text);
        /// <summary>
        /// The title goes first, as "title: text".
        /// </summary>
        public override void PopupMessageBoxWithTitle(string text, string title) => Messages.Add(title + ": " + text);
    }

    /// <summary>Default settings kept in memory, with every tolerance store recorded; an unreadable pair fails to load.</summary>
    public class MemoryDataSource : IDefaultSettingsDataSource
    {
        /// <summary>
        /// Every store in call order, repeats included, while Tolerances keeps only the last data
        /// for each pair.
        /// </summary>
        public readonly List<(EAttributeType, EPatchType, TarTolData)> Stored = new List<(EAttributeType, EPatchType, TarTolData)>();
        public readonly Dictionary<(EAttributeType, EPatchType), TarTolData> Tolerances = new Dictionary<(EAttributeType, EPatchType), TarTolData>();
        public readonly Dictionary<EGrayBalanceType, GrayBalanceTintValues> GrayBalance = new Dictionary<EGrayBalanceType, GrayBalanceTintValues>();
        /// <summary>
        /// Pairs listed here throw on load, which is how the failed-load test in
        /// SystemDefaultsTests makes a type unreadable.
        /// </summary>
        public readonly HashSet<(EAttributeType, EPatchType)> Unreadable = new HashSet<(EAttributeType, EPatchType)>();
        public int[] Tints = { 1, 2, 50 };

        /// <summary>
        /// The measurement condition is ignored; an unreadable pair throws before the lookup, and a
        /// pair never stored loads as new TarTolData(0, 0, 0).
        /// </summary>
        public TarTolData LoadDefaultTargetTolerance(EAttributeType attributeType, EPatchType patchType, DeviceMeasurementCondition condition) =>
            Unreadable.Contains((attributeType, patchType)) ? throw new InvalidCastException("Specified cast is not valid.")
            : Tolerances.TryGetValue((attributeType, patchType), out var data) ? data : new TarTolData(0, 0, 0);

        public void StoreDefaultTargetTolerance(TarTolData data, EAttributeType attributeType, EPatchType patchType)
        {
            Stored.Add((attributeType, patchType, data));
            Tolerances[(attributeType, patchType)] = data;
        }

        /// <summary>
        /// Both load and store copy the array, so a caller changing its array afterwards does not
        /// change what is held.
        /// </summary>
        public int[] LoadDefaultTintPercents() => Tints.ToArray();
        public void StoreDefaultTintPercents(int[] tintPercents) => Tints = tintPercents.ToArray();
        /// <summary>
        /// A type never stored gives the default value of GrayBalanceTintValues.
        /// </summary>
        public GrayBalanceTintValues LoadDefaultGrayBalancePercents(EGrayBalanceType type) => GrayBalance.TryGetValue(type, out var values) ? values : default;
        public void StoreDefaultGrayBalancePercents(GrayBalanceTintValues values, EGrayBalanceType type) => GrayBalance[type] = values;
    }
}
