using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solveno.Quarino.StdWindowControls
{
    /// <summary>
    /// Button drawn from one image per state (up, over, down, selected, disabled) over its
    /// BackColor, which may be transparent. A state without an image falls back to ImageUp.
    /// </summary>
    public class ImageButton : Control, IButtonControl
    {
        #region ENUMS
        /// <summary>
        /// How the text is drawn. NotSet draws it per TextAlign, TextLocation and the text margins;
        /// NoText never draws it.
        /// </summary>
        public enum TextDrawOptions
        {
            NotSet = 0,
            NoText = 1
        }
        #endregion ENUMS

        #region FIELDS
        private Image imageUp;
        private Image imageOver;
        private Image imageDown;
        private Image imageSelected;
        private Image imageDisabled;
        private Color foreColorDown = Color.Empty;
        private Color foreColorOver = Color.Empty;
        private bool selected;
        private ContentAlignment textAlign = ContentAlignment.MiddleCenter;
        private Point textLocation = Point.Empty;
        private TextDrawOptions textLocationOverride = TextDrawOptions.NotSet;
        private int textMarginHeight;
        private int textMarginWidth;
        private bool isHovered;
        private bool isPressed;
        #endregion FIELDS

        #region CONSTRUCTOR
        /// <summary>
        /// Adds the button to container, so it is disposed together with the owner's components.
        /// </summary>
        public ImageButton(IContainer container)
        {
            container.Add(this);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor
                | ControlStyles.UserPaint
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw, true);
            this.DoubleBuffered = true;
        }
        #endregion CONSTRUCTOR

        #region PROPERTIES
        /// <summary>Image shown when no other state applies.</summary>
        public Image ImageUp
        {
            get { return this.imageUp; }
            set { this.imageUp = value; this.Invalidate(); }
        }

        /// <summary>Image shown while the pointer is over the button.</summary>
        public Image ImageOver
        {
            get { return this.imageOver; }
            set { this.imageOver = value; this.Invalidate(); }
        }

        /// <summary>Image shown while the button is pressed.</summary>
        public Image ImageDown
        {
            get { return this.imageDown; }
            set { this.imageDown = value; this.Invalidate(); }
        }

        /// <summary>Image shown while Selected is true.</summary>
        public Image ImageSelected
        {
            get { return this.imageSelected; }
            set { this.imageSelected = value; this.Invalidate(); }
        }

        /// <summary>Image shown while the button is disabled.</summary>
        public Image ImageDisabled
        {
            get { return this.imageDisabled; }
            set { this.imageDisabled = value; this.Invalidate(); }
        }

        /// <summary>Text colour while pressed. Empty uses ForeColor.</summary>
        public Color ForeColorDown
        {
            get { return this.foreColorDown; }
            set { this.foreColorDown = value; this.Invalidate(); }
        }

        /// <summary>Text colour while the pointer is over the button. Empty uses ForeColor.</summary>
        public Color ForeColorOver
        {
            get { return this.foreColorOver; }
            set { this.foreColorOver = value; this.Invalidate(); }
        }

        /// <summary>Shows ImageSelected instead of the hover and pressed images.</summary>
        public bool Selected
        {
            get { return this.selected; }
            set { this.selected = value; this.Invalidate(); }
        }

        /// <summary>Alignment of the text inside the margins, used when TextLocation is empty.</summary>
        public ContentAlignment TextAlign
        {
            get { return this.textAlign; }
            set { this.textAlign = value; this.Invalidate(); }
        }

        /// <summary>Top-left point of the text. (0, 0) means the text is placed by TextAlign.</summary>
        public Point TextLocation
        {
            get { return this.textLocation; }
            set { this.textLocation = value; this.Invalidate(); }
        }

        /// <summary>Whether the text is drawn at all.</summary>
        public TextDrawOptions TextLocationOverride
        {
            get { return this.textLocationOverride; }
            set { this.textLocationOverride = value; this.Invalidate(); }
        }

        /// <summary>Space kept free above and below the aligned text.</summary>
        public int TextMarginHeight
        {
            get { return this.textMarginHeight; }
            set { this.textMarginHeight = value; this.Invalidate(); }
        }

        /// <summary>Space kept free left and right of the aligned text.</summary>
        public int TextMarginWidth
        {
            get { return this.textMarginWidth; }
            set { this.textMarginWidth = value; this.Invalidate(); }
        }

        /// <summary>True while the button is the default button of its form.</summary>
        public bool IsDefault { get; set; }

        /// <summary>Result given to the parent form when the button is clicked.</summary>
        public DialogResult DialogResult { get; set; }
        #endregion PROPERTIES

        #region IBUTTONCONTROL
        public void NotifyDefault(bool value)
        {
            this.IsDefault = value;
        }

        public void PerformClick()
        {
            if (this.Enabled)
            {
                this.OnClick(EventArgs.Empty);
            }
        }
        #endregion IBUTTONCONTROL

        #region EVENTS
        protected override void OnClick(EventArgs e)
        {
            // As with Button, a result other than None is handed to the form, which closes it when
            // shown as a dialog.
            Form form = this.FindForm();
            if (form != null && this.DialogResult != DialogResult.None)
            {
                form.DialogResult = this.DialogResult;
            }
            base.OnClick(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.isHovered = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.isHovered = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.isPressed = true;
                this.Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.isPressed = false;
                this.Invalidate();
            }
            base.OnMouseUp(e);
        }

        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            // Losing the capture mid-press (a dialog opening from MouseDown, say) must not leave
            // the button drawn as pressed.
            this.isPressed = false;
            this.Invalidate();
            base.OnMouseCaptureChanged(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            this.Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            this.Invalidate();
            base.OnTextChanged(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The background (BackColor, or the parent when it is transparent) is painted by
            // OnPaintBackground before this runs.
            base.OnPaint(e);

            Image image = this.GetStateImage();
            if (image != null)
            {
                Rectangle area = this.GetImageArea();
                int x = area.X + (area.Width - image.Width) / 2;
                int y = area.Y + (area.Height - image.Height) / 2;
                e.Graphics.DrawImage(image, x, y, image.Width, image.Height);
            }

            if (this.textLocationOverride != TextDrawOptions.NoText && !String.IsNullOrEmpty(this.Text))
            {
                this.DrawText(e.Graphics);
            }
        }
        #endregion EVENTS

        #region HELPERS
        /// <summary>
        /// Picks the image for the current state: disabled, selected, pressed, hovered, else up.
        /// A state without its own image falls back to ImageUp.
        /// </summary>
        private Image GetStateImage()
        {
            Image image = null;
            if (!this.Enabled)
            {
                image = this.imageDisabled;
            }
            else if (this.selected)
            {
                image = this.imageSelected;
            }
            else if (this.isPressed && this.isHovered)
            {
                image = this.imageDown;
            }
            else if (this.isHovered)
            {
                image = this.imageOver;
            }
            return image ?? this.imageUp;
        }

        private Color GetTextColor()
        {
            if (this.Enabled && this.isPressed && this.isHovered && !this.foreColorDown.IsEmpty)
            {
                return this.foreColorDown;
            }
            if (this.Enabled && this.isHovered && !this.foreColorOver.IsEmpty)
            {
                return this.foreColorOver;
            }
            return this.ForeColor;
        }

        /// <summary>Client area inside Padding; the image is centred in it.</summary>
        private Rectangle GetImageArea()
        {
            Rectangle area = this.ClientRectangle;
            area.X += this.Padding.Left;
            area.Y += this.Padding.Top;
            area.Width -= this.Padding.Horizontal;
            area.Height -= this.Padding.Vertical;
            return area;
        }

        private void DrawText(Graphics graphics)
        {
            Color color = this.GetTextColor();
            if (this.textLocation != Point.Empty)
            {
                TextRenderer.DrawText(graphics, this.Text, this.Font, this.textLocation, color,
                    TextFormatFlags.NoPadding);
                return;
            }

            Rectangle bounds = this.ClientRectangle;
            bounds.Inflate(-this.textMarginWidth, -this.textMarginHeight);
            TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.NoPadding
                | TextFormatFlags.EndEllipsis | GetAlignmentFlags(this.textAlign);
            TextRenderer.DrawText(graphics, this.Text, this.Font, bounds, color, flags);
        }

        private static TextFormatFlags GetAlignmentFlags(ContentAlignment alignment)
        {
            TextFormatFlags flags;
            switch (alignment)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    flags = TextFormatFlags.Top;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    flags = TextFormatFlags.Bottom;
                    break;
                default:
                    flags = TextFormatFlags.VerticalCenter;
                    break;
            }
            switch (alignment)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    flags |= TextFormatFlags.Left;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    flags |= TextFormatFlags.Right;
                    break;
                default:
                    flags |= TextFormatFlags.HorizontalCenter;
                    break;
            }
            return flags;
        }
        #endregion HELPERS
    }
}
