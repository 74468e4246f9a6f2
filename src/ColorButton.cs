/*
 * Paints a push button whose face state follows the mouse, with its text centred in the space left
 * of a square colour swatch and an optional dark outline round that swatch. The mouse overrides
 * keep two flags that OnPaint turns into a face state. Every change of those flags, of Color or of
 * Border calls Invalidate, so the button repaints.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace cybero.Controls {

    /// <summary>
    /// A button that shows a swatch of its colour beside its text.
    /// </summary>
    public class ColorButton : Button {

        #region Private data members.

        /// <summary>
        /// The fill of the swatch. Setting Color repaints the button straight away.
        /// </summary>
        private Color color = Color.Black;

        private bool border = false;

        // The mouse is over the button, and its left button went down on it.
        private bool hot = false;

        /// <summary>
        /// A left-button down sets this flag and any button up clears it. The Pressed face needs
        /// hot as well, so while the button is held and the mouse moves off, the face shows Normal.
        /// It shows Pressed again when the mouse comes back.
        /// </summary>
        private bool pressed = false;

        #endregion

        #region Properties

        public Color Color {
            get { return this.color; }
            set {
                this.color = value;
                this.Invalidate();
            }
        }

        public bool Border {
            get { return this.border; }
            set {
                this.border = value;
                this.Invalidate();
            }
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e) {
            // The face is painted here rather than by the base, whose text a Padding of a few
            // pixels can crowd out: the text goes beside the swatch instead.
            PushButtonState state = PushButtonState.Normal;
            // The order of the tests sets the precedence: Disabled, then Pressed, then Hot, then
            // Default. A disabled button never shows hover or press, and the Default face shows
            // only when no mouse state applies.
            if (!this.Enabled) {
                state = PushButtonState.Disabled;
            } else if (this.pressed && this.hot) {
                state = PushButtonState.Pressed;
            } else if (this.hot) {
                state = PushButtonState.Hot;
            } else if (this.IsDefault) {
                state = PushButtonState.Default;
            }
            ButtonRenderer.DrawButton(e.Graphics, this.ClientRectangle, this.Focused && this.ShowFocusCues, state);

            Rectangle inner = new Rectangle(
                this.Padding.Left, this.Padding.Top,
                this.ClientSize.Width - this.Padding.Horizontal,
                this.ClientSize.Height - this.Padding.Vertical);
            // The swatch is a square of the smaller inner side, clamped at 0 when Padding is
            // larger than the button. For example, a 100x23 client with Padding 4 gives inner
            // 92x15 at (4,4), so side is 15 and the swatch spans x 81 to 96.
            int side = System.Math.Max(0, System.Math.Min(inner.Width, inner.Height));
            Rectangle swatch = new Rectangle(inner.Right - side, inner.Top, side, side);
            // The text box runs from the left edge of the client, not from the padding, up to the
            // swatch, and spans the full height. In the example above it is 81 pixels wide.
            Rectangle text = new Rectangle(0, 0, swatch.Left, this.ClientSize.Height);
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, text,
                this.Enabled ? this.ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            using (SolidBrush brush = new SolidBrush(this.color)) {
                e.Graphics.FillRectangle(brush, swatch);
            }
            if (this.border) {
                // The outline is drawn one pixel short in width and height because DrawRectangle
                // with a one-pixel pen covers width+1 pixels. Without the correction it would
                // spill past the swatch.
                e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, swatch.X, swatch.Y, swatch.Width - 1, swatch.Height - 1);
            }
        }

        #endregion

        #region Mouse state

        protected override void OnMouseEnter(System.EventArgs e) {
            this.hot = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(System.EventArgs e) {
            this.hot = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            // Only the left button presses the face. A right or middle down clears pressed.
            this.pressed = MouseButtons.Left == e.Button;
            this.Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            this.pressed = false;
            this.Invalidate();
            base.OnMouseUp(e);
        }

        #endregion

    }

}
