/*
 * A WinForms panel for editing tint settings: one box for the tint count, twelve per-tint
 * percentage boxes with labels, and a three-by-three grid of gray-balance ink percentages. Values
 * come in through the setter members. Each setter wraps its control update in a delegate and runs
 * it through SynchronizedInvokeHelper.ExecuteOnCreateThread on this panel. Edits go out through
 * each box's NumericValueChanged, which InitializeComponent wires to a private callback. The
 * callback truncates the double to int and raises a public event tagged with the tint number or
 * gray-balance type. The panel holds no tint values of its own; they live only in the edit boxes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ATSIICore.DefaultSettings;
using ATSIICore.Targets;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.TigerStudio;
using AlraLio.Utility;
using AlraLio.UI;
namespace ConfigurationEditor.View
{
    /// <summary>
    /// Implements ISystemTintsView, so a caller only sees write-only setters plus change events;
    /// nothing here reads a value back out of a box.
    /// </summary>
    public class PnlSystemTints : ScalablePanel, ISystemTintsView
    {
        /// <summary>
        /// Dispose disposes this container only when it is not null.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Holds the tint-count box and all twelve tint rows, so layout changes to that area go
        /// through this group box.
        /// </summary>
        private RoundedCornerGroupBoxWithTitle _grpbxNumberTints;
        /// <summary>
        /// Holds the gray-balance grid together with its three row labels and three ink column
        /// labels.
        /// </summary>
        private RoundedCornerGroupBoxWithTitle _grpbxGrayBalanceTints;
        /// <summary>
        /// Unlike the tint boxes, it gets no "%" suffix because it holds a count rather than a
        /// percentage.
        /// </summary>
        private NumericEditBox _edtbxNumberTints;
        /// <summary>
        /// Each _lblTintN is shown and hidden in step with _edtbxTintN by SetTintVisible. The
        /// number in the name must match, or a row would end up half-hidden.
        /// </summary>
        private ScalableLabel _lblTint7;
        private NumericEditBox _edtbxTint12;
        private NumericEditBox _edtbxTint10;
        private NumericEditBox _edtbxTint4;
        private NumericEditBox _edtbxTint6;
        private NumericEditBox _edtbxTint9;
        private NumericEditBox _edtbxTint3;
        private NumericEditBox _edtbxTint11;
        private NumericEditBox _edtbxTint8;
        private NumericEditBox _edtbxTint2;
        private NumericEditBox _edtbxTint5;
        private NumericEditBox _edtbxTint7;
        private NumericEditBox _edtbxTint1;
        private ScalableLabel _lblTint12;
        private ScalableLabel _lblTint11;
        private ScalableLabel _lblTint10;
        private ScalableLabel _lblTint9;
        private ScalableLabel _lblTint8;
        private ScalableLabel _lblTint6;
        private ScalableLabel _lblTint5;
        private ScalableLabel _lblTint4;
        private ScalableLabel _lblTint3;
        private ScalableLabel _lblTint2;
        private ScalableLabel _lblTint1;
        /// <summary>
        /// In the grid, GbN is the row: 1 is NEUTRAL, 2 is YELLOW_BLUE and 3 is MAGENTA_GREEN, as
        /// mapped in SetGrayBalance and the callbacks. InkN is the column and matches
        /// ITintPercentageN.
        /// </summary>
        private NumericEditBox _edtbxGb3Ink1;
        private NumericEditBox _edtbxGb3Ink2;
        private NumericEditBox _edtbxGb3Ink3;
        private NumericEditBox _edtbxGb2Ink1;
        private NumericEditBox _edtbxGb2Ink2;
        private NumericEditBox _edtbxGb1Ink1;
        private NumericEditBox _edtbxGb1Ink3;
        private NumericEditBox _edtbxGb2Ink3;
        private NumericEditBox _edtbxGb1Ink2;
        private ScalableLabel _lblGrayBalance3;
        private ScalableLabel _lblGrayBalance2;
        private ScalableLabel _lblGrayBalance1;
        private ScalableLabel _lblInk3;
        private ScalableLabel _lblInk2;
        private ScalableLabel _lblInk1;
        /// <summary>
        /// Carries the count already truncated to int: a box value of 3.9 arrives as 3.
        /// </summary>
        public event Action<int> NumberOfTintValuesChanged;
        /// <summary>
        /// The first argument is the tint number from 1 to 12, fixed by which callback fired. The
        /// second is the truncated percentage.
        /// </summary>
        public event Action<int, int> TintValueChanged;
        public event Action<EGrayBalanceType, int> GrayBalanceTint1ValuesChanged;
        public event Action<EGrayBalanceType, int> GrayBalanceTint2ValuesChanged;
        public event Action<EGrayBalanceType, int> GrayBalanceTint3ValuesChanged;
        /// <summary>
        /// Child controls and their event hookups exist only after InitializeComponent returns, so
        /// it must run before any setter or event use.
        /// </summary>
        public PnlSystemTints()
        {
            InitializeComponent();
        }
        #region ISystemTintsView Members
        #region Setters
        /// <summary>
        /// Write-only. Nothing can read the count back, and setting it does not hide or show any
        /// tint row; a caller uses SetTintVisible for that.
        /// </summary>
        public int NumberOfTints
        {
            set
            {
                // The lambda captures value, so the marshalled delegate writes the number the
                // caller passed.
                SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(() =>
                {
                    this._edtbxNumberTints.SetValue(value);
                }));
            }
        }

        /// <summary>
        /// Hides or shows a tint's box and label together, keyed by the same 1-to-12 number used in
        /// TintValueChanged.
        /// </summary>
        public void SetTintVisible(int tintNumber, bool isVisible)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(() =>
            {
                // Any number outside 1 to 12, including 0 or a negative, falls to default and
                // throws. The throw happens inside the marshalled delegate, so it surfaces
                // wherever that delegate runs.
                switch (tintNumber)
                {
                    case 1:
                        this._edtbxTint1.Visible = isVisible;
                        this._lblTint1.Visible = isVisible;
                        break;
                    case 2:
                        this._edtbxTint2.Visible = isVisible;
                        this._lblTint2.Visible = isVisible;
                        break;
                    case 3:
                        this._edtbxTint3.Visible = isVisible;
                        this._lblTint3.Visible = isVisible;
                        break;
                    case 4:
                        this._edtbxTint4.Visible = isVisible;
                        this._lblTint4.Visible = isVisible;
                        break;
                    case 5:
                        this._edtbxTint5.Visible = isVisible;
                        this._lblTint5.Visible = isVisible;
                        break;
                    case 6:
                        this._edtbxTint6.Visible = isVisible;
                        this._lblTint6.Visible = isVisible;
                        break;
                    case 7:
                        this._edtbxTint7.Visible = isVisible;
                        this._lblTint7.Visible = isVisible;
                        break;
                    case 8:
                        this._edtbxTint8.Visible = isVisible;
                        this._lblTint8.Visible = isVisible;
                        break;
                    case 9:
                        this._edtbxTint9.Visible = isVisible;
                        this._lblTint9.Visible = isVisible;
                        break;
                    case 10:
                        this._edtbxTint10.Visible = isVisible;
                        this._lblTint10.Visible = isVisible;
                        break;
                    case 11:
                        this._edtbxTint11.Visible = isVisible;
                        this._lblTint11.Visible = isVisible;
                        break;
                    case 12:
                        this._edtbxTint12.Visible = isVisible;
                        this._lblTint12.Visible = isVisible;
                        break;
                    default:
                        // The message comes from the editor's resource bundle, using the text as
                        // its key. The parameter name matches the argument so the exception points
                        // at the right input.
                        throw new ArgumentException(ResourceBundleConfigurationEditor.GetResourceBundleConfigurationEditor().GetString("Tint number must be a valid tint"), "tintNumber");
                }
            }));
        }

        /// <summary>
        /// Same 1-to-12 mapping as SetTintVisible, but it changes only the value box, not its
        /// label. For example, SetTintValue(7, 40) sets _edtbxTint7 to 40, which the box shows as
        /// an integer with the "%" suffix.
        /// </summary>
        public void SetTintValue(int tintNumber, int tintValue)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(() =>
            {
                switch (tintNumber)
                {
                    case 1:
                        this._edtbxTint1.SetValue(tintValue);
                        break;
                    case 2:
                        this._edtbxTint2.SetValue(tintValue);
                        break;
                    case 3:
                        this._edtbxTint3.SetValue(tintValue);
                        break;
                    case 4:
                        this._edtbxTint4.SetValue(tintValue);
                        break;
                    case 5:
                        this._edtbxTint5.SetValue(tintValue);
                        break;
                    case 6:
                        this._edtbxTint6.SetValue(tintValue);
                        break;
                    case 7:
                        this._edtbxTint7.SetValue(tintValue);
                        break;
                    case 8:
                        this._edtbxTint8.SetValue(tintValue);
                        break;
                    case 9:
                        this._edtbxTint9.SetValue(tintValue);
                        break;
                    case 10:
                        this._edtbxTint10.SetValue(tintValue);
                        break;
                    case 11:
                        this._edtbxTint11.SetValue(tintValue);
                        break;
                    case 12:
                        this._edtbxTint12.SetValue(tintValue);
                        break;
                    default:
                        throw new ArgumentException(ResourceBundleConfigurationEditor.GetResourceBundleConfigurationEditor().GetString("Tint number must be a valid tint"), "tintNumber");
                }
            }));
        }

        /// <summary>
        /// The balance type picks the grid row, and ITintPercentage1, 2 and 3 go to the Ink1, Ink2
        /// and Ink3 columns of that row. For example, YELLOW_BLUE with percentages 10, 20 and 30
        /// sets _edtbxGb2Ink1 to 10, _edtbxGb2Ink2 to 20 and _edtbxGb2Ink3 to 30.
        /// </summary>
        public void SetGrayBalance(GrayBalanceTintValues grayBalanceTints,
                                   EGrayBalanceType     eGrayBalanceType)
        {
            SynchronizedInvokeHelper.ExecuteOnCreateThread(this, new MethodInvoker(() =>
            {
                // Only the three listed enum values are handled; any other value throws, just as a
                // bad tint number does above.
                switch (eGrayBalanceType)
                {
                    case EGrayBalanceType.NEUTRAL:
                        this._edtbxGb1Ink1.SetValue(grayBalanceTints.ITintPercentage1);

                        this._edtbxGb1Ink2.SetValue(grayBalanceTints.ITintPercentage2);

                        this._edtbxGb1Ink3.SetValue(grayBalanceTints.ITintPercentage3);
                        break;
                    case EGrayBalanceType.YELLOW_BLUE:
                        this._edtbxGb2Ink1.SetValue(grayBalanceTints.ITintPercentage1);

                        this._edtbxGb2Ink2.SetValue(grayBalanceTints.ITintPercentage2);

                        this._edtbxGb2Ink3.SetValue(grayBalanceTints.ITintPercentage3);
                        break;
                    case EGrayBalanceType.MAGENTA_GREEN:
                        this._edtbxGb3Ink1.SetValue(grayBalanceTints.ITintPercentage1);

                        this._edtbxGb3Ink2.SetValue(grayBalanceTints.ITintPercentage2);

                        this._edtbxGb3Ink3.SetValue(grayBalanceTints.ITintPercentage3);
                        break;
                    default:
                        throw new ArgumentException(ResourceBundleConfigurationEditor.GetResourceBundleConfigurationEditor().GetString("Invalid gray balance type"), "eGrayBalanceType");
                }
            }));
        }
        #endregion
        #endregion
        #region Callbacks
        /// <summary>
        /// The cast truncates toward zero. The null-conditional call means a change with no
        /// subscriber is simply dropped.
        /// </summary>
        private void OnNumberTintsChanged(double numTints)
        {
            this.NumberOfTintValuesChanged?.Invoke((int) numTints);
        }
        /// <summary>
        /// Each tint callback hard-codes its own index. InitializeComponent must attach
        /// OnTintNChanged to _edtbxTintN with the same N, or edits would be reported against the
        /// wrong tint.
        /// </summary>
        private void OnTint1Changed(double obj)
        {
            this.TintValueChanged?.Invoke(1,(int) obj);
        }
        private void OnTint2Changed(double obj)
        {
            this.TintValueChanged?.Invoke(2, (int)obj);
        }
        private void OnTint3Changed(double obj)
        {
            this.TintValueChanged?.Invoke(3, (int)obj);
        }
        private void OnTint4Changed(double obj)
        {
            this.TintValueChanged?.Invoke(4, (int)obj);
        }

        private void OnTint5Changed(double obj)
        {
            this.TintValueChanged?.Invoke(5, (int)obj);
        }

        private void OnTint6Changed(double obj)
        {
            this.TintValueChanged?.Invoke(6, (int)obj);
        }

        private void OnTint7Changed(double obj)
        {
            this.TintValueChanged?.Invoke(7, (int)obj);
        }

        private void OnTint8Changed(double obj)
        {
            this.TintValueChanged?.Invoke(8, (int)obj);
        }

        private void OnTint9Changed(double obj)
        {
            this.TintValueChanged?.Invoke(9, (int)obj);
        }

        private void OnTint10Changed(double obj)
        {
            this.TintValueChanged?.Invoke(10, (int)obj);
        }

        private void OnTint11Changed(double obj)
        {
            this.TintValueChanged?.Invoke(11, (int)obj);
        }

        private void OnTint12Changed(double obj)
        {
            this.TintValueChanged?.Invoke(12, (int)obj);
        }

        /// <summary>
        /// Gray-balance events are numbered by ink column, not by set. Each carries the set as its
        /// first argument. For example, editing set 2, ink 3 raises
        /// GrayBalanceTint3ValuesChanged(YELLOW_BLUE, value). Handlers that swap the two will
        /// update the wrong cell.
        /// </summary>
        private void OnGrayBalance1Ink1Changed(double obj)
        {
            this.GrayBalanceTint1ValuesChanged?.Invoke(EGrayBalanceType.NEUTRAL, (int) obj);
        }

        private void OnGrayBalance1Ink2Changed(double obj)
        {
            this.GrayBalanceTint2ValuesChanged?.Invoke(EGrayBalanceType.NEUTRAL, (int)obj);
        }

        private void OnGrayBalance1Ink3Changed(double obj)
        {
            this.GrayBalanceTint3ValuesChanged?.Invoke(EGrayBalanceType.NEUTRAL, (int)obj);
        }
        /// <summary>
        /// Row 2 of the grid: the three callbacks from here report YELLOW_BLUE through the event
        /// for their own ink column.
        /// </summary>
        private void OnGrayBalance2Ink1Changed(double obj)
        {
            this.GrayBalanceTint1ValuesChanged?.Invoke(EGrayBalanceType.YELLOW_BLUE, (int)obj);
        }
        private void OnGrayBalance2Ink2Changed(double obj)
        {
            this.GrayBalanceTint2ValuesChanged?.Invoke(EGrayBalanceType.YELLOW_BLUE, (int)obj);
        }

        private void OnGrayBalance2Ink3Changed(double obj)
        {
            this.GrayBalanceTint3ValuesChanged?.Invoke(EGrayBalanceType.YELLOW_BLUE, (int)obj);
        }
        /// <summary>
        /// Row 3 of the grid: these report MAGENTA_GREEN, again through the event numbered by ink
        /// column.
        /// </summary>
        private void OnGrayBalance3Ink1Changed(double obj)
        {
            this.GrayBalanceTint1ValuesChanged?.Invoke(EGrayBalanceType.MAGENTA_GREEN, (int)obj);
        }
        private void OnGrayBalance3Ink2Changed(double obj)
        {
            this.GrayBalanceTint2ValuesChanged?.Invoke(EGrayBalanceType.MAGENTA_GREEN, (int)obj);
        }

        private void OnGrayBalance3Ink3Changed(double obj)
        {
            this.GrayBalanceTint3ValuesChanged?.Invoke(EGrayBalanceType.MAGENTA_GREEN, (int)obj);
        }
        #endregion
        #region Overrides
        /// <summary>
        /// The component container is disposed only on an explicit dispose, not from a finalizer
        /// path where disposing is false.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Called in both paths so the base panel still releases its own resources.
            base.Dispose(disposing);
        }
        #endregion
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PnlSystemTints));
            this._grpbxNumberTints = new RoundedCornerGroupBoxWithTitle();
            this._lblTint6 = new ScalableLabel();
            this._lblTint5 = new ScalableLabel();
            this._lblTint4 = new ScalableLabel();
            this._lblTint3 = new ScalableLabel();
            this._lblTint2 = new ScalableLabel();
            this._lblTint1 = new ScalableLabel();
            this._lblTint12 = new ScalableLabel();
            this._lblTint11 = new ScalableLabel();
            this._lblTint10 = new ScalableLabel();
            this._lblTint9 = new ScalableLabel();
            this._lblTint8 = new ScalableLabel();
            this._lblTint7 = new ScalableLabel();
            this._edtbxTint12 = new NumericEditBox();
            this._edtbxTint10 = new NumericEditBox();
            this._edtbxTint4 = new NumericEditBox();
            this._edtbxTint6 = new NumericEditBox();
            this._edtbxTint9 = new NumericEditBox();
            this._edtbxTint3 = new NumericEditBox();
            this._edtbxTint11 = new NumericEditBox();
            this._edtbxTint8 = new NumericEditBox();
            this._edtbxTint2 = new NumericEditBox();
            this._edtbxTint5 = new NumericEditBox();
            this._edtbxTint7 = new NumericEditBox();
            this._edtbxTint1 = new NumericEditBox();
            this._edtbxNumberTints = new NumericEditBox();
            this._grpbxGrayBalanceTints = new RoundedCornerGroupBoxWithTitle();
            this._edtbxGb3Ink1 = new NumericEditBox();
            this._edtbxGb3Ink2 = new NumericEditBox();
            this._edtbxGb3Ink3 = new NumericEditBox();
            this._edtbxGb2Ink1 = new NumericEditBox();
            this._edtbxGb2Ink2 = new NumericEditBox();
            this._edtbxGb1Ink1 = new NumericEditBox();
            this._edtbxGb1Ink3 = new NumericEditBox();
            this._edtbxGb2Ink3 = new NumericEditBox();
            this._edtbxGb1Ink2 = new NumericEditBox();
            this._lblGrayBalance3 = new ScalableLabel();
            this._lblGrayBalance2 = new ScalableLabel();
            this._lblGrayBalance1 = new ScalableLabel();
            this._lblInk3 = new ScalableLabel();
            this._lblInk2 = new ScalableLabel();
            this._lblInk1 = new ScalableLabel();
            this._grpbxNumberTints.SuspendLayout();
            this._grpbxGrayBalanceTints.SuspendLayout();
            this.SuspendLayout();
            // 
            // _grpbxNumberTints
            // 
            resources.ApplyResources(this._grpbxNumberTints, "_grpbxNumberTints");
            this._grpbxNumberTints.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._grpbxNumberTints.Controls.Add(this._lblTint6);
            this._grpbxNumberTints.Controls.Add(this._lblTint5);
            this._grpbxNumberTints.Controls.Add(this._lblTint4);
            this._grpbxNumberTints.Controls.Add(this._lblTint3);
            this._grpbxNumberTints.Controls.Add(this._lblTint2);
            this._grpbxNumberTints.Controls.Add(this._lblTint1);
            this._grpbxNumberTints.Controls.Add(this._lblTint12);
            this._grpbxNumberTints.Controls.Add(this._lblTint11);
            this._grpbxNumberTints.Controls.Add(this._lblTint10);
            this._grpbxNumberTints.Controls.Add(this._lblTint9);
            this._grpbxNumberTints.Controls.Add(this._lblTint8);
            this._grpbxNumberTints.Controls.Add(this._lblTint7);
            this._grpbxNumberTints.Controls.Add(this._edtbxTint12);
            this._grpbxNumberTints.Controls.Add(this._edtbxTint10);
            this._grpbxNumberTints.Controls.Add(this._edtbxTint4);
            this._grpbxNumberTints.Controls.Add(this._edtbxTint6);
            this._grpbxNumberTints.Controls.Add(this._edtbxTint9);
            this._grpbxNumberTints.Controls.Add(this._edtbxTint3);
            this._grpbxNumberTints.Controls.Add(this._edtbxTint11);
            this._grpbxNumberTints.Controls.Add(this._edtbxTint8);
            this._grpbxNumberTints.Controls.Add(this._edtbxTint2);
            this._grpbxNumberTints.Controls.Add(this._edtbxTint5);
            this._grpbxNumberTints.Controls.Add(this._edtbxTint7);
            this._grpbxNumberTints.Controls.Add(this._edtbxTint1);
            this._grpbxNumberTints.Controls.Add(this._edtbxNumberTints);
            this._grpbxNumberTints.Name = "_grpbxNumberTints";
            this._grpbxNumberTints.RoundCorners = 10;
            // 
            // _lblTint6
            // 
            resources.ApplyResources(this._lblTint6, "_lblTint6");
            this._lblTint6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint6.CausesValidation = false;
            this._lblTint6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblTint6.Name = "_lblTint6";
            this._lblTint6.PaintBorder = false;
            this._lblTint6.AlraLioFontSize = AlraLio.UI.EFontSize.Regular;
            this._lblTint6.AlraLioFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblTint6.AlraLioFontType = AlraLio.UI.EFontType.CenturyGothic;
            // 
            // _lblTint5
            // 
            resources.ApplyResources(this._lblTint5, "_lblTint5");
            this._lblTint5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint5.CausesValidation = false;
            this._lblTint5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblTint5.Name = "_lblTint5";
            this._lblTint5.PaintBorder = false;
            this._lblTint5.AlraLioFontSize = AlraLio.UI.EFontSize.Regular;
            this._lblTint5.AlraLioFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblTint5.AlraLioFontType = AlraLio.UI.EFontType.CenturyGothic;
            // 
            // _lblTint4
            // 
            resources.ApplyResources(this._lblTint4, "_lblTint4");
            this._lblTint4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint4.CausesValidation = false;
            this._lblTint4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblTint4.Name = "_lblTint4";
            this._lblTint4.PaintBorder = false;
            this._lblTint4.AlraLioFontSize = AlraLio.UI.EFontSize.Regular;
            this._lblTint4.AlraLioFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblTint4.AlraLioFontType = AlraLio.UI.EFontType.CenturyGothic;
            // 
            // _lblTint3
            // 
            resources.ApplyResources(this._lblTint3, "_lblTint3");
            this._lblTint3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint3.CausesValidation = false;
            this._lblTint3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblTint3.Name = "_lblTint3";
            this._lblTint3.PaintBorder = false;
            this._lblTint3.AlraLioFontSize = AlraLio.UI.EFontSize.Regular;
            this._lblTint3.AlraLioFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblTint3.AlraLioFontType = AlraLio.UI.EFontType.CenturyGothic;
            // 
            // _lblTint2
            // 
            resources.ApplyResources(this._lblTint2, "_lblTint2");
            this._lblTint2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint2.CausesValidation = false;
            this._lblTint2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblTint2.Name = "_lblTint2";
            this._lblTint2.PaintBorder = false;
            this._lblTint2.AlraLioFontSize = AlraLio.UI.EFontSize.Regular;
            this._lblTint2.AlraLioFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblTint2.AlraLioFontType = AlraLio.UI.EFontType.CenturyGothic;
            // 
            // _lblTint1
            // 
            resources.ApplyResources(this._lblTint1, "_lblTint1");
            this._lblTint1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint1.CausesValidation = false;
            this._lblTint1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblTint1.Name = "_lblTint1";
            this._lblTint1.PaintBorder = false;
            this._lblTint1.AlraLioFontSize = AlraLio.UI.EFontSize.Regular;
            this._lblTint1.AlraLioFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblTint1.AlraLioFontType = AlraLio.UI.EFontType.CenturyGothic;
            // 
            // _lblTint12
            // 
            resources.ApplyResources(this._lblTint12, "_lblTint12");
            this._lblTint12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint12.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint12.CausesValidation = false;
            this._lblTint12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblTint12.Name = "_lblTint12";
            this._lblTint12.PaintBorder = false;
            this._lblTint12.AlraLioFontSize = AlraLio.UI.EFontSize.Regular;
            this._lblTint12.AlraLioFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblTint12.AlraLioFontType = AlraLio.UI.EFontType.CenturyGothic;
            // 
            // _lblTint11
            // 
            resources.ApplyResources(this._lblTint11, "_lblTint11");
            this._lblTint11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint11.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint11.CausesValidation = false;
            this._lblTint11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblTint11.Name = "_lblTint11";
            this._lblTint11.PaintBorder = false;
            this._lblTint11.AlraLioFontSize = AlraLio.UI.EFontSize.Regular;
            this._lblTint11.AlraLioFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblTint11.AlraLioFontType = AlraLio.UI.EFontType.CenturyGothic;
            // 
            // _lblTint10
            // 
            resources.ApplyResources(this._lblTint10, "_lblTint10");
            this._lblTint10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint10.CausesValidation = false;
            this._lblTint10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblTint10.Name = "_lblTint10";
            this._lblTint10.PaintBorder = false;
            this._lblTint10.AlraLioFontSize = AlraLio.UI.EFontSize.Regular;
            this._lblTint10.AlraLioFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblTint10.AlraLioFontType = AlraLio.UI.EFontType.CenturyGothic;
            // 
            // _lblTint9
            // 
            resources.ApplyResources(this._lblTint9, "_lblTint9");
            this._lblTint9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint9.CausesValidation = false;
            this._lblTint9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblTint9.Name = "_lblTint9";
            this._lblTint9.PaintBorder = false;
            this._lblTint9.AlraLioFontSize = AlraLio.UI.EFontSize.Regular;
            this._lblTint9.AlraLioFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblTint9.AlraLioFontType = AlraLio.UI.EFontType.CenturyGothic;
            // 
            // _lblTint8
            // 
            resources.ApplyResources(this._lblTint8, "_lblTint8");
            this._lblTint8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint8.CausesValidation = false;
            this._lblTint8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblTint8.Name = "_lblTint8";
            this._lblTint8.PaintBorder = false;
            this._lblTint8.AlraLioFontSize = AlraLio.UI.EFontSize.Regular;
            this._lblTint8.AlraLioFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblTint8.AlraLioFontType = AlraLio.UI.EFontType.CenturyGothic;
            // 
            // _lblTint7
            // 
            resources.ApplyResources(this._lblTint7, "_lblTint7");
            this._lblTint7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint7.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblTint7.CausesValidation = false;
            this._lblTint7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblTint7.Name = "_lblTint7";
            this._lblTint7.PaintBorder = false;
            this._lblTint7.AlraLioFontSize = AlraLio.UI.EFontSize.Regular;
            this._lblTint7.AlraLioFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblTint7.AlraLioFontType = AlraLio.UI.EFontType.CenturyGothic;
            // 
            // _edtbxTint12
            // 
            resources.ApplyResources(this._edtbxTint12, "_edtbxTint12");
            this._edtbxTint12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxTint12.DisplayValueAsInteger = true;
            this._edtbxTint12.Name = "_edtbxTint12";
            this._edtbxTint12.RoundCorners = 10;
            this._edtbxTint12.Suffix = "%";
            this._edtbxTint12.NumericValueChanged += this.OnTint12Changed;
            // 
            // _edtbxTint10
            // 
            resources.ApplyResources(this._edtbxTint10, "_edtbxTint10");
            this._edtbxTint10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxTint10.DisplayValueAsInteger = true;
            this._edtbxTint10.Name = "_edtbxTint10";
            this._edtbxTint10.RoundCorners = 10;
            this._edtbxTint10.Suffix = "%";
            this._edtbxTint10.NumericValueChanged += this.OnTint10Changed;
            // 
            // _edtbxTint4
            // 
            resources.ApplyResources(this._edtbxTint4, "_edtbxTint4");
            this._edtbxTint4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxTint4.DisplayValueAsInteger = true;
            this._edtbxTint4.Name = "_edtbxTint4";
            this._edtbxTint4.RoundCorners = 10;
            this._edtbxTint4.Suffix = "%";
            this._edtbxTint4.NumericValueChanged += this.OnTint4Changed;
            // 
            // _edtbxTint6
            // 
            resources.ApplyResources(this._edtbxTint6, "_edtbxTint6");
            this._edtbxTint6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxTint6.DisplayValueAsInteger = true;
            this._edtbxTint6.Name = "_edtbxTint6";
            this._edtbxTint6.RoundCorners = 10;
            this._edtbxTint6.Suffix = "%";
            this._edtbxTint6.NumericValueChanged += this.OnTint6Changed;
            // 
            // _edtbxTint9
            // 
            resources.ApplyResources(this._edtbxTint9, "_edtbxTint9");
            this._edtbxTint9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxTint9.DisplayValueAsInteger = true;
            this._edtbxTint9.Name = "_edtbxTint9";
            this._edtbxTint9.RoundCorners = 10;
            this._edtbxTint9.Suffix = "%";
            this._edtbxTint9.NumericValueChanged += this.OnTint9Changed;
            // 
            // _edtbxTint3
            // 
            resources.ApplyResources(this._edtbxTint3, "_edtbxTint3");
            this._edtbxTint3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxTint3.DisplayValueAsInteger = true;
            this._edtbxTint3.Name = "_edtbxTint3";
            this._edtbxTint3.RoundCorners = 10;
            this._edtbxTint3.Suffix = "%";
            this._edtbxTint3.NumericValueChanged += this.OnTint3Changed;
            // 
            // _edtbxTint11
            // 
            resources.ApplyResources(this._edtbxTint11, "_edtbxTint11");
            this._edtbxTint11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxTint11.DisplayValueAsInteger = true;
            this._edtbxTint11.Name = "_edtbxTint11";
            this._edtbxTint11.RoundCorners = 10;
            this._edtbxTint11.Suffix = "%";
            this._edtbxTint11.NumericValueChanged += this.OnTint11Changed;
            // 
            // _edtbxTint8
            // 
            resources.ApplyResources(this._edtbxTint8, "_edtbxTint8");
            this._edtbxTint8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxTint8.DisplayValueAsInteger = true;
            this._edtbxTint8.Name = "_edtbxTint8";
            this._edtbxTint8.RoundCorners = 10;
            this._edtbxTint8.Suffix = "%";
            this._edtbxTint8.NumericValueChanged += this.OnTint8Changed;
            // 
            // _edtbxTint2
            // 
            resources.ApplyResources(this._edtbxTint2, "_edtbxTint2");
            this._edtbxTint2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxTint2.DisplayValueAsInteger = true;
            this._edtbxTint2.Name = "_edtbxTint2";
            this._edtbxTint2.RoundCorners = 10;
            this._edtbxTint2.Suffix = "%";
            this._edtbxTint2.NumericValueChanged += this.OnTint2Changed;
            // 
            // _edtbxTint5
            // 
            resources.ApplyResources(this._edtbxTint5, "_edtbxTint5");
            this._edtbxTint5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxTint5.DisplayValueAsInteger = true;
            this._edtbxTint5.Name = "_edtbxTint5";
            this._edtbxTint5.RoundCorners = 10;
            this._edtbxTint5.Suffix = "%";
            this._edtbxTint5.NumericValueChanged += this.OnTint5Changed;
            // 
            // _edtbxTint7
            // 
            resources.ApplyResources(this._edtbxTint7, "_edtbxTint7");
            this._edtbxTint7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxTint7.DisplayValueAsInteger = true;
            this._edtbxTint7.Name = "_edtbxTint7";
            this._edtbxTint7.RoundCorners = 10;
            this._edtbxTint7.Suffix = "%";
            this._edtbxTint7.NumericValueChanged += this.OnTint7Changed;
            // 
            // _edtbxTint1
            // 
            resources.ApplyResources(this._edtbxTint1, "_edtbxTint1");
            this._edtbxTint1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxTint1.DisplayValueAsInteger = true;
            this._edtbxTint1.Name = "_edtbxTint1";
            this._edtbxTint1.RoundCorners = 10;
            this._edtbxTint1.Suffix = "%";
            this._edtbxTint1.NumericValueChanged += this.OnTint1Changed;
            // 
            // _edtbxNumberTints
            // 
            resources.ApplyResources(this._edtbxNumberTints, "_edtbxNumberTints");
            this._edtbxNumberTints.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxNumberTints.DisplayValueAsInteger = true;
            this._edtbxNumberTints.Name = "_edtbxNumberTints";
            this._edtbxNumberTints.RoundCorners = 10;
            this._edtbxNumberTints.Suffix = null;
            this._edtbxNumberTints.NumericValueChanged += this.OnNumberTintsChanged;
            // 
            // _grpbxGrayBalanceTints
            // 
            resources.ApplyResources(this._grpbxGrayBalanceTints, "_grpbxGrayBalanceTints");
            this._grpbxGrayBalanceTints.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._grpbxGrayBalanceTints.Controls.Add(this._edtbxGb3Ink1);
            this._grpbxGrayBalanceTints.Controls.Add(this._edtbxGb3Ink2);
            this._grpbxGrayBalanceTints.Controls.Add(this._edtbxGb3Ink3);
            this._grpbxGrayBalanceTints.Controls.Add(this._edtbxGb2Ink1);
            this._grpbxGrayBalanceTints.Controls.Add(this._edtbxGb2Ink2);
            this._grpbxGrayBalanceTints.Controls.Add(this._edtbxGb1Ink1);
            this._grpbxGrayBalanceTints.Controls.Add(this._edtbxGb1Ink3);
            this._grpbxGrayBalanceTints.Controls.Add(this._edtbxGb2Ink3);
            this._grpbxGrayBalanceTints.Controls.Add(this._edtbxGb1Ink2);
            this._grpbxGrayBalanceTints.Controls.Add(this._lblGrayBalance3);
            this._grpbxGrayBalanceTints.Controls.Add(this._lblGrayBalance2);
            this._grpbxGrayBalanceTints.Controls.Add(this._lblGrayBalance1);
            this._grpbxGrayBalanceTints.Controls.Add(this._lblInk3);
            this._grpbxGrayBalanceTints.Controls.Add(this._lblInk2);
            this._grpbxGrayBalanceTints.Controls.Add(this._lblInk1);
            this._grpbxGrayBalanceTints.Name = "_grpbxGrayBalanceTints";
            this._grpbxGrayBalanceTints.RoundCorners = 10;
            // 
            // _edtbxGb3Ink1
            // 
            resources.ApplyResources(this._edtbxGb3Ink1, "_edtbxGb3Ink1");
            this._edtbxGb3Ink1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxGb3Ink1.DisplayValueAsInteger = true;
            this._edtbxGb3Ink1.Name = "_edtbxGb3Ink1";
            this._edtbxGb3Ink1.RoundCorners = 10;
            this._edtbxGb3Ink1.Suffix = "%";
            this._edtbxGb3Ink1.NumericValueChanged += this.OnGrayBalance3Ink1Changed;
            // 
            // _edtbxGb3Ink2
            // 
            resources.ApplyResources(this._edtbxGb3Ink2, "_edtbxGb3Ink2");
            this._edtbxGb3Ink2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxGb3Ink2.DisplayValueAsInteger = true;
            this._edtbxGb3Ink2.Name = "_edtbxGb3Ink2";
            this._edtbxGb3Ink2.RoundCorners = 10;
            this._edtbxGb3Ink2.Suffix = "%";
            this._edtbxGb3Ink2.NumericValueChanged += this.OnGrayBalance3Ink2Changed;
            // 
            // _edtbxGb3Ink3
            // 
            resources.ApplyResources(this._edtbxGb3Ink3, "_edtbxGb3Ink3");
            this._edtbxGb3Ink3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxGb3Ink3.DisplayValueAsInteger = true;
            this._edtbxGb3Ink3.Name = "_edtbxGb3Ink3";
            this._edtbxGb3Ink3.RoundCorners = 10;
            this._edtbxGb3Ink3.Suffix = "%";
            this._edtbxGb3Ink3.NumericValueChanged += this.OnGrayBalance3Ink3Changed;
            // 
            // _edtbxGb2Ink1
            // 
            resources.ApplyResources(this._edtbxGb2Ink1, "_edtbxGb2Ink1");
            this._edtbxGb2Ink1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxGb2Ink1.DisplayValueAsInteger = true;
            this._edtbxGb2Ink1.Name = "_edtbxGb2Ink1";
            this._edtbxGb2Ink1.RoundCorners = 10;
            this._edtbxGb2Ink1.Suffix = "%";
            this._edtbxGb2Ink1.NumericValueChanged += this.OnGrayBalance2Ink1Changed;
            // 
            // _edtbxGb2Ink2
            // 
            resources.ApplyResources(this._edtbxGb2Ink2, "_edtbxGb2Ink2");
            this._edtbxGb2Ink2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxGb2Ink2.DisplayValueAsInteger = true;
            this._edtbxGb2Ink2.Name = "_edtbxGb2Ink2";
            this._edtbxGb2Ink2.RoundCorners = 10;
            this._edtbxGb2Ink2.Suffix = "%";
            this._edtbxGb2Ink2.NumericValueChanged += this.OnGrayBalance2Ink2Changed;
            // 
            // _edtbxGb1Ink1
            // 
            resources.ApplyResources(this._edtbxGb1Ink1, "_edtbxGb1Ink1");
            this._edtbxGb1Ink1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxGb1Ink1.DisplayValueAsInteger = true;
            this._edtbxGb1Ink1.Name = "_edtbxGb1Ink1";
            this._edtbxGb1Ink1.RoundCorners = 10;
            this._edtbxGb1Ink1.Suffix = "%";
            this._edtbxGb1Ink1.NumericValueChanged += this.OnGrayBalance1Ink1Changed;
            // 
            // _edtbxGb1Ink3
            // 
            resources.ApplyResources(this._edtbxGb1Ink3, "_edtbxGb1Ink3");
            this._edtbxGb1Ink3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxGb1Ink3.DisplayValueAsInteger = true;
            this._edtbxGb1Ink3.Name = "_edtbxGb1Ink3";
            this._edtbxGb1Ink3.RoundCorners = 10;
            this._edtbxGb1Ink3.Suffix = "%";
            this._edtbxGb1Ink3.NumericValueChanged += this.OnGrayBalance1Ink3Changed;
            // 
            // _edtbxGb2Ink3
            // 
            resources.ApplyResources(this._edtbxGb2Ink3, "_edtbxGb2Ink3");
            this._edtbxGb2Ink3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxGb2Ink3.DisplayValueAsInteger = true;
            this._edtbxGb2Ink3.Name = "_edtbxGb2Ink3";
            this._edtbxGb2Ink3.RoundCorners = 10;
            this._edtbxGb2Ink3.Suffix = "%";
            this._edtbxGb2Ink3.NumericValueChanged += this.OnGrayBalance2Ink3Changed;
            // 
            // _edtbxGb1Ink2
            // 
            resources.ApplyResources(this._edtbxGb1Ink2, "_edtbxGb1Ink2");
            this._edtbxGb1Ink2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._edtbxGb1Ink2.DisplayValueAsInteger = true;
            this._edtbxGb1Ink2.Name = "_edtbxGb1Ink2";
            this._edtbxGb1Ink2.RoundCorners = 10;
            this._edtbxGb1Ink2.Suffix = "%";
            this._edtbxGb1Ink2.NumericValueChanged += this.OnGrayBalance1Ink2Changed;
            // 
            // _lblGrayBalance3
            // 
            resources.ApplyResources(this._lblGrayBalance3, "_lblGrayBalance3");
            this._lblGrayBalance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblGrayBalance3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblGrayBalance3.CausesValidation = false;
            this._lblGrayBalance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblGrayBalance3.Name = "_lblGrayBalance3";
            this._lblGrayBalance3.PaintBorder = false;
            this._lblGrayBalance3.AlraLioFontSize = AlraLio.UI.EFontSize.Regular;
            this._lblGrayBalance3.AlraLioFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblGrayBalance3.AlraLioFontType = AlraLio.UI.EFontType.CenturyGothic;
            // 
            // _lblGrayBalance2
            // 
            resources.ApplyResources(this._lblGrayBalance2, "_lblGrayBalance2");
            this._lblGrayBalance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblGrayBalance2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblGrayBalance2.CausesValidation = false;
            this._lblGrayBalance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblGrayBalance2.Name = "_lblGrayBalance2";
            this._lblGrayBalance2.PaintBorder = false;
            this._lblGrayBalance2.AlraLioFontSize = AlraLio.UI.EFontSize.Regular;
            this._lblGrayBalance2.AlraLioFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblGrayBalance2.AlraLioFontType = AlraLio.UI.EFontType.CenturyGothic;
            // 
            // _lblGrayBalance1
            // 
            resources.ApplyResources(this._lblGrayBalance1, "_lblGrayBalance1");
            this._lblGrayBalance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblGrayBalance1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblGrayBalance1.CausesValidation = false;
            this._lblGrayBalance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblGrayBalance1.Name = "_lblGrayBalance1";
            this._lblGrayBalance1.PaintBorder = false;
            this._lblGrayBalance1.AlraLioFontSize = AlraLio.UI.EFontSize.Regular;
            this._lblGrayBalance1.AlraLioFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblGrayBalance1.AlraLioFontType = AlraLio.UI.EFontType.CenturyGothic;
            // 
            // _lblInk3
            // 
            resources.ApplyResources(this._lblInk3, "_lblInk3");
            this._lblInk3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblInk3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblInk3.CausesValidation = false;
            this._lblInk3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblInk3.Name = "_lblInk3";
            this._lblInk3.PaintBorder = false;
            this._lblInk3.AlraLioFontSize = AlraLio.UI.EFontSize.Regular;
            this._lblInk3.AlraLioFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblInk3.AlraLioFontType = AlraLio.UI.EFontType.CenturyGothic;
            // 
            // _lblInk2
            // 
            resources.ApplyResources(this._lblInk2, "_lblInk2");
            this._lblInk2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblInk2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblInk2.CausesValidation = false;
            this._lblInk2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblInk2.Name = "_lblInk2";
            this._lblInk2.PaintBorder = false;
            this._lblInk2.AlraLioFontSize = AlraLio.UI.EFontSize.Regular;
            this._lblInk2.AlraLioFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblInk2.AlraLioFontType = AlraLio.UI.EFontType.CenturyGothic;
            // 
            // _lblInk1
            // 
            resources.ApplyResources(this._lblInk1, "_lblInk1");
            this._lblInk1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblInk1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this._lblInk1.CausesValidation = false;
            this._lblInk1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(91)))), ((int)(((byte)(91)))), ((int)(((byte)(91)))));
            this._lblInk1.Name = "_lblInk1";
            this._lblInk1.PaintBorder = false;
            this._lblInk1.AlraLioFontSize = AlraLio.UI.EFontSize.Regular;
            this._lblInk1.AlraLioFontStyle = AlraLio.UI.EFontStyle.Bold;
            this._lblInk1.AlraLioFontType = AlraLio.UI.EFontType.CenturyGothic;
            // 
            // PnlSystemTints
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(204)))), ((int)(((byte)(210)))));
            this.Controls.Add(this._grpbxGrayBalanceTints);
            this.Controls.Add(this._grpbxNumberTints);
            this.Name = "PnlSystemTints";
            resources.ApplyResources(this, "$this");
            this._grpbxNumberTints.ResumeLayout(false);
            this._grpbxGrayBalanceTints.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
