/*
 * Connects a system-defaults view to a default-settings data source so the user can pick a
 * calculation type and edit its default target tolerances. The constructor attaches the view's
 * event handlers and then sets the starting state, which selects DENSITY and loads its tolerances
 * through the same handler the view raises. Selecting a type loads tolerance data into the view,
 * plus range data for GRAY_BALANCE. Tolerance edits are written back under one or more attribute
 * and patch-type keys chosen by the current type, which is the only state the handlers share.
 * Display precision is read from and written to the ini file helper, and the handlers show load or
 * store failures through the Shower instead of throwing.
 */
using System;
using ATSIICore;
using ColorBar;
using ConfigurationEditor.View.Data;
using ConfigurationEditor.View.UI;
using GenericGUI;
using AlraLio.ColorEnumerations;
using AlraLio.Localization;

namespace ConfigurationEditor.View
{
    public class ControllerSystemDefaults
    {
        private readonly ISystemDefaultsView _systemDefaultsView;
        private readonly ATSIICore.DefaultSettings.IDefaultSettingsDataSource _dataSource;
        private readonly Shower _shower;
        /// <summary>
        /// The calculation type whose keys tolerance edits are stored under.
        /// OnCalculationSelectedEvent sets it, UpdateTolerance reads it, and it goes back to its
        /// previous value when a load fails.
        /// </summary>
        private ECalculationType _currentCalculationType;
        
        public ControllerSystemDefaults( ISystemDefaultsView systemDefaultsView,
            ATSIICore.DefaultSettings.IDefaultSettingsDataSource dataSource, bool bIsDensityApplication, Shower shower)
        {
            _systemDefaultsView = systemDefaultsView;
            _dataSource = dataSource;
            _shower = shower;
            // Handlers are attached before SetDefaults writes to the view, so any view event
            // raised during that setup already reaches them.
            InitializeHandlers();
            SetDefaults(bIsDensityApplication);
        }

        private void InitializeHandlers()
        {
            _systemDefaultsView.CalculationTypeSelected += OnCalculationSelectedEvent;
            _systemDefaultsView.ActionToleranceSelected += OnActionToleranceEvent;
            _systemDefaultsView.ControlToleranceSelected += OnControlToleranceEvent;
            _systemDefaultsView.RangeToleranceSelected += OnRangeEvent;
            _systemDefaultsView.DisplayPrecisionSelected += OnDisplayPrecisionSelectedEvent;
        }
        
        private void SetDefaults(bool isDensityApplication)
        {
            // The field is set before the handler runs, so the handler's saved previous type is
            // also DENSITY. A failed first load therefore leaves DENSITY selected.
            _currentCalculationType = ECalculationType.DENSITY;
            _systemDefaultsView.SelectCalculationControl(_currentCalculationType);
            _systemDefaultsView.RangeVisible = false;
            // This direct call is what loads DENSITY's tolerance data into the view at start-up.
            OnCalculationSelectedEvent(_currentCalculationType);
            // Brightness and Delta E controls are hidden only for a density application. Otherwise
            // their visibility is left as the view set it.
            HideDensityOnlyControls(isDensityApplication);
            // Unlike the event handlers, this read has no try block, so an exception here
            // propagates out of the constructor.
            _systemDefaultsView.DisplayPrecision = ATSIIAppsHelper.GetATS2IniFile().GetDisplayPrecision();
        }


        private void HideDensityOnlyControls(bool bIsDensityApplication)
        {
            if (bIsDensityApplication)
            {
                _systemDefaultsView.BrightnessVisible = false;
                _systemDefaultsView.DeltaEVisible = false;
            }
        }

