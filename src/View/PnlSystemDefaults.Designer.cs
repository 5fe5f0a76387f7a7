using System.ComponentModel;
using System.Windows.Forms;
using AlraLio.UI;
using AlraLio.UI.Scalable.Control;
using ComponentResourceManager = System.ComponentModel.ComponentResourceManager;

namespace ConfigurationEditor.View
{
    partial class PnlSystemDefaults
    {
        private IContainer components = null;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof (PnlSystemDefaults));
            this._grpbx = new AlraLio.UI.TigerStudio.RoundedCornerGroupBox();
            this._lblDecimalPlaces = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._radioBtn3Digits = new AlraLio.UI.TigerStudio.Buttons.BtnRadio();
            this._radioBtn2Digits = new AlraLio.UI.TigerStudio.Buttons.BtnRadio();
            this.scalableRadioButtonPanel1 = new AlraLio.UI.Scalable.Control.ScalableRadioButtonPanel();
            this._lblCTV = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._btnCTV = new AlraLio.UI.TigerStudio.Buttons.BtnConfigTints();
            this._lblRange = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblTolerances = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblInstructions = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblPrintContrast = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblDeltaE = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblTrap = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblBrightness = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblGrayness = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._btnGrayness = new AlraLio.UI.TigerStudio.Buttons.BtnConfigGrayness();
            this._lblTints = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblHueError = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblDotGain = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lblGrayBalance = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._btnPrintContrast = new AlraLio.UI.TigerStudio.Buttons.BtnConfigPrintContrast();
            this._btnDeltaE = new AlraLio.UI.TigerStudio.Buttons.BtnConfigDeltaE();
            this._btnBrightness = new AlraLio.UI.TigerStudio.Buttons.BtnConfigBrightness();
            this._btnTrap = new AlraLio.UI.TigerStudio.Buttons.BtnConfigTrap();
            this._btnTints = new AlraLio.UI.TigerStudio.Buttons.BtnConfigTints();
            this._btnHueError = new AlraLio.UI.TigerStudio.Buttons.BtnConfigHueError();
            this._btnDotGain = new AlraLio.UI.TigerStudio.Buttons.BtnConfigDotGain();
            this._btnGrayBalance = new AlraLio.UI.TigerStudio.Buttons.BtnConfigGrayBalance();
            this._lblDensity = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._btnDensity = new AlraLio.UI.TigerStudio.Buttons.BtnConfigDensity();
            this._divider = new AlraLio.UI.TigerStudio.VerticalDivider();
            this._rangeWidget = new AlraLio.UI.TigerStudio.TarTolWidget();
            this._toleranceWidget = new AlraLio.UI.TigerStudio.TarTolWidget();
            this._lbl2Digits = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._lbl3Digits = new AlraLio.UI.Scalable.Control.ScalableLabel();
            this._grpbx.SuspendLayout();
            this.SuspendLayout();
            // 
            // _grpbx
            // 
            resources.ApplyResources(this._grpbx, "_grpbx");
            this._grpbx.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._grpbx.Controls.Add(this._lbl3Digits);
            this._grpbx.Controls.Add(this._lbl2Digits);
            this._grpbx.Controls.Add(this._lblDecimalPlaces);
            this._grpbx.Controls.Add(this._radioBtn3Digits);
            this._grpbx.Controls.Add(this._radioBtn2Digits);
            this._grpbx.Controls.Add(this.scalableRadioButtonPanel1);
            this._grpbx.Controls.Add(this._lblCTV);
            this._grpbx.Controls.Add(this._btnCTV);
            this._grpbx.Controls.Add(this._lblRange);
            this._grpbx.Controls.Add(this._lblTolerances);
            this._grpbx.Controls.Add(this._lblInstructions);
            this._grpbx.Controls.Add(this._lblPrintContrast);
            this._grpbx.Controls.Add(this._lblDeltaE);
            this._grpbx.Controls.Add(this._lblTrap);
            this._grpbx.Controls.Add(this._lblBrightness);
            this._grpbx.Controls.Add(this._lblGrayness);
            this._grpbx.Controls.Add(this._btnGrayness);
            this._grpbx.Controls.Add(this._lblTints);
            this._grpbx.Controls.Add(this._lblHueError);
            this._grpbx.Controls.Add(this._lblDotGain);
            this._grpbx.Controls.Add(this._lblGrayBalance);
            this._grpbx.Controls.Add(this._btnPrintContrast);
            this._grpbx.Controls.Add(this._btnDeltaE);
            this._grpbx.Controls.Add(this._btnBrightness);
            this._grpbx.Controls.Add(this._btnTrap);
            this._grpbx.Controls.Add(this._btnTints);
            this._grpbx.Controls.Add(this._btnHueError);
            this._grpbx.Controls.Add(this._btnDotGain);
            this._grpbx.Controls.Add(this._btnGrayBalance);
            this._grpbx.Controls.Add(this._lblDensity);
            this._grpbx.Controls.Add(this._btnDensity);
            this._grpbx.Controls.Add(this._divider);
            this._grpbx.Controls.Add(this._rangeWidget);
            this._grpbx.Controls.Add(this._toleranceWidget);
            this._grpbx.Name = "_grpbx";
            this._grpbx.RoundCorners = 10;
            this._grpbx.TabStop = false;
            // 
            // _lblDecimalPlaces
            // 
            resources.ApplyResources(this._lblDecimalPlaces, "_lblDecimalPlaces");
            this._lblDecimalPlaces.BackColor = System.Drawing.Color.Transparent;
            this._lblDecimalPlaces.BorderColor = System.Drawing.Color.Red;
            this._lblDecimalPlaces.CausesValidation = false;
            this._lblDecimalPlaces.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lblDecimalPlaces.Name = "_lblDecimalPlaces";
            this._lblDecimalPlaces.PaintBorder = false;
            this._lblDecimalPlaces.AlraLioFontSize = EFontSize.Medium;
            this._lblDecimalPlaces.AlraLioFontStyle = EFontStyle.Bold;
            this._lblDecimalPlaces.AlraLioFontType = EFontType.Normal;
            // 
            // _radioBtn3Digits
            // 
            resources.ApplyResources(this._radioBtn3Digits, "_radioBtn3Digits");
            this._radioBtn3Digits.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._radioBtn3Digits.Icon = null;
            this._radioBtn3Digits.IconLocation = new System.Drawing.Point(0, 0);
            this._radioBtn3Digits.IconSize = new System.Drawing.Size(0, 0);
            this._radioBtn3Digits.InActive = false;
            this._radioBtn3Digits.Name = "_radioBtn3Digits";
            this._radioBtn3Digits.Selected = false;
            this._radioBtn3Digits.TextVerticalCentered = true;
            this._radioBtn3Digits.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._radioBtn3Digits.AlraLioFontSize = EFontSize.Small;
            this._radioBtn3Digits.AlraLioFontStyle = EFontStyle.Normal;
            this._radioBtn3Digits.AlraLioFontType = EFontType.Normal;
            this._radioBtn3Digits.Click += new System.EventHandler(On3DigitsSelected);
            // 
            // _radioBtn2Digits
            // 
            resources.ApplyResources(this._radioBtn2Digits, "_radioBtn2Digits");
            this._radioBtn2Digits.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._radioBtn2Digits.Icon = null;
            this._radioBtn2Digits.IconLocation = new System.Drawing.Point(0, 0);
            this._radioBtn2Digits.IconSize = new System.Drawing.Size(0, 0);
            this._radioBtn2Digits.InActive = false;
            this._radioBtn2Digits.Name = "_radioBtn2Digits";
            this._radioBtn2Digits.Selected = false;
            this._radioBtn2Digits.TextVerticalCentered = true;
            this._radioBtn2Digits.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._radioBtn2Digits.AlraLioFontSize = EFontSize.Small;
            this._radioBtn2Digits.AlraLioFontStyle = EFontStyle.Normal;
            this._radioBtn2Digits.AlraLioFontType = EFontType.Normal;
            this._radioBtn2Digits.Click += new System.EventHandler(On2DigitsSelected);
            // 
            // scalableRadioButtonPanel1
            // 
            this.scalableRadioButtonPanel1.BackColor = System.Drawing.Color.Transparent;
            this.scalableRadioButtonPanel1.BackGroundImageSelected = null;
            this.scalableRadioButtonPanel1.BackGroundImageUnSelected = null;
            resources.ApplyResources(this.scalableRadioButtonPanel1, "scalableRadioButtonPanel1");
            this.scalableRadioButtonPanel1.Name = "scalableRadioButtonPanel1";
            this.scalableRadioButtonPanel1.Selected = false;
            // 
            // _lblCTV
            // 
            resources.ApplyResources(this._lblCTV, "_lblCTV");
            this._lblCTV.BackColor = System.Drawing.Color.Transparent;
            this._lblCTV.BorderColor = System.Drawing.Color.Red;
            this._lblCTV.CausesValidation = false;
            this._lblCTV.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lblCTV.Name = "_lblCTV";
            this._lblCTV.PaintBorder = false;
            this._lblCTV.AlraLioFontSize = EFontSize.Medium;
            this._lblCTV.AlraLioFontStyle = EFontStyle.Bold;
            this._lblCTV.AlraLioFontType = EFontType.Normal;
            // 
            // _btnCTV
            // 
            resources.ApplyResources(this._btnCTV, "_btnCTV");
            this._btnCTV.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._btnCTV.Icon = null;
            this._btnCTV.IconLocation = new System.Drawing.Point(0, 0);
            this._btnCTV.IconSize = new System.Drawing.Size(0, 0);
            this._btnCTV.InActive = false;
            this._btnCTV.Name = "_btnCTV";
            this._btnCTV.Selected = false;
            this._btnCTV.TextVerticalCentered = true;
            this._btnCTV.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._btnCTV.AlraLioFontSize = EFontSize.Small;
            this._btnCTV.AlraLioFontStyle = EFontStyle.Normal;
            this._btnCTV.AlraLioFontType = EFontType.Normal;
            this._btnCTV.Click += new System.EventHandler(this.OnCTVClicked);
            // 
            // _lblRange
            // 
            resources.ApplyResources(this._lblRange, "_lblRange");
            this._lblRange.BackColor = System.Drawing.Color.Transparent;
            this._lblRange.BorderColor = System.Drawing.Color.Red;
            this._lblRange.CausesValidation = false;
            this._lblRange.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lblRange.Name = "_lblRange";
            this._lblRange.PaintBorder = false;
            this._lblRange.AlraLioFontSize = EFontSize.Medium;
            this._lblRange.AlraLioFontStyle = EFontStyle.Bold;
            this._lblRange.AlraLioFontType = EFontType.Normal;
            // 
            // _lblTolerances
            // 
            resources.ApplyResources(this._lblTolerances, "_lblTolerances");
            this._lblTolerances.BackColor = System.Drawing.Color.Transparent;
            this._lblTolerances.BorderColor = System.Drawing.Color.Red;
            this._lblTolerances.CausesValidation = false;
            this._lblTolerances.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lblTolerances.Name = "_lblTolerances";
            this._lblTolerances.PaintBorder = false;
            this._lblTolerances.AlraLioFontSize = EFontSize.Medium;
            this._lblTolerances.AlraLioFontStyle = EFontStyle.Bold;
            this._lblTolerances.AlraLioFontType = EFontType.Normal;
            // 
            // _lblInstructions
            // 
            resources.ApplyResources(this._lblInstructions, "_lblInstructions");
            this._lblInstructions.BackColor = System.Drawing.Color.Transparent;
            this._lblInstructions.BorderColor = System.Drawing.Color.Red;
            this._lblInstructions.CausesValidation = false;
            this._lblInstructions.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lblInstructions.Name = "_lblInstructions";
            this._lblInstructions.PaintBorder = false;
            this._lblInstructions.AlraLioFontSize = EFontSize.Small;
            this._lblInstructions.AlraLioFontStyle = EFontStyle.Bold;
            this._lblInstructions.AlraLioFontType = EFontType.Normal;
            // 
            // _lblPrintContrast
            // 
            resources.ApplyResources(this._lblPrintContrast, "_lblPrintContrast");
            this._lblPrintContrast.BackColor = System.Drawing.Color.Transparent;
            this._lblPrintContrast.BorderColor = System.Drawing.Color.Red;
            this._lblPrintContrast.CausesValidation = false;
            this._lblPrintContrast.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lblPrintContrast.Name = "_lblPrintContrast";
            this._lblPrintContrast.PaintBorder = false;
            this._lblPrintContrast.AlraLioFontSize = EFontSize.Medium;
            this._lblPrintContrast.AlraLioFontStyle = EFontStyle.Bold;
            this._lblPrintContrast.AlraLioFontType = EFontType.Normal;
            // 
            // _lblDeltaE
            // 
            resources.ApplyResources(this._lblDeltaE, "_lblDeltaE");
            this._lblDeltaE.BackColor = System.Drawing.Color.Transparent;
            this._lblDeltaE.BorderColor = System.Drawing.Color.Red;
            this._lblDeltaE.CausesValidation = false;
            this._lblDeltaE.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lblDeltaE.Name = "_lblDeltaE";
            this._lblDeltaE.PaintBorder = false;
            this._lblDeltaE.AlraLioFontSize = EFontSize.Medium;
            this._lblDeltaE.AlraLioFontStyle = EFontStyle.Bold;
            this._lblDeltaE.AlraLioFontType = EFontType.Normal;
            // 
            // _lblTrap
            // 
            resources.ApplyResources(this._lblTrap, "_lblTrap");
            this._lblTrap.BackColor = System.Drawing.Color.Transparent;
            this._lblTrap.BorderColor = System.Drawing.Color.Red;
            this._lblTrap.CausesValidation = false;
            this._lblTrap.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lblTrap.Name = "_lblTrap";
            this._lblTrap.PaintBorder = false;
            this._lblTrap.AlraLioFontSize = EFontSize.Medium;
            this._lblTrap.AlraLioFontStyle = EFontStyle.Bold;
            this._lblTrap.AlraLioFontType = EFontType.Normal;
            // 
            // _lblBrightness
            // 
            resources.ApplyResources(this._lblBrightness, "_lblBrightness");
            this._lblBrightness.BackColor = System.Drawing.Color.Transparent;
            this._lblBrightness.BorderColor = System.Drawing.Color.Red;
            this._lblBrightness.CausesValidation = false;
            this._lblBrightness.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lblBrightness.Name = "_lblBrightness";
            this._lblBrightness.PaintBorder = false;
            this._lblBrightness.AlraLioFontSize = EFontSize.Medium;
            this._lblBrightness.AlraLioFontStyle = EFontStyle.Bold;
            this._lblBrightness.AlraLioFontType = EFontType.Normal;
            // 
            // _lblGrayness
            // 
            resources.ApplyResources(this._lblGrayness, "_lblGrayness");
            this._lblGrayness.BackColor = System.Drawing.Color.Transparent;
            this._lblGrayness.BorderColor = System.Drawing.Color.Red;
            this._lblGrayness.CausesValidation = false;
            this._lblGrayness.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lblGrayness.Name = "_lblGrayness";
            this._lblGrayness.PaintBorder = false;
            this._lblGrayness.AlraLioFontSize = EFontSize.Medium;
            this._lblGrayness.AlraLioFontStyle = EFontStyle.Bold;
            this._lblGrayness.AlraLioFontType = EFontType.Normal;
            // 
            // _btnGrayness
            // 
            resources.ApplyResources(this._btnGrayness, "_btnGrayness");
            this._btnGrayness.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._btnGrayness.Icon = null;
            this._btnGrayness.IconLocation = new System.Drawing.Point(0, 0);
            this._btnGrayness.IconSize = new System.Drawing.Size(0, 0);
            this._btnGrayness.InActive = false;
            this._btnGrayness.Name = "_btnGrayness";
            this._btnGrayness.Selected = false;
            this._btnGrayness.TextVerticalCentered = true;
            this._btnGrayness.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._btnGrayness.AlraLioFontSize = EFontSize.VerySmall;
            this._btnGrayness.AlraLioFontStyle = EFontStyle.Normal;
            this._btnGrayness.AlraLioFontType = EFontType.Normal;
            this._btnGrayness.Click += new System.EventHandler(this.OnGraynessClicked);
            // 
            // _lblTints
            // 
            resources.ApplyResources(this._lblTints, "_lblTints");
            this._lblTints.BackColor = System.Drawing.Color.Transparent;
            this._lblTints.BorderColor = System.Drawing.Color.Red;
            this._lblTints.CausesValidation = false;
            this._lblTints.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lblTints.Name = "_lblTints";
            this._lblTints.PaintBorder = false;
            this._lblTints.AlraLioFontSize = EFontSize.Medium;
            this._lblTints.AlraLioFontStyle = EFontStyle.Bold;
            this._lblTints.AlraLioFontType = EFontType.Normal;
            // 
            // _lblHueError
            // 
            resources.ApplyResources(this._lblHueError, "_lblHueError");
            this._lblHueError.BackColor = System.Drawing.Color.Transparent;
            this._lblHueError.BorderColor = System.Drawing.Color.Red;
            this._lblHueError.CausesValidation = false;
            this._lblHueError.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lblHueError.Name = "_lblHueError";
            this._lblHueError.PaintBorder = false;
            this._lblHueError.AlraLioFontSize = EFontSize.Medium;
            this._lblHueError.AlraLioFontStyle = EFontStyle.Bold;
            this._lblHueError.AlraLioFontType = EFontType.Normal;
            // 
            // _lblDotGain
            // 
            resources.ApplyResources(this._lblDotGain, "_lblDotGain");
            this._lblDotGain.BackColor = System.Drawing.Color.Transparent;
            this._lblDotGain.BorderColor = System.Drawing.Color.Red;
            this._lblDotGain.CausesValidation = false;
            this._lblDotGain.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lblDotGain.Name = "_lblDotGain";
            this._lblDotGain.PaintBorder = false;
            this._lblDotGain.AlraLioFontSize = EFontSize.Medium;
            this._lblDotGain.AlraLioFontStyle = EFontStyle.Bold;
            this._lblDotGain.AlraLioFontType = EFontType.Normal;
            // 
            // _lblGrayBalance
            // 
            resources.ApplyResources(this._lblGrayBalance, "_lblGrayBalance");
            this._lblGrayBalance.BackColor = System.Drawing.Color.Transparent;
            this._lblGrayBalance.BorderColor = System.Drawing.Color.Red;
            this._lblGrayBalance.CausesValidation = false;
            this._lblGrayBalance.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lblGrayBalance.Name = "_lblGrayBalance";
            this._lblGrayBalance.PaintBorder = false;
            this._lblGrayBalance.AlraLioFontSize = EFontSize.Medium;
            this._lblGrayBalance.AlraLioFontStyle = EFontStyle.Bold;
            this._lblGrayBalance.AlraLioFontType = EFontType.Normal;
            // 
            // _btnPrintContrast
            // 
            resources.ApplyResources(this._btnPrintContrast, "_btnPrintContrast");
            this._btnPrintContrast.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._btnPrintContrast.Icon = null;
            this._btnPrintContrast.IconLocation = new System.Drawing.Point(0, 0);
            this._btnPrintContrast.IconSize = new System.Drawing.Size(0, 0);
            this._btnPrintContrast.InActive = false;
            this._btnPrintContrast.Name = "_btnPrintContrast";
            this._btnPrintContrast.Selected = false;
            this._btnPrintContrast.TextVerticalCentered = true;
            this._btnPrintContrast.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._btnPrintContrast.AlraLioFontSize = EFontSize.VerySmall;
            this._btnPrintContrast.AlraLioFontStyle = EFontStyle.Normal;
            this._btnPrintContrast.AlraLioFontType = EFontType.Normal;
            this._btnPrintContrast.Click += new System.EventHandler(this.OnPrintContrastClicked);
            // 
            // _btnDeltaE
            // 
            resources.ApplyResources(this._btnDeltaE, "_btnDeltaE");
            this._btnDeltaE.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._btnDeltaE.Icon = null;
            this._btnDeltaE.IconLocation = new System.Drawing.Point(0, 0);
            this._btnDeltaE.IconSize = new System.Drawing.Size(0, 0);
            this._btnDeltaE.InActive = false;
            this._btnDeltaE.Name = "_btnDeltaE";
            this._btnDeltaE.Selected = false;
            this._btnDeltaE.TextVerticalCentered = true;
            this._btnDeltaE.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._btnDeltaE.AlraLioFontSize = EFontSize.VerySmall;
            this._btnDeltaE.AlraLioFontStyle = EFontStyle.Normal;
            this._btnDeltaE.AlraLioFontType = EFontType.Normal;
            this._btnDeltaE.Click += new System.EventHandler(this.OnDeltaEClicked);
            // 
            // _btnBrightness
            // 
            resources.ApplyResources(this._btnBrightness, "_btnBrightness");
            this._btnBrightness.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._btnBrightness.Icon = null;
            this._btnBrightness.IconLocation = new System.Drawing.Point(0, 0);
            this._btnBrightness.IconSize = new System.Drawing.Size(0, 0);
            this._btnBrightness.InActive = false;
            this._btnBrightness.Name = "_btnBrightness";
            this._btnBrightness.Selected = false;
            this._btnBrightness.TextVerticalCentered = true;
            this._btnBrightness.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._btnBrightness.AlraLioFontSize = EFontSize.VerySmall;
            this._btnBrightness.AlraLioFontStyle = EFontStyle.Normal;
            this._btnBrightness.AlraLioFontType = EFontType.Normal;
            this._btnBrightness.Click += new System.EventHandler(this.OnBrightnessClicked);
            // 
            // _btnTrap
            // 
            resources.ApplyResources(this._btnTrap, "_btnTrap");
            this._btnTrap.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._btnTrap.Icon = null;
            this._btnTrap.IconLocation = new System.Drawing.Point(0, 0);
            this._btnTrap.IconSize = new System.Drawing.Size(0, 0);
            this._btnTrap.InActive = false;
            this._btnTrap.Name = "_btnTrap";
            this._btnTrap.Selected = false;
            this._btnTrap.TextVerticalCentered = true;
            this._btnTrap.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._btnTrap.AlraLioFontSize = EFontSize.VerySmall;
            this._btnTrap.AlraLioFontStyle = EFontStyle.Normal;
            this._btnTrap.AlraLioFontType = EFontType.Normal;
            this._btnTrap.Click += new System.EventHandler(this.OnTrapClicked);
            // 
            // _btnTints
            // 
            resources.ApplyResources(this._btnTints, "_btnTints");
            this._btnTints.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._btnTints.Icon = null;
            this._btnTints.IconLocation = new System.Drawing.Point(0, 0);
            this._btnTints.IconSize = new System.Drawing.Size(0, 0);
            this._btnTints.InActive = false;
            this._btnTints.Name = "_btnTints";
            this._btnTints.Selected = false;
            this._btnTints.TextVerticalCentered = true;
            this._btnTints.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._btnTints.AlraLioFontSize = EFontSize.VerySmall;
            this._btnTints.AlraLioFontStyle = EFontStyle.Normal;
            this._btnTints.AlraLioFontType = EFontType.Normal;
            this._btnTints.Click += new System.EventHandler(this.OnTintsClicked);
            // 
            // _btnHueError
            // 
            resources.ApplyResources(this._btnHueError, "_btnHueError");
            this._btnHueError.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._btnHueError.Icon = null;
            this._btnHueError.IconLocation = new System.Drawing.Point(0, 0);
            this._btnHueError.IconSize = new System.Drawing.Size(0, 0);
            this._btnHueError.InActive = false;
            this._btnHueError.Name = "_btnHueError";
            this._btnHueError.Selected = false;
            this._btnHueError.TextVerticalCentered = true;
            this._btnHueError.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._btnHueError.AlraLioFontSize = EFontSize.VerySmall;
            this._btnHueError.AlraLioFontStyle = EFontStyle.Normal;
            this._btnHueError.AlraLioFontType = EFontType.Normal;
            this._btnHueError.Click += new System.EventHandler(this.OnHueErrorClicked);
            // 
            // _btnDotGain
            // 
            resources.ApplyResources(this._btnDotGain, "_btnDotGain");
            this._btnDotGain.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._btnDotGain.Icon = null;
            this._btnDotGain.IconLocation = new System.Drawing.Point(0, 0);
            this._btnDotGain.IconSize = new System.Drawing.Size(0, 0);
            this._btnDotGain.InActive = false;
            this._btnDotGain.Name = "_btnDotGain";
            this._btnDotGain.Selected = false;
            this._btnDotGain.TextVerticalCentered = true;
            this._btnDotGain.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._btnDotGain.AlraLioFontSize = EFontSize.VerySmall;
            this._btnDotGain.AlraLioFontStyle = EFontStyle.Normal;
            this._btnDotGain.AlraLioFontType = EFontType.Normal;
            this._btnDotGain.Click += new System.EventHandler(this.OnDotGainClicked);
            // 
            // _btnGrayBalance
            // 
            resources.ApplyResources(this._btnGrayBalance, "_btnGrayBalance");
            this._btnGrayBalance.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._btnGrayBalance.Icon = null;
            this._btnGrayBalance.IconLocation = new System.Drawing.Point(0, 0);
            this._btnGrayBalance.IconSize = new System.Drawing.Size(0, 0);
            this._btnGrayBalance.InActive = false;
            this._btnGrayBalance.Name = "_btnGrayBalance";
            this._btnGrayBalance.Selected = false;
            this._btnGrayBalance.TextVerticalCentered = true;
            this._btnGrayBalance.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._btnGrayBalance.AlraLioFontSize = EFontSize.Small;
            this._btnGrayBalance.AlraLioFontStyle = EFontStyle.Normal;
            this._btnGrayBalance.AlraLioFontType = EFontType.Normal;
            this._btnGrayBalance.Click += new System.EventHandler(this.OnGrayBalanceClicked);
            // 
            // _lblDensity
            // 
            resources.ApplyResources(this._lblDensity, "_lblDensity");
            this._lblDensity.BackColor = System.Drawing.Color.Transparent;
            this._lblDensity.BorderColor = System.Drawing.Color.Red;
            this._lblDensity.CausesValidation = false;
            this._lblDensity.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lblDensity.Name = "_lblDensity";
            this._lblDensity.PaintBorder = false;
            this._lblDensity.AlraLioFontSize = EFontSize.Medium;
            this._lblDensity.AlraLioFontStyle = EFontStyle.Bold;
            this._lblDensity.AlraLioFontType = EFontType.Normal;
            // 
            // _btnDensity
            // 
            resources.ApplyResources(this._btnDensity, "_btnDensity");
            this._btnDensity.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._btnDensity.Icon = null;
            this._btnDensity.IconLocation = new System.Drawing.Point(0, 0);
            this._btnDensity.IconSize = new System.Drawing.Size(0, 0);
            this._btnDensity.InActive = false;
            this._btnDensity.Name = "_btnDensity";
            this._btnDensity.Selected = false;
            this._btnDensity.TextVerticalCentered = true;
            this._btnDensity.TransparentColor = System.Drawing.Color.FromArgb(255, 0, 0);
            this._btnDensity.AlraLioFontSize = EFontSize.Small;
            this._btnDensity.AlraLioFontStyle = EFontStyle.Normal;
            this._btnDensity.AlraLioFontType = EFontType.Normal;
            this._btnDensity.Click += new System.EventHandler(this.OnDensityClicked);
            // 
            // _divider
            // 
            resources.ApplyResources(this._divider, "_divider");
            this._divider.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this._divider.Name = "_divider";
            // 
            // _rangeWidget
            // 
            this._rangeWidget.ActionVisible = false;
            resources.ApplyResources(this._rangeWidget, "_rangeWidget");
            this._rangeWidget.BackColor = System.Drawing.Color.Transparent;
            this._rangeWidget.BackGroundImageSelected = null;
            this._rangeWidget.BackGroundImageUnSelected = null;
            this._rangeWidget.Name = "_rangeWidget";
            this._rangeWidget.Selected = false;
            this._rangeWidget.TargetVisible = false;
            this._rangeWidget.ControlToleranceModified += new System.Action<double>(OnRangeValueChanged);
            // 
            // _toleranceWidget
            // 
            resources.ApplyResources(this._toleranceWidget, "_toleranceWidget");
            this._toleranceWidget.BackColor = System.Drawing.Color.Transparent;
            this._toleranceWidget.BackGroundImageSelected = null;
            this._toleranceWidget.BackGroundImageUnSelected = null;
            this._toleranceWidget.Name = "_toleranceWidget";
            this._toleranceWidget.Selected = false;
            this._toleranceWidget.TargetVisible = false;
            this._toleranceWidget.ActionToleranceModified += new System.Action<double>(OnActionValueChanged);
            this._toleranceWidget.ControlToleranceModified += new System.Action<double>(OnControlValueChanged);
            // 
            // _lbl2Digits
            // 
            resources.ApplyResources(this._lbl2Digits, "_lbl2Digits");
            this._lbl2Digits.BackColor = System.Drawing.Color.Transparent;
            this._lbl2Digits.BorderColor = System.Drawing.Color.Red;
            this._lbl2Digits.CausesValidation = false;
            this._lbl2Digits.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lbl2Digits.Name = "_lbl2Digits";
            this._lbl2Digits.PaintBorder = false;
            this._lbl2Digits.AlraLioFontSize = EFontSize.Medium;
            this._lbl2Digits.AlraLioFontStyle = EFontStyle.Bold;
            this._lbl2Digits.AlraLioFontType = EFontType.Normal;
            // 
            // _lbl3Digits
            // 
            resources.ApplyResources(this._lbl3Digits, "_lbl3Digits");
            this._lbl3Digits.BackColor = System.Drawing.Color.Transparent;
            this._lbl3Digits.BorderColor = System.Drawing.Color.Red;
            this._lbl3Digits.CausesValidation = false;
            this._lbl3Digits.ForeColor = System.Drawing.Color.FromArgb(91, 91, 91);
            this._lbl3Digits.Name = "_lbl3Digits";
            this._lbl3Digits.PaintBorder = false;
            this._lbl3Digits.AlraLioFontSize = EFontSize.Medium;
            this._lbl3Digits.AlraLioFontStyle = EFontStyle.Bold;
            this._lbl3Digits.AlraLioFontType = EFontType.Normal;
            // 
            // PnlSystemDefaults
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(196, 204, 210);
            this.Controls.Add(this._grpbx);
            this.Name = "PnlSystemDefaults";
            resources.ApplyResources(this, "$this");
            this._grpbx.ResumeLayout(false);
            this._grpbx.PerformLayout();
            this.ResumeLayout(false);
        }

        private AlraLio.UI.TigerStudio.RoundedCornerGroupBox _grpbx;
        private AlraLio.UI.TigerStudio.VerticalDivider _divider;
        private AlraLio.UI.TigerStudio.Buttons.BtnConfigDensity _btnDensity;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblDensity;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblPrintContrast;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblDeltaE;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblTrap;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblBrightness;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblGrayness;
        private AlraLio.UI.TigerStudio.Buttons.BtnConfigGrayness _btnGrayness;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblTints;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblHueError;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblDotGain;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblGrayBalance;
        private AlraLio.UI.TigerStudio.Buttons.BtnConfigPrintContrast _btnPrintContrast;
        private AlraLio.UI.TigerStudio.Buttons.BtnConfigDeltaE _btnDeltaE;
        private AlraLio.UI.TigerStudio.Buttons.BtnConfigBrightness _btnBrightness;
        private AlraLio.UI.TigerStudio.Buttons.BtnConfigTrap _btnTrap;
        private AlraLio.UI.TigerStudio.Buttons.BtnConfigTints _btnTints;
        private AlraLio.UI.TigerStudio.Buttons.BtnConfigHueError _btnHueError;
        private AlraLio.UI.TigerStudio.Buttons.BtnConfigDotGain _btnDotGain;
        private AlraLio.UI.TigerStudio.Buttons.BtnConfigGrayBalance _btnGrayBalance;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblTolerances;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblInstructions;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblRange;
        private AlraLio.UI.TigerStudio.TarTolWidget _toleranceWidget;
        private AlraLio.UI.TigerStudio.TarTolWidget _rangeWidget;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblCTV;
        private AlraLio.UI.TigerStudio.Buttons.BtnConfigTints _btnCTV;
        private AlraLio.UI.Scalable.Control.ScalableLabel _lblDecimalPlaces;
        private AlraLio.UI.TigerStudio.Buttons.BtnRadio _radioBtn3Digits;
        private AlraLio.UI.TigerStudio.Buttons.BtnRadio _radioBtn2Digits;
        private ScalableRadioButtonPanel scalableRadioButtonPanel1;
        private ScalableLabel _lbl3Digits;
        private ScalableLabel _lbl2Digits;
    }
}
