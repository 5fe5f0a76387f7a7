/*
 * Main window of the tool: a template form holding a three-page tab control that
 * ConfigurationEditorApp fills through UpdateTabPage. Its constructor also registers the
 * application type and an ATS2IniFile with ATSIIAppsHelper, deriving them the same way the app's
 * startup does.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.DefaultSettings;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.TigerStudio;
using AlraLio.UI.TigerStudio.TabbedControl;
using AlraLio.Utility;

namespace ConfigurationEditor.View
{
    public class FrmSystemConfigTool : FrmTemplate
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The designer sets NumberTabPages to 3, so valid UpdateTabPage indices are 0 to 2.
        /// </summary>
        private ScalableTabControl _tabControl;

        public FrmSystemConfigTool()
        {
            InitializeComponent();
            AdjustFormToUsersResolution();

            var appTypeModel = new ApplicationTypeModel();
            var applicationType = appTypeModel.ApplicationType;
            ATSIIAppsHelper.SetApplicationType(applicationType);

            var auiUtil = new AUIUtility(new BelreroApplicationLevel(), applicationType);
            var belreroApplication = auiUtil.IsBelreroApplication();

            var configSettings = ConfigurationSettingsFactory.GetConfigurationSettings(applicationType);

            // This builds its own FileLocationHelper, factory and ATS2IniFile instead of receiving
            // the startup's ones, so the helper holds a separate ATS2IniFile object.
            ATSIIAppsHelper.SetATS2IniFile(new ATS2IniFile(new AlraLio.Utility.IniFile.INIFileFactory(new FileLocationHelper(belreroApplication, applicationType, configSettings.IsDensityOnly()))));
        }

        public void UpdateTabPage(int index, string title, ScalablePanel panel)
        {
            // The tab change is routed through ExecuteOnCreateThread so it is applied on the
            // thread that created the form.
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => _tabControl.SetTabPage(index, title, panel));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSystemConfigTool));
            this._tabControl = new AlraLio.UI.TigerStudio.TabbedControl.ScalableTabControl();
            this.SuspendLayout();
            // 
            // _tabControl
            // 
            resources.ApplyResources(this._tabControl, "_tabControl");
            this._tabControl.BackColor = System.Drawing.Color.Transparent;
            this._tabControl.BackGroundImageSelected = null;
            this._tabControl.BackGroundImageUnSelected = null;
            this._tabControl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._tabControl.Name = "_tabControl";
            this._tabControl.NumberTabPages = 3;
            this._tabControl.Selected = false;
            this._tabControl.SelectedTabIndex = 0;
            // 
            // FrmSystemConfigTool
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.CloseVisible = true;
            this.Controls.Add(this._tabControl);
            this.HelpVisible = true;
            this.InfoVisible = true;
            this.Name = "FrmSystemConfigTool";
            this.Controls.SetChildIndex(this._tabControl, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
