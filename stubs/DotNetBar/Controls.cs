// Stand-in for DevComponents.DotNetBar, the commercial control library that the forms use and that
// no registry serves. Each control is the plain Windows Forms control underneath, with only the
// members and enums that the forms set; the styling values are kept and otherwise do nothing.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { StyleManagerControlled }
    public enum eColorSchemePart
    {
        None, BarBackground, BarDockedBorder, ItemBorder, ItemText, PanelBackground, PanelBackground2,
        PanelBorder, PanelText, TabItemSelectedBackground, TabItemSelectedBorder, TabItemText
    }
    public enum eBorderType { None, SingleLine, DoubleLine, DashedLine }
    public enum eStyleBorderType { None, Solid }
    public enum eCornerType { Square, Rounded }
    public enum eButtonColor { OrangeWithBackground, BlueOrb, Yellow }

    public class ColorPart
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorPart BackColor1 { get; } = new ColorPart();
        public ColorPart BackColor2 { get; } = new ColorPart();
        public ColorPart BorderColor { get; } = new ColorPart();
        public ColorPart ForeColor { get; } = new ColorPart();
        public eBorderType Border { get; set; }
        public int BorderWidth { get; set; }
        public int CornerDiameter { get; set; }
        public eCornerType CornerType { get; set; }
        public int GradientAngle { get; set; }
    }

    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
    }

    public class RoundRectangleShapeDescriptor
    {
        public RoundRectangleShapeDescriptor(int cornerSize) { CornerSize = cornerSize; }
        public int CornerSize { get; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
        public ItemStyle StyleMouseDown { get; } = new ItemStyle();
        public ItemStyle StyleMouseOver { get; } = new ItemStyle();
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public RoundRectangleShapeDescriptor Shape { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>
        /// Draws its caption itself, centred, also where the scaled-down button is lower than
        /// the font, and in the colour of its colour table rather than ForeColor, which some
        /// forms set to Transparent.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            ButtonRenderer.DrawButton(e.Graphics, ClientRectangle, Enabled ? System.Windows.Forms.VisualStyles.PushButtonState.Normal : System.Windows.Forms.VisualStyles.PushButtonState.Disabled);
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip })
            using (var brush = new SolidBrush(Enabled ? SystemColors.ControlText : SystemColors.GrayText))
                e.Graphics.DrawString(Text, Font, brush, new RectangleF(0, 0, Width, Height), format);
        }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        /// <summary>
        /// Mono's Label draws no text at all where the label, scaled down with its form, is lower
        /// than its font; such a label draws its text itself, unclipped, centred on its height.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (ClientSize.Height >= Font.Height) { base.OnPaint(e); return; }
            string align = TextAlign.ToString();
            using (var format = new StringFormat { LineAlignment = StringAlignment.Center, FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip })
            using (var brush = new SolidBrush(ForeColor))
            {
                format.Alignment = align.EndsWith("Left") ? StringAlignment.Near : align.EndsWith("Right") ? StringAlignment.Far : StringAlignment.Center;
                if (RightToLeft == RightToLeft.Yes) format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                e.Graphics.DrawString(Text, Font, brush, new RectangleF(0, 0, Width, Height), format);
            }
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public bool PreventEnterBeep { get; set; }
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }

        /// <summary>The forms set DrawMode.OwnerDrawFixed, so the control draws its own items.</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    RightToLeft == RightToLeft.Yes ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left);
            base.OnDrawItem(e);
        }
    }

    public class DataGridViewX : DataGridView
    {
        public bool SelectAllSignVisible { get; set; }

        // The forms write each row's number into its cell while that cell is being formatted.
        // Windows Forms on Mono repaints a cell for every write, even of the value it already
        // holds, which formats it again, and so on without end; here such a write is dropped.
        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (e.Column is DataGridViewTextBoxColumn) e.Column.CellTemplate = new SameValueCell();
            base.OnColumnAdded(e);
        }

        private class SameValueCell : DataGridViewTextBoxCell
        {
            protected override bool SetValue(int rowIndex, object value)
            {
                return !Equals(GetValue(rowIndex), value) && base.SetValue(rowIndex, value);
            }
        }
        public void BeginInit() { ((System.ComponentModel.ISupportInitialize)this).BeginInit(); }
        public void EndInit() { ((System.ComponentModel.ISupportInitialize)this).EndInit(); }
    }
}