        /// <summary>
        /// Handles view selections and the start-up call from SetDefaults. The previous type is
        /// saved first so the catch block can restore it. Each case loads the default for one
        /// attribute and patch-type pair and passes the same fixed DeviceMeasurementCondition. A
        /// value outside the eleven cases changes the current type but leaves the view's data as it
        /// was.
        /// </summary>
        private void OnCalculationSelectedEvent(ECalculationType eCalculationType)
        {
            var previousCalculationType = _currentCalculationType;
            try
            {
                // The type is changed before loading, which is why the catch block must undo it if
                // a load throws.
                _currentCalculationType = eCalculationType;
                _systemDefaultsView.SelectCalculationControl(_currentCalculationType);
                // Only loads take a measurement condition; the stores in UpdateTolerance pass just
                // attribute and patch type.
                const DeviceMeasurementCondition deviceMeasurementCondition = DeviceMeasurementCondition.DENSITY_DIN16536E;
                switch (_currentCalculationType)
                {
                    case ECalculationType.DENSITY:
                        _systemDefaultsView.ToleranceData = _dataSource.LoadDefaultTargetTolerance(
                            EAttributeType.DENSITY, EPatchType.SOLID, deviceMeasurementCondition);
                        _systemDefaultsView.RangeVisible = false;
                        break;

                    // Loads from DENSITY/TINT, which is one of the four keys UpdateTolerance
                    // writes for TINTS. An edit shown here therefore lands back on the key it was
                    // read from.
                    case ECalculationType.TINTS:
                        _systemDefaultsView.ToleranceData = _dataSource.LoadDefaultTargetTolerance(
                            EAttributeType.DENSITY, EPatchType.TINT, deviceMeasurementCondition);
                        _systemDefaultsView.RangeVisible = false;
                        break;

                    // Loads from DELTA_E/SOLID. UpdateTolerance writes the edited data to sixteen
                    // keys: four Delta E attributes times four patch types.
                    case ECalculationType.DELTA_E:
                        _systemDefaultsView.ToleranceData = _dataSource.LoadDefaultTargetTolerance(
                            EAttributeType.DELTA_E, EPatchType.SOLID, deviceMeasurementCondition);
                        _systemDefaultsView.RangeVisible = false;
                        break;

                    // This is the only type that uses range data and the only one that makes the
                    // range control visible. RangeData is set first, so if the tolerance load
                    // throws, the view already holds the new range.
                    case ECalculationType.GRAY_BALANCE:
                        _systemDefaultsView.RangeData = _dataSource.LoadDefaultTargetTolerance(EAttributeType.NONE,
                            EPatchType.GRAY_BALANCE, deviceMeasurementCondition);
                        _systemDefaultsView.ToleranceData = _dataSource.LoadDefaultTargetTolerance(
                            EAttributeType.GRAY_BALANCE, EPatchType.GRAY_BALANCE, deviceMeasurementCondition);
                        _systemDefaultsView.RangeVisible = true;
                        break;

                    // Loads from GRAYNESS/PLATE, while UpdateTolerance writes GRAYNESS under
                    // SOLID, TRAP and PLATE.
                    case ECalculationType.GRAYNESS:
                        _systemDefaultsView.ToleranceData = _dataSource.LoadDefaultTargetTolerance(
                            EAttributeType.GRAYNESS, EPatchType.PLATE, deviceMeasurementCondition);
                        _systemDefaultsView.RangeVisible = false;
                        break;

                    case ECalculationType.PRINT_CONTRAST:
                        _systemDefaultsView.ToleranceData = _dataSource.LoadDefaultTargetTolerance(
                            EAttributeType.PRINT_CONTRAST, EPatchType.TINT, deviceMeasurementCondition);
                        _systemDefaultsView.RangeVisible = false;
                        break;

                    case ECalculationType.DOT_GAIN:
                        _systemDefaultsView.ToleranceData = _dataSource.LoadDefaultTargetTolerance(
                            EAttributeType.DOT_GAIN, EPatchType.TINT, deviceMeasurementCondition);
                        _systemDefaultsView.RangeVisible = false;
                        break;

                    case ECalculationType.TRAP:
                        _systemDefaultsView.ToleranceData = _dataSource.LoadDefaultTargetTolerance(
                            EAttributeType.TRAP, EPatchType.TRAP, deviceMeasurementCondition);
                        _systemDefaultsView.RangeVisible = false;
                        break;

                    // Loads from HUE_ERROR/SOLID, while edits are written under SOLID, TRAP and
                    // PLATE.
                    case ECalculationType.HUE_ERROR:
                        _systemDefaultsView.ToleranceData = _dataSource.LoadDefaultTargetTolerance(
                            EAttributeType.HUE_ERROR, EPatchType.SOLID, deviceMeasurementCondition);
                        _systemDefaultsView.RangeVisible = false;
                        break;

                    // Uses the REF_BRIGHTNESS patch type, the same key the store uses for
                    // BRIGHTNESS.
                    case ECalculationType.BRIGHTNESS:
                        _systemDefaultsView.ToleranceData = _dataSource.LoadDefaultTargetTolerance(
                            EAttributeType.BRIGHTNESS, EPatchType.REF_BRIGHTNESS, deviceMeasurementCondition);
                        _systemDefaultsView.RangeVisible = false;
                        break;

                    case ECalculationType.CTV:
                        _systemDefaultsView.ToleranceData = _dataSource.LoadDefaultTargetTolerance(
                            EAttributeType.CTV, EPatchType.TINT, deviceMeasurementCondition);
                        _systemDefaultsView.RangeVisible = false;
                        break;
                }

            }
            catch (Exception exception)
            {
                // Load failures are shown to the user rather than thrown. The view still shows the
                // previous type's tolerance data, so the selection goes back to that type and an
                // edit is stored under its keys.
                _currentCalculationType = previousCalculationType;
                _systemDefaultsView.SelectCalculationControl(_currentCalculationType);
                // The error is shown after the selection is restored, so the view already shows
                // the old type while the message is open.
                _shower.PopupErrorMessageBox(exception);
            }
        }

        /// <summary>
        /// Action and control edits both store the whole ToleranceData, so which of the two changed
        /// makes no difference here.
        /// </summary>
        private void OnActionToleranceEvent()
        {
            UpdateTolerance();
        }
        
