// Stand-in for the maker's scalable UI library (AlraLio.UI, AlraLio.UI.Scalable): fonts by size,
// style and type, the design resolution, scalable panels and labels, and the splash screen.
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable;
using ATSIICore;

namespace AlraLio.UI
{
    public enum EFontSize
    {
        VerySmall,
        Small,
        Regular,
        Medium,
    }

    public enum EFontStyle
    {
        Normal,
        Bold,
    }

    public enum EFontType
    {
        Normal,
        CenturyGothic,
    }

    internal static class FontFactory
    {
        private static readonly float[] Points = { 8f, 9f, 10f, 12f };

        internal static Font Create(EFontSize size, EFontStyle style, EFontType type)
        {
            var family = type == EFontType.CenturyGothic ? new FontFamily("Century Gothic") : FontFamily.GenericSansSerif;
            return new Font(family, Points[(int)size], style == EFontStyle.Bold ? FontStyle.Bold : FontStyle.Regular);
        }
    }
}

namespace AlraLio.UI.Scalable
{
    /// <summary>The screen size that layouts are designed for; 1920x1080 until set.</summary>
    public static class ScreenResolution
    {
        public static bool AllowOverrides { get; set; } = true;
        public static int TargetScreenWidth { get; set; } = 1920;
        public static int TargetScreenHeight { get; set; } = 1080;

        public static bool IsFullScreenBelowMinSpecs()
        {
            var bounds = Screen.PrimaryScreen.Bounds;
            return bounds.Width < 1920 || bounds.Height < 1080;
        }

        /// <summary>Scales a control from the target size to the primary screen.</summary>
        internal static void ScaleToScreen(System.Windows.Forms.Control control)
        {
            var bounds = Screen.PrimaryScreen.Bounds;
            var factor = new SizeF(bounds.Width / (float)TargetScreenWidth, bounds.Height / (float)TargetScreenHeight);
            if (factor != new SizeF(1f, 1f))
                control.Scale(factor);
        }
    }
}

namespace AlraLio.UI.Scalable.Control
{
    public class ScalablePanel : UserControl
    {
        public Image BackGroundImageSelected { get; set; }
        public Image BackGroundImageUnSelected { get; set; }
        public bool Selected { get; set; }

        public void Scale()
        {
            ScreenResolution.ScaleToScreen(this);
        }
    }

    public class ScalableRadioButtonPanel : ScalablePanel
    {
    }

    public class ScalableLabel : Label
    {

        public Color BorderColor { get; set; }
        public bool PaintBorder { get; set; }

        public EFontSize AlraLioFontSize { get; set; } = EFontSize.Regular;
        public EFontStyle AlraLioFontStyle { get; set; }
        public EFontType AlraLioFontType { get; set; }

        protected override void OnCreateControl()
        {
            Font = FontFactory.Create(AlraLioFontSize, AlraLioFontStyle, AlraLioFontType);
            base.OnCreateControl();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (PaintBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, BorderColor, ButtonBorderStyle.Solid);
        }
    }
}

namespace AlraLio.UI.Scalable.Form
{
    /// <summary>A borderless window that shows the product title and the current start-up step.</summary>
    public class FrmSplashScreen : System.Windows.Forms.Form
    {
        private readonly Label m_title = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(FontFamily.GenericSansSerif, 20f, FontStyle.Bold) };
        private readonly Label m_currentItem = new Label { Dock = DockStyle.Bottom, Height = 40, TextAlign = ContentAlignment.MiddleCenter };

        public FrmSplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(560, 260);
            BackColor = Color.FromArgb(196, 204, 210);
            ShowInTaskbar = false;
            Controls.Add(m_title);
            Controls.Add(m_currentItem);
        }

        public string CurrentItem
        {
            set
            {
                m_currentItem.Text = value;
                Refresh();
                Application.DoEvents();
            }
        }

        public void ShowSplashScreen(SplashScreenSettings settings)
        {
            m_title.Text = settings.Title;
            Show();
            Application.DoEvents();
        }

        public void CloseSplashScreen()
        {
            Close();
        }
    }
}
