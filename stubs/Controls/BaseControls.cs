// Stand-in for the BRITEREX.BaseControlWF basic controls (OMenuBase, OUserControl, FlatForm, OPanel, OLabel,
// separators, buttons, check/radio boxes, OPictureBox, OTabControl, ODevTabControl, OSplitContainer and their
// style enums), BRITEREX.ThemeWF.Skin.OSkinManager, TORREBEX.Controls.RadioStyle and HSUCF.Controls
// (RadioStyle, SplitContainer), on plain WinForms controls. Style properties are kept but not drawn.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using BRITEREX.ThemeWF.Skin;

namespace BRITEREX.ThemeWF.Skin
{
    public static class OSkinManager
    {
        public enum ColorSetEnum { Default, UpData, DownData, FocusCell, EnableCellData }

        public enum ImageSetEnum { None, Expand }
    }
}

namespace TORREBEX.Controls
{
    public enum RadioStyle { None, Left, Middle, Right }
}

namespace HSUCF.Controls
{
    /// <summary>The same styles as TORREBEX.Controls.RadioStyle, which OFlatButton.RadioStyle takes.</summary>
    public static class RadioStyle
    {
        public const TORREBEX.Controls.RadioStyle None = TORREBEX.Controls.RadioStyle.None;
        public const TORREBEX.Controls.RadioStyle Left = TORREBEX.Controls.RadioStyle.Left;
        public const TORREBEX.Controls.RadioStyle Middle = TORREBEX.Controls.RadioStyle.Middle;
        public const TORREBEX.Controls.RadioStyle Right = TORREBEX.Controls.RadioStyle.Right;
    }

    /// <summary>
    /// A SplitContainer whose panel 1 the user collapses and expands with the small button at the right edge of
    /// panel 1; CollapseClick fires then, SpliterPanelState tells which. Expand() opens it again.
    /// </summary>
    public class SplitContainer : System.Windows.Forms.SplitContainer
    {
        public enum hsSpliterPanelState { Open, Close }

        private int _openDistance;

        public SplitContainer()
        {
            Panel1MinSize = 0;
            CollapseButton = new Button
            {
                Text = "<",
                Size = new Size(12, 40),
                FlatStyle = FlatStyle.Flat,
                TabStop = false,
            };
            CollapseButton.Click += (s, e) =>
            {
                if (SpliterPanelState == hsSpliterPanelState.Open) Collapse();
                else Expand();
                CollapseClick?.Invoke(this, EventArgs.Empty);
            };
            Panel1.Controls.Add(CollapseButton);
            PlaceCollapseButton();
            Panel1.SizeChanged += (s, e) => PlaceCollapseButton();
        }

        public event EventHandler CollapseClick;

        /// <summary>The collapse/expand button the user clicks.</summary>
        public Button CollapseButton { get; }

        public hsSpliterPanelState SpliterPanelState { get; set; }

        /// <summary>Width of panel 1 when collapsed.</summary>
        public int _minSize { get; set; } = 25;

        public double? percentPanel1 { get; set; }

        public new bool DoubleBuffered
        {
            get { return base.DoubleBuffered; }
            set { base.DoubleBuffered = value; }
        }

        public void Expand()
        {
            if (SpliterPanelState == hsSpliterPanelState.Open) return;
            SpliterPanelState = hsSpliterPanelState.Open;
            SplitterDistance = _openDistance;
            CollapseButton.Text = "<";
        }

        private void Collapse()
        {
            _openDistance = SplitterDistance;
            SpliterPanelState = hsSpliterPanelState.Close;
            SplitterDistance = _minSize;
            CollapseButton.Text = ">";
        }

        private void PlaceCollapseButton()
        {
            CollapseButton.Location = new Point(Panel1.Width - CollapseButton.Width, (Panel1.Height - CollapseButton.Height) / 2);
            CollapseButton.BringToFront();
        }
    }
}

namespace BRITEREX.BaseControlWF
{
    public enum PnlBackColorEnum { Content, Header, ToolBar, Frame }
    public enum FlatButtonStyleEx { Normal, Primary, Secondary, Text, Radio }
    public enum OBorderColorStyle { Separator, Light, Separate }
    public enum SeparateDirection { Horizontal, Vertical }
    public enum OCheckBoxColorStyle { Normal, Dark }
    public enum PictureBoxBackColorStyle { None }
    public enum EButtonTypeH28 { Normal, Import, Template }
    public enum EButtonTypeH30 { Normal, Download, Close }
    public enum LblForeColorEnum { Normal, Tips }
    public enum LineType { Solid, Dotted }
    public enum SkinType { Default }
    public enum TabControlStyle { Normal }

    /// <summary>A menu that the client platform opens.</summary>
    public class OMenuBase : UserControl
    {
    }

    public class OUserControl : UserControl
    {
        /// <summary>Screens are laid out for the client's 6x12 font: kept as laid out, not rescaled to Mono's fonts.</summary>
        public new AutoScaleMode AutoScaleMode { get { return AutoScaleMode.None; } set { } }