        private void OnControlToleranceEvent()
        {
            UpdateTolerance();
        }
        
        /// <summary>
        /// Writes the view's tolerance data under every key tied to the current type, reading
        /// ToleranceData again for each call. With TINTS selected, for example, it is stored four
        /// times under DENSITY with the TINT, REF_BRIGHTNESS, TRAP and PLATE patch types. Stores
        /// run in order, so if one throws, earlier keys keep the new value and later keys keep the
        /// old one. The error is shown and not rethrown.
        /// </summary>
        private void UpdateTolerance()
        {
            try
            {
                switch (_currentCalculationType)
                {
                    case ECalculationType.DENSITY:
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.DENSITY, EPatchType.SOLID);
                        break;
                    
                    case ECalculationType.TINTS:
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.DENSITY, EPatchType.TINT);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.DENSITY, EPatchType.REF_BRIGHTNESS);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.DENSITY, EPatchType.TRAP);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.DENSITY, EPatchType.PLATE);
                        break;
                    
                    case ECalculationType.DELTA_E:
                        // Sixteen stores: each of the four Delta E attributes under SOLID, TRAP,
                        // PLATE and GRAY_BALANCE.
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.NEUTRAL_OVERPRINT_DELTA_E, EPatchType.SOLID);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.STAINING_DELTA_E, EPatchType.SOLID);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.DELTA_E, EPatchType.SOLID);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.DIFF_DELTA_E, EPatchType.SOLID);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.NEUTRAL_OVERPRINT_DELTA_E, EPatchType.TRAP);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.STAINING_DELTA_E, EPatchType.TRAP);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.DELTA_E, EPatchType.TRAP);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.DIFF_DELTA_E, EPatchType.TRAP);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.NEUTRAL_OVERPRINT_DELTA_E, EPatchType.PLATE);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.STAINING_DELTA_E, EPatchType.PLATE);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.DELTA_E, EPatchType.PLATE);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.DIFF_DELTA_E, EPatchType.PLATE);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.NEUTRAL_OVERPRINT_DELTA_E, EPatchType.GRAY_BALANCE);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.STAINING_DELTA_E, EPatchType.GRAY_BALANCE);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.DELTA_E, EPatchType.GRAY_BALANCE);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.DIFF_DELTA_E, EPatchType.GRAY_BALANCE);
                        break;
                    
                    // Three gray balance attributes share the GRAY_BALANCE patch type. The NONE
                    // range key is left to OnRangeEvent.
                    case ECalculationType.GRAY_BALANCE:
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.GRAY_BALANCE, EPatchType.GRAY_BALANCE);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.GRAY_BALANCE_DELTA_E, EPatchType.GRAY_BALANCE);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.DELTA_NEUTRAL, EPatchType.GRAY_BALANCE);
                        break;
                    
                    case ECalculationType.GRAYNESS:
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.GRAYNESS, EPatchType.SOLID);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.GRAYNESS, EPatchType.TRAP);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.GRAYNESS, EPatchType.PLATE);
                        break;
                    
                    case ECalculationType.PRINT_CONTRAST:
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.PRINT_CONTRAST, EPatchType.TINT);
                        break;
                    
                    case ECalculationType.DOT_GAIN:
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.DOT_GAIN, EPatchType.TINT);
                        break;
                    
                    case ECalculationType.TRAP:
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.TRAP, EPatchType.TRAP);
                        break;
                    
                    case ECalculationType.HUE_ERROR:
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.HUE_ERROR, EPatchType.SOLID);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.HUE_ERROR, EPatchType.TRAP);
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.HUE_ERROR, EPatchType.PLATE);
                        break;
                    
                    case ECalculationType.BRIGHTNESS:
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.BRIGHTNESS, EPatchType.REF_BRIGHTNESS);
                        break;
                    
                    case ECalculationType.CTV:
                        _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.ToleranceData, EAttributeType.CTV, EPatchType.TINT);
                        break;
                }
            }
            catch (Exception exception)
            {
                _shower.PopupErrorMessageBox(exception);
            }
        }

        /// <summary>
        /// Stores only the range data, under the NONE/GRAY_BALANCE key that the GRAY_BALANCE case
        /// loads it from. It does not depend on the current calculation type.
        /// </summary>
        private void OnRangeEvent()
        {
            try
            {
                _dataSource.StoreDefaultTargetTolerance(_systemDefaultsView.RangeData, EAttributeType.NONE, EPatchType.GRAY_BALANCE);
            }
            catch (Exception exception)
            {
                _shower.PopupErrorMessageBox(exception);
            }
        }

        private void OnDisplayPrecisionSelectedEvent()
        {
            try
            {
                // Writes to the same ini file helper that SetDefaults read the value from; the
                // view exposes it as a bool.
                ATSIIAppsHelper.GetATS2IniFile().SetDisplayPrecision(_systemDefaultsView.DisplayPrecision);
            }
            catch (Exception exception)
            {
                _shower.PopupErrorMessageBox(exception);
            }
        }
    }
}
