/*
 * Turns clicks on a row of calculation-type buttons, two tolerance widgets and a pair of 2/3-digit
 * precision radio buttons into events for whoever listens through ISystemDefaultsView, and accepts
 * state pushed back through setters and SelectCalculationControl. Outgoing flow is one-way: a
 * click only raises an event, and the visual selection changes only when the listener calls back
 * in. Most setters run their control changes through
 * SynchronizedInvokeHelper.ExecuteOnCreateThread. The getters read the widgets directly. Apart
 * from CalculationTypeSelected, the events carry no data, so a listener must read ToleranceData,
 * RangeData or DisplayPrecision after the event fires.
 */
using System;
using System.Windows.Forms;
using ConfigurationEditor.View.UI;
using AlraLio.Utility;

namespace ConfigurationEditor.View
{
    public partial class PnlSystemDefaults : AlraLio.UI.Scalable.Control.ScalablePanel, ISystemDefaultsView
    {
        public PnlSystemDefaults()
        {
            InitializeComponent();

            // The radio pair starts from the stored display precision: true selects the 3-digit
            // button and false the 2-digit one, so exactly one of them is selected after
            // construction.
            if (ATSIICore.ATSIIAppsHelper.GetATS2IniFile().GetDisplayPrecision())
            {
                _radioBtn3Digits.Selected = true;
                _radioBtn2Digits.Selected = false;
            }
            else
            {
                _radioBtn3Digits.Selected = false;
                _radioBtn2Digits.Selected = true;
            }

        }

        /// <summary>
        /// Raised with the enum value tied to the clicked button. The handlers do not mark the
        /// button as selected; that waits for SelectCalculationControl.
        /// </summary>
        public event Action<ECalculationType> CalculationTypeSelected;

        /// <summary>
        /// These three events, and DisplayPrecisionSelected, carry no arguments. The listener pulls
        /// the current values from this view's properties when handling them.
        /// </summary>
        public event Action ControlToleranceSelected;

        public event Action ActionToleranceSelected;

        public event Action RangeToleranceSelected;

        public event Action DisplayPrecisionSelected;

