// Bunifu.cs - a small stand-in for the commercial Bunifu.Framework.UI controls, written from how the
// Live_Prospector designers use them: the controls draw plain images and text and raise Click, with none of
// the original library's animations or effects. Properties that only style the original are kept so the
// designers compile; their comments say so.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bunifu.Framework.UI
{
    /// <summary>A picture box used as a button: shows Image, and ImageActive while the mouse is over it.</summary>
    public class BunifuImageButton : PictureBox
    {
        private Image idleImage;
        private bool showingActive;

        /// <summary>Image shown while the mouse is over the button; null keeps Image.</summary>
        public Image ImageActive { get; set; }

        /// <summary>Hover zoom of the original; kept for the designers, not drawn.</summary>
        public int Zoom { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (ImageActive != null && !showingActive)
            {
                idleImage = Image;
                showingActive = true;
                Image = ImageActive;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            RestoreIdleImage();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // A button hidden under the mouse gets no MouseLeave; do not come back showing ImageActive.
            if (!Visible)
                RestoreIdleImage();
        }

        private void RestoreIdleImage()
        {
            if (!showingActive)
                return;
            showingActive = false;
            Image = idleImage;
            idleImage = null;
        }
    }

    /// <summary>A square tile: background colour, an image near the top and a label under it.</summary>
    public class BunifuTileButton : Control
    {
        private Color normalColor = Color.SeaGreen;
        private Color activeColor = Color.MediumSeaGreen;
        private Image image;
        private int imagePosition = 7;
        private int imageZoom = 50;
        private int labelPosition = 29;
        private string labelText = string.Empty;
        private bool hovering;

        public BunifuTileButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Cursor = Cursors.Hand;
        }

        /// <summary>Background colour.</summary>
        public Color color { get { return normalColor; } set { normalColor = value; Invalidate(); } }

        /// <summary>Background colour while the mouse is over the tile.</summary>
        public Color colorActive { get { return activeColor; } set { activeColor = value; Invalidate(); } }

        public Image Image { get { return image; } set { image = value; Invalidate(); } }

        /// <summary>Distance in pixels from the top edge to the image.</summary>
        public int ImagePosition { get { return imagePosition; } set { imagePosition = value; Invalidate(); } }

        /// <summary>Image width as a percentage of the tile width (the image keeps its aspect ratio).</summary>
        public int ImageZoom { get { return imageZoom; } set { imageZoom = value; Invalidate(); } }

        /// <summary>Height in pixels of the band at the bottom edge in which the label is centred.</summary>
        public int LabelPosition { get { return labelPosition; } set { labelPosition = value; Invalidate(); } }

        public string LabelText { get { return labelText; } set { labelText = value ?? string.Empty; Invalidate(); } }

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); hovering = true; Invalidate(); }

        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hovering = false; Invalidate(); }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (var back = new SolidBrush(hovering && Enabled ? activeColor : normalColor))
                g.FillRectangle(back, ClientRectangle);

            if (image != null && imageZoom > 0 && image.Width > 0)
            {
                int width = Width * imageZoom / 100;
                int height = width * image.Height / image.Width;
                var target = new Rectangle((Width - width) / 2, imagePosition, width, height);
                if (Enabled)
                    g.DrawImage(image, target);
                else
                    using (var scaled = new Bitmap(image, target.Size))
                        ControlPaint.DrawImageDisabled(g, scaled, target.X, target.Y, normalColor);
            }

            var band = new Rectangle(0, Height - labelPosition, Width, labelPosition);
            TextRenderer.DrawText(g, labelText, Font, band, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix);
            base.OnPaint(e);
        }
    }

    /// <summary>A flat button: a coloured bar with an optional icon at either end and a caption.</summary>
    public class BunifuFlatButton : UserControl
    {
        private Color normalColor = Color.FromArgb(0, 114, 188);
        private Color hoverColor = Color.FromArgb(0, 102, 204);
        private Color activeColor = Color.FromArgb(0, 102, 204);
        private Color disabledColor = Color.Gray;
        private Color textColor = Color.White;
        private Color hoverTextColor = Color.White;
        private Font textFont;
        private string buttonText = string.Empty;
        private ContentAlignment textAlign = ContentAlignment.MiddleLeft;
        private Image icon, iconSelected, iconRight, iconRightSelected;
        private bool iconVisible = true, iconRightVisible = true, isSelected, hovering;
        private double iconZoom = 90, iconRightZoom;
        private int iconMarginLeft, iconMarginRight;

        public BunifuFlatButton()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Cursor = Cursors.Hand;
        }

        public Color Normalcolor { get { return normalColor; } set { normalColor = value; Invalidate(); } }
        public Color OnHovercolor { get { return hoverColor; } set { hoverColor = value; Invalidate(); } }

        /// <summary>Background while selected.</summary>
        public Color Activecolor { get { return activeColor; } set { activeColor = value; Invalidate(); } }

        /// <summary>Background while disabled.</summary>
        public Color DisabledColor { get { return disabledColor; } set { disabledColor = value; Invalidate(); } }

        public Color Textcolor { get { return textColor; } set { textColor = value; Invalidate(); } }
        public Color OnHoverTextColor { get { return hoverTextColor; } set { hoverTextColor = value; Invalidate(); } }

        /// <summary>Caption font; null uses Font.</summary>
        public Font TextFont { get { return textFont ?? Font; } set { textFont = value; Invalidate(); } }

        public string ButtonText { get { return buttonText; } set { buttonText = value ?? string.Empty; Invalidate(); } }
        public ContentAlignment TextAlign { get { return textAlign; } set { textAlign = value; Invalidate(); } }

        /// <summary>Corner radius of the original; kept for the designers, corners are drawn square.</summary>
        public int BorderRadius { get; set; }

        /// <summary>Tint of the original's icon area; kept for the designers, not drawn.</summary>
        public Color Iconcolor { get; set; }

        public Image Iconimage { get { return icon; } set { icon = value; Invalidate(); } }
        public Image Iconimage_Selected { get { return iconSelected; } set { iconSelected = value; Invalidate(); } }
        public Image Iconimage_right { get { return iconRight; } set { iconRight = value; Invalidate(); } }
        public Image Iconimage_right_Selected { get { return iconRightSelected; } set { iconRightSelected = value; Invalidate(); } }
        public bool IconVisible { get { return iconVisible; } set { iconVisible = value; Invalidate(); } }
        public bool IconRightVisible { get { return iconRightVisible; } set { iconRightVisible = value; Invalidate(); } }

        /// <summary>Icon size as a percentage of the button height.</summary>
        public double IconZoom { get { return iconZoom; } set { iconZoom = value; Invalidate(); } }
        public double IconRightZoom { get { return iconRightZoom; } set { iconRightZoom = value; Invalidate(); } }
        public int IconMarginLeft { get { return iconMarginLeft; } set { iconMarginLeft = value; Invalidate(); } }
        public int IconMarginRight { get { return iconMarginRight; } set { iconMarginRight = value; Invalidate(); } }

        /// <summary>When true a click selects this button and clears the other IsTab buttons of the same parent.</summary>
        public bool IsTab { get; set; }

        public bool selected { get { return isSelected; } set { isSelected = value; Invalidate(); } }

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); hovering = true; Invalidate(); }

        protected override void OnMouseLeave(EventArgs e) { base.OnMouseLeave(e); hovering = false; Invalidate(); }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); Invalidate(); }

        protected override void OnClick(EventArgs e)
        {
            if (IsTab && Parent != null)
            {
                foreach (Control sibling in Parent.Controls)
                    if (sibling is BunifuFlatButton other && other != this && other.IsTab)
                        other.selected = false;
                selected = true;
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Color back = !Enabled ? disabledColor : isSelected ? activeColor : hovering ? hoverColor : normalColor;
            using (var brush = new SolidBrush(back))
                g.FillRectangle(brush, ClientRectangle);

            int left = 0, right = Width;
            Image leftIcon = isSelected && iconSelected != null ? iconSelected : icon;
            if (iconVisible && leftIcon != null)
            {
                int size = (int)(Height * iconZoom / 100);
                g.DrawImage(leftIcon, iconMarginLeft, (Height - size) / 2, size, size);
                left = iconMarginLeft + size;
            }
            Image rightIcon = isSelected && iconRightSelected != null ? iconRightSelected : iconRight;
            if (iconRightVisible && rightIcon != null && iconRightZoom > 0)
            {
                int size = (int)(Height * iconRightZoom / 100);
                right = Width - iconMarginRight - size;
                g.DrawImage(rightIcon, right, (Height - size) / 2, size, size);
            }

            var textArea = new Rectangle(left + 4, 0, Math.Max(0, right - left - 8), Height);
            Color fore = hovering && Enabled ? hoverTextColor : textColor;
            TextRenderer.DrawText(g, buttonText, TextFont, textArea, fore, ToFormatFlags(textAlign));
            base.OnPaint(e);
        }

        private static TextFormatFlags ToFormatFlags(ContentAlignment align)
        {
            var flags = TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis;
            int a = (int)align;
            if ((a & 0x111) != 0) flags |= TextFormatFlags.Left;                // Top/Middle/BottomLeft
            else if ((a & 0x222) != 0) flags |= TextFormatFlags.HorizontalCenter;
            else flags |= TextFormatFlags.Right;
            if ((a & 0x007) != 0) flags |= TextFormatFlags.Top;                 // TopLeft/Center/Right
            else if ((a & 0x070) != 0) flags |= TextFormatFlags.VerticalCenter;
            else flags |= TextFormatFlags.Bottom;
            return flags;
        }
    }

    /// <summary>A label; the original only adds designer styling.</summary>
    public class BunifuCustomLabel : Label
    {
    }

    /// <summary>A borderless text box with a coloured line under it.</summary>
    public class BunifuMaterialTextbox : Control
    {
        private readonly TextBox box = new TextBox();
        private Color lineIdle = Color.Gray, lineFocused = Color.Blue, lineHover = Color.Blue;
        private int lineThickness = 1;
        private bool hovering;

        public BunifuMaterialTextbox()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            box.BorderStyle = BorderStyle.None;
            box.TextChanged += (s, e) => OnTextChanged(e);
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.GotFocus += (s, e) => Invalidate();
            box.LostFocus += (s, e) => Invalidate();
            box.MouseEnter += (s, e) => SetHovering(true);
            box.MouseLeave += (s, e) => SetHovering(ClientRectangle.Contains(PointToClient(MousePosition)));
            Controls.Add(box);
        }

        /// <summary>The inner text box's text; its changes raise this control's TextChanged.</summary>
        public override string Text { get { return box.Text; } set { box.Text = value; } }

        public HorizontalAlignment TextAlign { get { return box.TextAlign; } set { box.TextAlign = value; } }

        /// <summary>Masks the text with the system password character.</summary>
        public bool isPassword { get { return box.UseSystemPasswordChar; } set { box.UseSystemPasswordChar = value; } }

        /// <summary>Placeholder of the original; kept for the designers, not drawn.</summary>
        public string HintText { get; set; }

        /// <summary>Placeholder colour of the original; kept for the designers, not drawn.</summary>
        public Color HintForeColor { get; set; }

        public Color LineIdleColor { get { return lineIdle; } set { lineIdle = value; Invalidate(); } }
        public Color LineFocusedColor { get { return lineFocused; } set { lineFocused = value; Invalidate(); } }
        public Color LineMouseHoverColor { get { return lineHover; } set { lineHover = value; Invalidate(); } }

        public int LineThickness
        {
            get { return lineThickness; }
            set { lineThickness = Math.Max(0, value); PerformLayout(); Invalidate(); }
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }

        protected override void OnMouseEnter(EventArgs e) { base.OnMouseEnter(e); SetHovering(true); }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetHovering(box.ClientRectangle.Contains(box.PointToClient(MousePosition)));
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int top = Math.Max(0, Height - lineThickness - box.Height - 2);
            box.SetBounds(0, top, Width, box.Height);
        }

        // TextBox does not take its colours from its parent, so pass them on.
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); box.BackColor = BackColor; }

        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); box.ForeColor = ForeColor; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Color line = box.Focused ? lineFocused : hovering ? lineHover : lineIdle;
            if (lineThickness > 0)
                using (var brush = new SolidBrush(line))
                    e.Graphics.FillRectangle(brush, 0, Height - lineThickness, Width, lineThickness);
            base.OnPaint(e);
        }

        private void SetHovering(bool value)
        {
            if (hovering == value)
                return;
            hovering = value;
            Invalidate();
        }
    }
}
