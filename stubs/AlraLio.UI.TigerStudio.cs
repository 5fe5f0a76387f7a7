// Stand-in for the maker's themed controls library (AlraLio.UI.TigerStudio): the window frame,
// numeric edit boxes, the target/tolerance widget, group boxes, buttons, the list box and the tab
// control, with plain Windows Forms looks. Missing button art is left blank.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AlraLio.UI.Scalable;
using AlraLio.UI.Scalable.Control;

namespace AlraLio.UI.TigerStudio
{
    /// <summary>
    /// A window with Help, Info and Close buttons along its top. Closing, by the button or by the
    /// window's own close, raises CloseAction once.
    /// </summary>
    public class FrmTemplate : Form
    {
        private readonly Button m_btnClose = new Button { Text = "Close", Size = new Size(90, 30) };
        private readonly Button m_btnInfo = new Button { Text = "Info", Size = new Size(90, 30) };
        private readonly Button m_btnHelp = new Button { Text = "Help", Size = new Size(90, 30) };
        private Form m_aboutBox;
        private bool m_closeRaised;

        public event Action CloseAction;
        public event Action HelpAction;

        public FrmTemplate()
        {
            StartPosition = FormStartPosition.CenterScreen;
            BackColor = Color.FromArgb(196, 204, 210);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(5) };
            bar.Controls.AddRange(new Control[] { m_btnClose, m_btnInfo, m_btnHelp });
            Controls.Add(bar);
            m_btnClose.Click += (sender, e) => Close();
            m_btnHelp.Click += (sender, e) => HelpAction?.Invoke();
            m_btnInfo.Click += (sender, e) => m_aboutBox?.ShowDialog(this);
        }

        public bool CloseVisible { set => m_btnClose.Visible = value; }
        public bool HelpVisible { set => m_btnHelp.Visible = value; }
        public bool InfoVisible { set => m_btnInfo.Visible = value; }

        public void SetAboutBox(Form aboutBox)
        {
            m_aboutBox = aboutBox;
        }

        public void AdjustFormToUsersResolution()
        {
            ScreenResolution.ScaleToScreen(this);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!m_closeRaised)
            {
                m_closeRaised = true;
                CloseAction?.Invoke();
            }
            base.OnFormClosing(e);
        }
    }

    /// <summary>
    /// A text box for a number. A value that the user types is committed with Enter or by leaving
    /// the box, and only then raises NumericValueChanged; text that is no number puts back the
    /// shown value.
    /// </summary>
    public class NumericEditBox : TextBox
    {
        private double m_value;
        private bool m_userEdit;
        private bool m_setting;

        public static int DecimalPrecision { get; set; } = 2;

        public event Action<double> NumericValueChanged;

        public bool DisplayValueAsInteger { get; set; }
        public string Suffix { get; set; }
        public int RoundCorners { get; set; }

        internal double Value => m_value;

        /// <summary>Shows the value, whole or with DecimalPrecision decimals, and raises nothing.</summary>
        public void SetValue(double value)
        {
            m_value = value;
            m_setting = true;
            Text = value.ToString(DisplayValueAsInteger ? "F0" : "F" + DecimalPrecision) + Suffix;
            m_setting = false;
            m_userEdit = false;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!m_setting)
                m_userEdit = true;
            base.OnTextChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Commit();
                e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            Commit();
            base.OnLeave(e);
        }

        private void Commit()
        {
            if (!m_userEdit)
                return;
            var text = string.IsNullOrEmpty(Suffix) ? Text : Text.Replace(Suffix, "");
            if (!double.TryParse(text.Trim(), out var value))
            {
                SetValue(m_value);
                return;
            }
            SetValue(value);
            NumericValueChanged?.Invoke(value);
        }
    }

    /// <summary>Action, Control and Target boxes with their labels, one row each.</summary>
    public class TarTolWidget : ScalablePanel
    {
        private readonly NumericEditBox m_action = new NumericEditBox();
        private readonly NumericEditBox m_control = new NumericEditBox();
        private readonly NumericEditBox m_target = new NumericEditBox();
        private readonly Panel m_actionRow;
        private readonly Panel m_targetRow;

        public event Action<double> ActionToleranceModified;
        public event Action<double> ControlToleranceModified;

        public TarTolWidget()
        {
            var rows = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            m_actionRow = AddRow(rows, "Action tolerance", m_action);
            AddRow(rows, "Control tolerance", m_control);
            m_targetRow = AddRow(rows, "Target", m_target);
            Controls.Add(rows);
            m_action.NumericValueChanged += value => ActionToleranceModified?.Invoke(value);
            m_control.NumericValueChanged += value => ControlToleranceModified?.Invoke(value);
        }

        public bool ActionVisible { set => m_actionRow.Visible = value; }
        public bool TargetVisible { set => m_targetRow.Visible = value; }

        public double ActionTolerance => m_action.Value;
        public double ControlTolerance => m_control.Value;
        public double Target => m_target.Value;

        public void SetTarTolData(double actionTolerance, double controlTolerance, double target)
        {
            m_action.SetValue(actionTolerance);
            m_control.SetValue(controlTolerance);
            m_target.SetValue(target);
        }

        private static Panel AddRow(Control rows, string caption, NumericEditBox box)
        {
            var row = new Panel { Size = new Size(300, 36) };
            row.Controls.Add(new Label { Text = caption, Location = new Point(0, 8), Size = new Size(150, 22), Font = new Font(FontFamily.GenericSansSerif, 10f) });
            box.Location = new Point(160, 4);
            box.Size = new Size(120, 26);
            row.Controls.Add(box);
            rows.Controls.Add(row);
            return row;
        }
    }

    public class RoundedCornerGroupBox : GroupBox
    {
        public int RoundCorners { get; set; }
    }

    /// <summary>A group box whose Text is its title.</summary>
    public class RoundedCornerGroupBoxWithTitle : RoundedCornerGroupBox
    {
    }

    public class VerticalDivider : Control
    {
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(Pens.Gray, Width / 2, 0, Width / 2, Height);
        }
    }
}

