/*
 * Declares the view contracts the editor's controllers work through. Views raise events for user
 * changes and expose setters the controllers call to show data. ISystemDefaultsView carries
 * tolerance and range data as TarTolData along with visibility flags. ISystemTintsView addresses
 * tint slots by 1-based number and gray balance values by their type.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ATSIICore;
using ATSIICore.Targets;
using ATSIICore.TargetTolerance;
using ColorBar;
using ConfigurationEditor.View.Data;
using GenericGUI;
using AlraLio.ColorEnumerations;
using AlraLio.Localization;

namespace ConfigurationEditor.View
{
    using UI;

    public interface ISystemDefaultsView
    {
        event Action<ECalculationType> CalculationTypeSelected;
        event Action ControlToleranceSelected;
        event Action ActionToleranceSelected;
        event Action RangeToleranceSelected;
        event Action DisplayPrecisionSelected;
        /// <summary>
        /// These visibility flags are write-only: controllers can set them but cannot read them
        /// back.
        /// </summary>
        bool BrightnessVisible { set; }
        bool DeltaEVisible { set; }
        bool RangeVisible { set; }
        bool DisplayPrecision { get; set; }
        TarTolData ToleranceData { get; set; }
        TarTolData RangeData { get; set; }
        void SelectCalculationControl( ECalculationType calculationType);
    }

    /// <summary>
    /// Each setting has an event for the user's choice, an init method for the available choices
    /// and a setter for the selected one.
    /// </summary>
    public interface ISystemSettingsView
    {
        event Action<EIllumObs> IlluminantObserverSelected;
        void InitAvailableIlluminantObservers(IList<EIllumObs> illumObservers);
        void SetSelectedIllumObserver(EIllumObs illumObs);
        event Action<EDensityStatus> DensityStatusSelected;
        void InitAvailableDensityStatuses(IList<EDensityStatus> densityStatuses);
        void SetSelectedDensityStatus(EDensityStatus densityStatus);
    }

    public interface ISystemTintsView
    {
        event Action<int> NumberOfTintValuesChanged;
        /// <summary>
        /// The arguments are the 1-based tint number and the new percentage, in that order, as
        /// ControllerSystemTints reads them.
        /// </summary>
        event Action<int, int> TintValueChanged;
        /// <summary>
        /// Each of these three events reports one of the three percentages of a gray balance set,
        /// together with that set's type.
        /// </summary>
        event Action<EGrayBalanceType, int> GrayBalanceTint1ValuesChanged;
        event Action<EGrayBalanceType, int> GrayBalanceTint2ValuesChanged;
        event Action<EGrayBalanceType, int> GrayBalanceTint3ValuesChanged;
        int NumberOfTints { set; }

        void SetTintVisible( int tintNumber, bool isVisible);
        void SetTintValue( int tintNumber, int tintValue);
        void SetGrayBalance(ATSIICore.DefaultSettings.GrayBalanceTintValues grayBalanceTints, EGrayBalanceType eGrayBalanceType);
    }
}
