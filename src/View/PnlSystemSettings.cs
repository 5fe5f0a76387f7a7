/*
 * Shows two Windows Forms selection lists for a settings view, one for illuminant/observer values
 * and one for density statuses. A caller first fills each list through the Init methods, then
 * marks the current value through the SetSelected methods. Each displayed item is kept in a
 * dictionary keyed by its enum value, so clicks can be mapped back to that value. The mapped value
 * is raised through the matching Selected event. All list changes run through
 * SynchronizedInvokeHelper.ExecuteOnCreateThread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AlraLio.ColorEnumerations;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.TigerStudio.ListBox;
using AlraLio.Utility;

namespace ConfigurationEditor.View
{
    public class PnlSystemSettings : ScalablePanel, ISystemSettingsView
    {
        #region Fields

        // Fields
        private IContainer components;
        private ScalableListBox _lstbxIllumObservers;
        private ScalableListBox _lstbxDensityStatus;

        /// <summary>
        /// Both dictionaries link each enum value to the item shown for it; the click handlers
        /// search them to turn a clicked item back into its value.
        /// </summary>
        private readonly IDictionary<EIllumObs, ListBoxItem> _illumObservers = new Dictionary<EIllumObs, ListBoxItem>();
        private readonly IDictionary<EDensityStatus, ListBoxItem> _densityStatuses = new Dictionary<EDensityStatus, ListBoxItem>();

        #endregion

        /// <summary>
        /// Raised only from list clicks, never by the SetSelected methods.
        /// </summary>
        public event Action<EIllumObs> IlluminantObserverSelected;
        public event Action<EDensityStatus> DensityStatusSelected;

        public PnlSystemSettings()
        {
            InitializeComponent();
        }

        public virtual void Scale()
        {
            base.Scale();
        }

        /// <summary>
        /// Clears the old dictionary entries and list items before refilling, so a repeated call
        /// replaces the contents rather than appending to them.
        /// </summary>
        public void InitAvailableIlluminantObservers(IList<EIllumObs> illumObservers)
        {

            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(() =>
            {
                _illumObservers.Clear();
                _lstbxIllumObservers.ClearItems();
                foreach (var illumObserver in illumObservers)
                {
                    var listBoxItem = new ListBoxItem(illumObserver.ToString());
                    // Dictionary.Add throws ArgumentException on a key already present, so a
                    // duplicate value in the input list stops the loop at that point.
                    _illumObservers.Add(illumObserver, listBoxItem);
                    _lstbxIllumObservers.AddItem(listBoxItem);
                }
            }));
        }

        /// <summary>
        /// Every item is deselected first, so at most one item stays marked, and a value not in the
        /// list leaves none marked.
        /// </summary>
        public void SetSelectedIllumObserver(EIllumObs illumObs)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(() =>
            {
                foreach (var i in _illumObservers.Values)
                {
                    i.Selected = false;
                }
                if (_illumObservers.ContainsKey(illumObs))
                {
                    _illumObservers[illumObs].Selected = true;
                }
                // Refresh redraws the list so the changed Selected flags show.
                _lstbxIllumObservers.Refresh();
            }));
        }

        public void InitAvailableDensityStatuses(IList<EDensityStatus> densityStatuses)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(() =>
            {
                var resourceBundle = ResourceBundleConfigurationEditor.GetResourceBundleConfigurationEditor();
                _densityStatuses.Clear();
                _lstbxDensityStatus.ClearItems();
                foreach (var densityStatus in densityStatuses)
                {
                    // The item text is looked up in the resource bundle under the enum's name,
                    // whereas illuminant items show the enum name as is.
                    var listBoxItem = new ListBoxItem(resourceBundle.GetString(densityStatus.ToString()));
                    _densityStatuses.Add(densityStatus, listBoxItem);
                    _lstbxDensityStatus.AddItem(listBoxItem);
                }
            }));
        }

        public void SetSelectedDensityStatus(EDensityStatus densityStatus)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(() =>
            {
                foreach (var i in _densityStatuses.Values)
                {
                    i.Selected = false;
                }
                if (_densityStatuses.ContainsKey(densityStatus))
                {
                    _densityStatuses[densityStatus].Selected = true;
                }
                _lstbxDensityStatus.Refresh();
            }));
        }

        /// <summary>
        /// Finds stored entries whose item Name equals the clicked item's Name. If there is no
        /// match, no event is raised; otherwise only the first match in dictionary enumeration
        /// order is reported.
        /// </summary>
        private void OnIlluminantObserverClicked(ListBoxItem obj)
        {
            var illumObservers = _illumObservers
                .Where(x => x.Value.Name.Equals(obj.Name))
                .Select(x => x.Key).ToList();
            if (illumObservers.Any())
            {
                IlluminantObserverSelected?.Invoke(illumObservers.First());
            }
        }

        private void OnDensityStatusClicked(ListBoxItem obj)
        {
            var densityStatuses = _densityStatuses
                .Where(x => x.Value.Name.Equals(obj.Name))
                .Select(x => x.Key).ToList();
            if (densityStatuses.Any())
            {
                DensityStatusSelected?.Invoke(densityStatuses.First());
            }
        }

        #region Generated Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Attaches the click handlers that feed the Selected events.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlSystemSettings));
            this._lstbxIllumObservers = new AlraLio.UI.TigerStudio.ListBox.ScalableListBox();
            this._lstbxDensityStatus = new AlraLio.UI.TigerStudio.ListBox.ScalableListBox();
            this.SuspendLayout();
            // 
            // _lstbxIllumObservers
            // 
            resources.ApplyResources(this._lstbxIllumObservers, "_lstbxIllumObservers");
            this._lstbxIllumObservers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this._lstbxIllumObservers.BackGroundImageSelected = null;
            this._lstbxIllumObservers.BackGroundImageUnSelected = null;
            this._lstbxIllumObservers.Name = "_lstbxIllumObservers";
            this._lstbxIllumObservers.Selected = false;
            this._lstbxIllumObservers.ListBoxItemClicked += new System.Action<AlraLio.UI.TigerStudio.ListBox.ListBoxItem>(this.OnIlluminantObserverClicked);
            // 
            // _lstbxDensityStatus
            // 
            resources.ApplyResources(this._lstbxDensityStatus, "_lstbxDensityStatus");
            this._lstbxDensityStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this._lstbxDensityStatus.BackGroundImageSelected = null;
            this._lstbxDensityStatus.BackGroundImageUnSelected = null;
            this._lstbxDensityStatus.Name = "_lstbxDensityStatus";
            this._lstbxDensityStatus.Selected = false;
            this._lstbxDensityStatus.ListBoxItemClicked += new System.Action<AlraLio.UI.TigerStudio.ListBox.ListBoxItem>(this.OnDensityStatusClicked);
            // 
            // PnlSystemSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.Controls.Add(this._lstbxDensityStatus);
            this.Controls.Add(this._lstbxIllumObservers);
            this.Name = "PnlSystemSettings";
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);

        }
        #endregion
    }
}