        /// <summary>
        /// Write-only. The button and its label are always shown or hidden together, so the row
        /// never shows a label without its button.
        /// </summary>
        public bool BrightnessVisible
        {
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                {
                    _btnBrightness.Visible = value;
                    _lblBrightness.Visible = value;
                });
            }
        }

        public bool DeltaEVisible
        {
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                {
                    _btnDeltaE.Visible = value;
                    _lblDeltaE.Visible = value;
                });
            }
        }

        /// <summary>
        /// Hides or shows the whole range row, meaning the range widget and its label.
        /// </summary>
        public bool RangeVisible
        {
            set
            {
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () =>
                {
                    _rangeWidget.Visible = value;
                    _lblRange.Visible = value;
                });
            }
        }

        /// <summary>
        /// True means three decimal places and false means two. The radio click handlers set it
        /// before raising DisplayPrecisionSelected.
        /// </summary>
        public bool DisplayPrecision { get; set; }

        /// <summary>
        /// Each get builds a new TarTolData from the widget's action tolerance, control tolerance
        /// and target, in that argument order. The setter pushes all three values back in one
        /// SetTarTolData call.
        /// </summary>
        public ATSIICore.TargetTolerance.TarTolData ToleranceData {
            get => new ATSIICore.TargetTolerance.TarTolData(_toleranceWidget.ActionTolerance, _toleranceWidget.ControlTolerance, _toleranceWidget.Target);
            set => SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => { _toleranceWidget.SetTarTolData(value.ActionTolerance, value.ControlTolerance, value.Target); });
        }

        /// <summary>
        /// Same pattern as ToleranceData but backed by the range widget, whose target display is
        /// turned off in its setup.
        /// </summary>
        public ATSIICore.TargetTolerance.TarTolData RangeData {
            get => new ATSIICore.TargetTolerance.TarTolData(_rangeWidget.ActionTolerance, _rangeWidget.ControlTolerance, _rangeWidget.Target);
            set => SynchronizedInvokeHelper.ExecuteOnCreateThread(this, () => { _rangeWidget.SetTarTolData(value.ActionTolerance, value.ControlTolerance, value.Target); });
		}
        /// <summary>
        /// Works as a single-choice group. Every calculation button is cleared first, then only the
        /// one matching calculationType is set, so a previous selection never lingers. Layout is
        /// suspended while the flags change.
        /// </summary>
        public void SelectCalculationControl(ECalculationType calculationType)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, 
                () =>
                {
                    SuspendLayout();

                    _btnDensity.Selected = false;
                    _btnGrayBalance.Selected = false;
                    _btnDotGain.Selected = false;
                    _btnHueError.Selected = false;
                    _btnTints.Selected = false;
                    _btnGrayness.Selected = false;
                    _btnTrap.Selected = false;
                    _btnBrightness.Selected = false;
                    _btnDeltaE.Selected = false;
                    _btnPrintContrast.Selected = false;
                    _btnCTV.Selected = false;

                    // For example, DELTA_E leaves only _btnDeltaE selected and the other ten
                    // cleared. A value with no case here throws ArgumentOutOfRangeException after
                    // the clearing above has already run.
                    switch (calculationType)
                    {
                        case ECalculationType.DENSITY:
                            _btnDensity.Selected = true;
                            break;
                        case ECalculationType.TINTS:
                            _btnTints.Selected = true;
                            break;
                        case ECalculationType.DELTA_E:
                            _btnDeltaE.Selected = true;
                            break;
                        case ECalculationType.GRAY_BALANCE:
                            _btnGrayBalance.Selected = true;
                            break;
                        case ECalculationType.GRAYNESS:
                            _btnGrayness.Selected = true;
                            break;
                        case ECalculationType.PRINT_CONTRAST:
                            _btnPrintContrast.Selected = true;
                            break;
                        case ECalculationType.DOT_GAIN:
                            _btnDotGain.Selected = true;
                            break;
                        case ECalculationType.TRAP:
                            _btnTrap.Selected = true;
                            break;
                        case ECalculationType.HUE_ERROR:
                            _btnHueError.Selected = true;
                            break;
                        case ECalculationType.BRIGHTNESS:
                            _btnBrightness.Selected = true;
                            break;
                        case ECalculationType.CTV:
                            _btnCTV.Selected = true;
                            break;
                        default:
                            throw new ArgumentOutOfRangeException(nameof(calculationType), calculationType, null);
                    }

                    ResumeLayout(true);
                });
        }

        private void OnDensityClicked(object sender, EventArgs e)
        {
            CalculationTypeSelected?.Invoke(ECalculationType.DENSITY);
        }

        private void OnGrayBalanceClicked(object sender, EventArgs e)
        {
            CalculationTypeSelected?.Invoke(ECalculationType.GRAY_BALANCE);
        }

        private void OnDotGainClicked(object sender, EventArgs e)
        {
            CalculationTypeSelected?.Invoke(ECalculationType.DOT_GAIN);
        }

        private void OnHueErrorClicked(object sender, EventArgs e)
        {
            CalculationTypeSelected?.Invoke(ECalculationType.HUE_ERROR);
        }

        private void OnTintsClicked(object sender, EventArgs e)
        {
            CalculationTypeSelected?.Invoke(ECalculationType.TINTS);
        }

        private void OnGraynessClicked(object sender, EventArgs e)
        {
            CalculationTypeSelected?.Invoke(ECalculationType.GRAYNESS);
        }

        private void OnTrapClicked(object sender, EventArgs e)
        {
            CalculationTypeSelected?.Invoke(ECalculationType.TRAP);
        }

        private void OnBrightnessClicked(object sender, EventArgs e)
        {
            CalculationTypeSelected?.Invoke(ECalculationType.BRIGHTNESS);
        }

        private void OnDeltaEClicked(object sender, EventArgs e)
        {
            CalculationTypeSelected?.Invoke(ECalculationType.DELTA_E);
        }

        private void OnPrintContrastClicked(object sender, EventArgs e)
        {
            CalculationTypeSelected?.Invoke(ECalculationType.PRINT_CONTRAST);
        }

        private void OnCTVClicked(object sender, EventArgs e)
        {
            CalculationTypeSelected?.Invoke(ECalculationType.CTV);
        }

        /// <summary>
        /// The widget passes in the new value, but it is dropped here. Listeners read RangeData
        /// instead.
        /// </summary>
        private void OnRangeValueChanged(double obj)
        {
            RangeToleranceSelected?.Invoke();
        }

        private void OnActionValueChanged(double obj)
        {
            ActionToleranceSelected?.Invoke();
        }

        /// <summary>
        /// The tolerance widget reports action and control edits separately, and each maps to its
        /// own parameterless event.
        /// </summary>
        private void OnControlValueChanged(double obj)
        {
            ControlToleranceSelected?.Invoke();
        }

        /// <summary>
        /// The two radio buttons are set explicitly as a pair so only one appears selected.
        /// DisplayPrecision is updated before the event, so a listener reading it sees true.
        /// </summary>
        private void On3DigitsSelected(object sender, EventArgs e)
        {
            _radioBtn3Digits.Selected = true;
            _radioBtn2Digits.Selected = false;
            DisplayPrecision = true;
            DisplayPrecisionSelected?.Invoke();
        }

        /// <summary>
        /// Mirror of the 3-digit handler: the 2-digit button becomes the selected one and
        /// DisplayPrecision becomes false before listeners are notified.
        /// </summary>
        private void On2DigitsSelected(object sender, EventArgs e)
        {
            _radioBtn3Digits.Selected = false;
            _radioBtn2Digits.Selected = true;
            DisplayPrecision = false;
            DisplayPrecisionSelected?.Invoke();
        }
    }
}