namespace AlraLio.UI.TigerStudio.Buttons
{
    /// <summary>The base of the themed buttons; Selected marks the chosen one with a frame.</summary>
    public class BtnTigerStudio : Button
    {
        private bool m_selected;

        public Image Icon { get; set; }
        public Point IconLocation { get; set; }
        public Size IconSize { get; set; }
        public bool InActive { get; set; }
        public bool TextVerticalCentered { get; set; }
        public Color TransparentColor { get; set; }

        /// <summary>Shows the button as chosen or not; raises no Click.</summary>
        public bool Selected
        {
            get => m_selected;
            set { m_selected = value; Invalidate(); }
        }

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
            if (m_selected)
            {
                using (var pen = new Pen(Color.FromArgb(0, 84, 166), 4))
                    e.Graphics.DrawRectangle(pen, 2, 2, Width - 5, Height - 5);
            }
        }
    }

    public class BtnRadio : BtnTigerStudio { }
    public class BtnConfigDensity : BtnTigerStudio { }
    public class BtnConfigTints : BtnTigerStudio { }
    public class BtnConfigDeltaE : BtnTigerStudio { }
    public class BtnConfigGrayBalance : BtnTigerStudio { }
    public class BtnConfigGrayness : BtnTigerStudio { }
    public class BtnConfigPrintContrast : BtnTigerStudio { }
    public class BtnConfigDotGain : BtnTigerStudio { }
    public class BtnConfigTrap : BtnTigerStudio { }
    public class BtnConfigHueError : BtnTigerStudio { }
    public class BtnConfigBrightness : BtnTigerStudio { }
}

namespace AlraLio.UI.TigerStudio.ListBox
{
    public class ListBoxItem
    {
        public ListBoxItem(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public bool Selected { get; set; }
    }

    /// <summary>
    /// A list of items; Refresh shows the item whose Selected is true. Only a user's choice raises
    /// ListBoxItemClicked, after that item alone is marked Selected.
    /// </summary>
    public class ScalableListBox : ScalablePanel
    {
        private readonly System.Windows.Forms.ListBox m_list = new System.Windows.Forms.ListBox { Dock = DockStyle.Fill, IntegralHeight = false, Font = new Font(FontFamily.GenericSansSerif, 11f), ItemHeight = 24 };
        private readonly List<ListBoxItem> m_items = new List<ListBoxItem>();
        private bool m_updating;

        public event Action<ListBoxItem> ListBoxItemClicked;

        public ScalableListBox()
        {
            Controls.Add(m_list);
            m_list.SelectedIndexChanged += OnSelectedIndexChanged;
        }

        public void AddItem(ListBoxItem item)
        {
            m_items.Add(item);
            Quietly(() => m_list.Items.Add(item.Name));
        }

        public void ClearItems()
        {
            m_items.Clear();
            Quietly(() => m_list.Items.Clear());
        }

        public override void Refresh()
        {
            Quietly(() => m_list.SelectedIndex = m_items.FindIndex(item => item.Selected));
            base.Refresh();
        }

        private void OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var index = m_list.SelectedIndex;
            if (m_updating || index < 0)
                return;
            for (var i = 0; i < m_items.Count; i++)
                m_items[i].Selected = i == index;
            ListBoxItemClicked?.Invoke(m_items[index]);
        }

        private void Quietly(Action change)
        {
            m_updating = true;
            try
            {
                change();
            }
            finally
            {
                m_updating = false;
            }
        }
    }
}

namespace AlraLio.UI.TigerStudio.TabbedControl
{
    public class ScalableTabControl : ScalablePanel
    {
        private readonly TabControl m_tabs = new TabControl { Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericSansSerif, 11f) };

        public ScalableTabControl()
        {
            Controls.Add(m_tabs);
        }

        public int NumberTabPages
        {
            set
            {
                m_tabs.TabPages.Clear();
                for (var i = 0; i < value; i++)
                    m_tabs.TabPages.Add(new TabPage());
            }
        }

        public int SelectedTabIndex
        {
            get => m_tabs.SelectedIndex;
            set => m_tabs.SelectedIndex = value;
        }

        /// <summary>Titles page index and fills it with the panel.</summary>
        public void SetTabPage(int index, string title, ScalablePanel panel)
        {
            var page = m_tabs.TabPages[index];
            page.Text = title;
            page.Controls.Clear();
            page.Controls.Add(panel);
        }
    }
}
