/*
 * Connects the system-settings panel to its model. On construction it fills the
 * illuminant/observer and density-status lists and selects the values the model currently holds,
 * and only then subscribes to the view's selection events. Each later selection is written
 * straight back to the model. A failed write is reported through the Shower instead of reaching
 * the view.
 */
using System;
using ATSIICore.DefaultSettings;
using ConfigurationEditor.View;
using ConfigurationEditor.View.Data;
using GenericGUI;
using AlraLio.ColorEnumerations;
using AlraLio.Localization;
using AlraLio.Utility.Diagnostics;
using ATSIICore;

namespace ConfigurationEditor
{
    public class ControllerSystemSettings
    {
        private readonly ISystemSettingsView _systemSettingsView;
        private readonly IModelSystemSettings _modelSystemSettings;
        private readonly Shower m_shower;
        private readonly IConfigurationSettings _configSettings;

        public ControllerSystemSettings(ISystemSettingsView systemSettingsView, IModelSystemSettings modelSystemSettings, IConfigurationSettings configSettings, Shower shower)
        {
            _systemSettingsView = systemSettingsView;
            _modelSystemSettings = modelSystemSettings;
            _configSettings = configSettings;
            m_shower = shower;

            // Because the view is filled before the handlers are subscribed, any selection events
            // raised during filling reach no handler here, so startup does not write back to the
            // model.
            InitializeView();
            WireEvents();
        }

        private void InitializeView()
        {
            _systemSettingsView.InitAvailableIlluminantObservers(ColorLibIIIEx.GetAllIlluminantObservers());
            _systemSettingsView.SetSelectedIllumObserver(_modelSystemSettings.GetIllumObs());
            // The density statuses offered depend on the configuration settings, while the
            // illuminant/observer list is unfiltered.
            _systemSettingsView.InitAvailableDensityStatuses(ColorLibIIIEx.GetAllDensityStatuses(_configSettings));
            _systemSettingsView.SetSelectedDensityStatus(_modelSystemSettings.GetDensityStatus());
        }

        private void WireEvents()
        {
            _systemSettingsView.IlluminantObserverSelected += OnIlluminantObserverSelected;
            _systemSettingsView.DensityStatusSelected += OnDensityStatusSelected;
        }

        private void OnIlluminantObserverSelected(EIllumObs illumObs)
        {
            // Errors are shown and swallowed, and the view's selection is not reset here, so the
            // view can show a value the model did not store.
            try
            {
                _modelSystemSettings.SetIllumObs(illumObs);
            }
            catch (Exception e)
            {
                m_shower.PopupErrorMessageBox(e);
            }
        }

        private void OnDensityStatusSelected(EDensityStatus densityStatus)
        {
            try
            {
                _modelSystemSettings.SetDensityStatus(densityStatus);
            }
            catch (Exception e)
            {
                m_shower.PopupErrorMessageBox(e);
            }
        }
    }
}