        public enum UserctrlBackColorEnums { Content }
    }

    /// <summary>A dialog window, shown modal over its owner.</summary>
    public class FlatForm : Form
    {
        /// <summary>Screens are laid out for the client's 6x12 font: kept as laid out, not rescaled to Mono's fonts.</summary>
        public new AutoScaleMode AutoScaleMode { get { return AutoScaleMode.None; } set { } }

        public FlatForm()
        {
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            ShowIcon = false;
            MinimizeBox = false;
            MaximizeBox = false;
        }
    }

    public class OPanel : Panel
    {
        private PnlBackColorEnum _backColorStyle;

        /// <summary>A skin colour for the panel: this light skin paints every style in the control colour.</summary>
        public PnlBackColorEnum BackColorStyle
        {
            get { return _backColorStyle; }
            set
            {
                _backColorStyle = value;
                BackColor = SystemColors.Control;
            }
        }
    }

    public class OLabel : Label
    {
        public LblForeColorEnum ForeColorStyle { get; set; }

        /// <summary>
        /// Draws the text even when its line is taller than the label, as the real control does on Windows
        /// (Mono's Label then draws nothing): lines are placed by TextAlign and cut at the label's edges.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            int align = (int)TextAlign;
            using (var format = new StringFormat())
            using (var brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                format.Alignment = (align & 0x222) != 0 ? StringAlignment.Center : (align & 0x444) != 0 ? StringAlignment.Far : StringAlignment.Near;
                format.LineAlignment = (align & 0x070) != 0 ? StringAlignment.Center : (align & 0x700) != 0 ? StringAlignment.Far : StringAlignment.Near;
                e.Graphics.DrawString(Text, Font, brush, ClientRectangle, format);
            }
        }
    }

    /// <summary>A thin separator line.</summary>
    public class OSeparateLabel : Label
    {
        public OSeparateLabel()
        {
            AutoSize = false;
            BackColor = Color.LightGray;
        }

        public SeparateDirection SeparateDirection { get; set; }
        public OBorderColorStyle SeparateLine3 { get; set; }
        public bool UseBorderColorStyle { get; set; }
        public DashStyle SeparateLineDashStyle { get; set; }
        public DashStyle SeparateLineDashStyle1 { get; set; }
    }

    /// <summary>A caption (LabelText) of a section.</summary>
    public class OLabelSeparatorLine : Label
    {
        public OUserControl.UserctrlBackColorEnums BackColorStyle { get; set; }
        public bool IsLineVisible { get; set; }
        public int LabelInterval { get; set; }
        public int LineInterval { get; set; }
        public int LineLabelInterval { get; set; }
        public Size LineSize { get; set; }
        public LineType LineStyle { get; set; }
        public SkinType SkinType { get; set; }

        public string LabelText
        {
            get { return Text; }
            set { Text = value; }
        }
    }

    public class OFlatButton : Button
    {
        public FlatButtonStyleEx ButtonStyleEx { get; set; }
        public TORREBEX.Controls.RadioStyle RadioStyle { get; set; }
        public string DialogName { get; set; }
        public string MenuName2 { get; set; }
        public string MenuName3 { get; set; }
    }

    public class OFlatButtonH28 : Button
    {
        public EButtonTypeH28 EButtonType { get; set; }
        public string DialogName { get; set; }
        public string MenuName2 { get; set; }
        public string MenuName3 { get; set; }
    }

    public class OFlatButtonH30 : Button
    {
        public EButtonTypeH30 EButtonType { get; set; }
        public string DialogName { get; set; }
        public string MenuName2 { get; set; }
        public string MenuName3 { get; set; }
    }

    public class OCheckBox : CheckBox
    {
        public OCheckBoxColorStyle CheckBoxColorStyle { get; set; }
    }

    public class ORadioButton : RadioButton
    {
    }

    /// <summary>A clickable picture; ImageStyle Expand draws a right arrow.</summary>
    public class OPictureBox : PictureBox
    {
        public PictureBoxBackColorStyle BackColorStyle { get; set; }

        public OSkinManager.ImageSetEnum ImageStyle { get; set; }

        public void PerformClick() => OnClick(EventArgs.Empty);

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
            if (ImageStyle != OSkinManager.ImageSetEnum.Expand) return;
            int w = ClientSize.Width, h = ClientSize.Height;
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.FillPolygon(Brushes.DimGray, new[] { new Point(w / 4, h / 5), new Point(w * 3 / 4, h / 2), new Point(w / 4, h * 4 / 5) });
        }
    }

    public class OTabControl : TabControl, ISupportInitialize
    {
        public bool HideTabs { get; set; }
        public bool ShowTabPageBorder { get; set; }
        public TabControlStyle TabControlStyle { get; set; }
        public string MenuName2 { get; set; }
        public string MenuName3 { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class ODevTabControl : DevExpress.XtraTab.XtraTabControl
    {
        public string TabControlName { get; set; }
    }

    public class OSplitContainer : HSUCF.Controls.SplitContainer
    {
    }
}
