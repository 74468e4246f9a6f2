/*
 * Draws a byte array as a scrolling hex dump in a grid of equal cells, one character per cell.
 * Every accepted property change goes through RaiseChanged, which redoes the layout, invalidates
 * and then raises the matching Changed event. UpdateLayout turns LineCount and LineWidth into the
 * text area and the ranges of the two scroll bars. The scroll bar values are the first visible
 * line and column. OnPaint walks the visible rows and asks GetText and GetChar for each cell's
 * character, computed straight from the buffer and the display flags. Mouse handlers move the
 * hot-tracked line and open the viewer's own context menu, whose items toggle display flags
 * through the public properties.
 */
using System.Drawing;
using System.Windows.Forms;

namespace cybero.Controls {

    /// <summary>
    /// Shows a byte buffer as a hex dump: a line per BytesPerLine bytes, with the address, the
    /// hex block and the text block, in a character grid of the font.
    /// </summary>
    public class HexViewer : Control {

        #region Private data members.

        /// <summary>
        /// GetDigit indexes this table, or the lower-case one, by a nibble.
        /// </summary>
        private const string UpperDigits = "0123456789ABCDEF";

        private const string LowerDigits = "0123456789abcdef";

        // Stands for each digit of a byte past the buffer's end when ShowPadding is on.
        private const char PaddingChar = '.';

        /// <summary>
        /// The same flags are used to measure cells and to draw characters, so each glyph fits the
        /// cell that was measured for it.
        /// </summary>
        private const TextFormatFlags CellFormat = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix;

        /// <summary>
        /// The Buffer setter swaps null for an empty array, so buffer.Length can always be read.
        /// </summary>
        private byte[] buffer = new byte[0];

        /// <summary>
        /// At least 1: the setter ignores anything lower, and LineCount and GetChar divide and
        /// multiply by it.
        /// </summary>
        private int bytesPerLine = 16;

        /// <summary>
        /// The number of hex digits in the address. CheckWidth limits it to 2, 4 or 8.
        /// </summary>
        private int addressWidth = 8;

        /// <summary>
        /// The number of hex digits in each block of the hex part, 2, 4 or 8. With 2, each byte is
        /// its own block.
        /// </summary>
        private int blockWidth = 2;

        /// <summary>
        /// The blanks between blocks, from 0 to 5. With 0, blocks run together.
        /// </summary>
        private int separatorWidth = 1;

        /// <summary>
        /// The blanks between the address and the hex part, and between the hex part and the text
        /// block, from 1 to 5.
        /// </summary>
        private int gapWidth = 2;

        private Border3DStyle borderStyle = Border3DStyle.Sunken;

        private bool upperCase = true;

        private bool showAddress = true;

        private bool showEmptyAddress = true;

        private bool showTextBlock = true;

        private bool showPadding = true;

        private bool hotTrack = true;

        // Light, so that the text on the line stays readable.
        private Color hotTrackColor = Color.LightSteelBlue;

        private bool contextMenuEnabled = true;

        /// <summary>
        /// Both bars are child controls, hidden until UpdateLayout finds the grid does not fit.
        /// Their units are lines and columns, not pixels.
        /// </summary>
        private readonly VScrollBar vScrollBar = new VScrollBar();

        private readonly HScrollBar hScrollBar = new HScrollBar();

        // The cell of the widest printable character, so columns line up in any font.
        private Size cellSize;

        // Inside the border, the scroll bars and the padding.
        private Rectangle textArea;

        // The line under the mouse while hot track is on, else -1.
        private int hotLine = -1;

        // The form gives the viewer no menu, so it has its own.
        private readonly ContextMenuStrip menu = new ContextMenuStrip();

        #endregion

        #region Events

        /// <summary>
        /// Each event is raised only after the layout is updated and a repaint is requested.
        /// BufferChanged fires on every set, and the others fire only when the value really
        /// changes.
        /// </summary>
        public event System.EventHandler<System.EventArgs> BufferChanged;

        public event System.EventHandler<System.EventArgs> BytesPerLineChanged;

        public event System.EventHandler<System.EventArgs> AddressWidthChanged;

        public event System.EventHandler<System.EventArgs> BlockWidthChanged;

        public event System.EventHandler<System.EventArgs> SeparatorWidthChanged;

        public event System.EventHandler<System.EventArgs> GapWidthChanged;

        public event System.EventHandler<System.EventArgs> BorderStyleChanged;

        public event System.EventHandler<System.EventArgs> UpperCaseChanged;

        public event System.EventHandler<System.EventArgs> ShowAddressChanged;

        public event System.EventHandler<System.EventArgs> ShowEmptyAddressChanged;

        public event System.EventHandler<System.EventArgs> ShowTextBlockChanged;

        public event System.EventHandler<System.EventArgs> ShowPaddingChanged;

        public event System.EventHandler<System.EventArgs> HotTrackChanged;

        public event System.EventHandler<System.EventArgs> HotTrackColorChanged;

        public event System.EventHandler<System.EventArgs> ContextMenuEnabledChanged;

        #endregion

        #region Construction

        public HexViewer() {
            // UserPaint with double buffering puts all drawing in OnPaint without flicker.
            // ResizeRedraw repaints on resize, and Selectable lets the viewer take focus for the
            // wheel.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            this.vScrollBar.Visible = false;
            this.hScrollBar.Visible = false;
            // Scrolling only moves the window over the grid, so both bars share a handler that
            // just repaints.
            this.vScrollBar.ValueChanged += this.ScrollBar_ValueChanged;
            this.hScrollBar.ValueChanged += this.ScrollBar_ValueChanged;
            this.Controls.Add(this.vScrollBar);
            this.Controls.Add(this.hScrollBar);
            // The items are added in this order, so Upper Case is item 0 of the menu.
            this.AddMenuItem("Upper Case", () => this.UpperCase, value => this.UpperCase = value);
            this.AddMenuItem("Show Address", () => this.ShowAddress, value => this.ShowAddress = value);
            this.AddMenuItem("Show Text Block", () => this.ShowTextBlock, value => this.ShowTextBlock = value);
            this.AddMenuItem("Show Byte Padding", () => this.ShowPadding, value => this.ShowPadding = value);
            // MeasureCell must run before UpdateLayout, which divides by cellSize. Its default of
            // Size.Empty would divide by zero.
            this.MeasureCell();
            this.UpdateLayout();
        }

        /// <summary>
        /// Get and set point at the public properties, so a menu click raises the same Changed
        /// event and relayout as code or the form would.
        /// </summary>
        private void AddMenuItem(string text, System.Func<bool> get, System.Action<bool> set) {
            ToolStripMenuItem item = new ToolStripMenuItem(text);
            // The check shows the flag's state when the menu opens; a click toggles it.
            this.menu.Opening += delegate { item.Checked = get(); };
            item.Click += delegate { set(!get()); };
            this.menu.Items.Add(item);
        }

        protected override void Dispose(bool disposing) {
            // The menu is not in Controls, so it is disposed here. The scroll bars are children
            // and go with the base.
            if (disposing) {
                this.menu.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Never null: null gives an empty buffer. Every set raises BufferChanged.
        /// </summary>
        public byte[] Buffer {
            get { return this.buffer; }
            set {
                this.buffer = value ?? new byte[0];
                // A new buffer starts at its top.
                this.vScrollBar.Value = 0;
                this.RaiseChanged(this.BufferChanged);
            }
        }

        public int BytesPerLine {
            get { return this.bytesPerLine; }
            set {
                // Below 1 is ignored: the tester's Line Bytes box allows 0.
                if (1 <= value) {
                    this.SetValue(ref this.bytesPerLine, value, this.BytesPerLineChanged);
                }
            }
        }

        public int AddressWidth {
            get { return this.addressWidth; }
            set { this.SetValue(ref this.addressWidth, HexViewer.CheckWidth(value, "AddressWidth"), this.AddressWidthChanged); }
        }

        public int BlockWidth {
            get { return this.blockWidth; }
            set { this.SetValue(ref this.blockWidth, HexViewer.CheckWidth(value, "BlockWidth"), this.BlockWidthChanged); }
        }

        public int SeparatorWidth {
            get { return this.separatorWidth; }
            set { this.SetValue(ref this.separatorWidth, HexViewer.CheckRange(value, 0, 5, "SeparatorWidth"), this.SeparatorWidthChanged); }
        }

        public int GapWidth {
            get { return this.gapWidth; }
            set { this.SetValue(ref this.gapWidth, HexViewer.CheckRange(value, 1, 5, "GapWidth"), this.GapWidthChanged); }
        }

        public Border3DStyle BorderStyle {
            get { return this.borderStyle; }
            set { this.SetValue(ref this.borderStyle, value, this.BorderStyleChanged); }
        }

        public bool UpperCase {
            get { return this.upperCase; }
            set { this.SetValue(ref this.upperCase, value, this.UpperCaseChanged); }
        }

        public bool ShowAddress {
            get { return this.showAddress; }
            set { this.SetValue(ref this.showAddress, value, this.ShowAddressChanged); }
        }

        public bool ShowEmptyAddress {
            get { return this.showEmptyAddress; }
            set { this.SetValue(ref this.showEmptyAddress, value, this.ShowEmptyAddressChanged); }
        }

        public bool ShowTextBlock {
            get { return this.showTextBlock; }
            set { this.SetValue(ref this.showTextBlock, value, this.ShowTextBlockChanged); }
        }

        public bool ShowPadding {
            get { return this.showPadding; }
            set { this.SetValue(ref this.showPadding, value, this.ShowPaddingChanged); }
        }

        public bool HotTrack {
            get { return this.hotTrack; }
            set { this.SetValue(ref this.hotTrack, value, this.HotTrackChanged); }
        }

        public Color HotTrackColor {
            get { return this.hotTrackColor; }
            set { this.SetValue(ref this.hotTrackColor, value, this.HotTrackColorChanged); }
        }

        public bool ContextMenuEnabled {
            get { return this.contextMenuEnabled; }
            set { this.SetValue(ref this.contextMenuEnabled, value, this.ContextMenuEnabledChanged); }
        }

        #endregion

        #region Property helpers

        /// <summary>
        /// EqualityComparer&lt;T&gt;.Default compares bools, ints, enums and Colors alike without
        /// boxing. An equal value leaves the field alone and raises nothing.
        /// </summary>
        private void SetValue<T>(ref T field, T value, System.EventHandler<System.EventArgs> handler) {
            // Only a real change raises the event.
            if (!System.Collections.Generic.EqualityComparer<T>.Default.Equals(field, value)) {
                field = value;
                this.RaiseChanged(handler);
            }
        }

        /// <summary>
        /// The layout comes first, so the repaint and every event handler see the new text area and
        /// scroll ranges.
        /// </summary>
        private void RaiseChanged(System.EventHandler<System.EventArgs> handler) {
            this.UpdateLayout();
            this.Invalidate();
            if (handler != null) {
                handler(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// The check runs as the argument of SetValue, so a bad width throws before the field
        /// changes and no event fires.
        /// </summary>
        private static int CheckWidth(int value, string name) {
            if (value != 2 && value != 4 && value != 8) {
                throw new System.ArgumentOutOfRangeException(name, value, name + " must be 2, 4 or 8.");
            }
            return value;
        }

        /// <summary>
        /// Both bounds are inclusive. For GapWidth, 1 and 5 pass while 0 and 6 throw.
        /// </summary>
        private static int CheckRange(int value, int minimum, int maximum, string name) {
            if (value < minimum || maximum < value) {
                throw new System.ArgumentOutOfRangeException(name, value,
                    string.Format("{0} must be from {1} to {2}.", name, minimum, maximum));
            }
            return value;
        }

        #endregion

        #region Layout

        private int LineCount {
            get {
                if (0 == this.buffer.Length) {
                    return (this.showAddress && this.showEmptyAddress) ? 1 : 0;
                }
                // This rounds up in long, because bytesPerLine can be near int.MaxValue and the
                // sum would overflow int. For example, 500 bytes at 16 a line give (500+15)/16 =
                // 32 lines.
                return (int)((this.buffer.Length + (long)this.bytesPerLine - 1) / this.bytesPerLine);
            }
        }

        // Long, since the Line Bytes box allows up to int.MaxValue bytes a line.
        private long HexWidth {
            get {
                // At 16 bytes, block width 2 and separator 1, there are 32 digits in 16 blocks,
                // which gives 32+15 = 47 columns. At 3 bytes with block width 4, 6 digits make 2
                // blocks and 7 columns, and the last block is short.
                long digits = 2L * this.bytesPerLine;
                long blocks = (digits + this.blockWidth - 1) / this.blockWidth;
                return digits + (blocks - 1) * this.separatorWidth;
            }
        }

        private long LineWidth {
            get {
                // With the defaults this is 8+2+47+2+16 = 75 columns. A hidden part also drops the
                // gap in front of it.
                return (this.showAddress ? this.addressWidth + this.gapWidth : 0) + this.HexWidth +
                    (this.showTextBlock ? this.gapWidth + this.bytesPerLine : 0);
            }
        }

        private void MeasureCell() {
            int width = 1;
            // This covers ' ' to '~'. Every character GetChar can return lies in that range: hex
            // digits, '.', blanks and printable bytes.
            for (char c = ' '; c <= '~'; c++) {
                width = System.Math.Max(width, TextRenderer.MeasureText(c.ToString(), this.Font, Size.Empty, HexViewer.CellFormat).Width);
            }
            // The height is at least 1, like the width, so the divisions by cellSize in the layout
            // and hit testing cannot be by zero.
            this.cellSize = new Size(width, System.Math.Max(1, this.Font.Height));
        }

        private Rectangle GetTextArea(Rectangle frame, bool vertical, bool horizontal) {
            // The frame is already inside the border. Each bar's Width or Height is taken whether
            // or not it is visible.
            Rectangle area = new Rectangle(frame.X, frame.Y,
                frame.Width - (vertical ? this.vScrollBar.Width : 0),
                frame.Height - (horizontal ? this.hScrollBar.Height : 0));
            return new Rectangle(area.X + this.Padding.Left, area.Y + this.Padding.Top,
                area.Width - this.Padding.Horizontal, area.Height - this.Padding.Vertical);
        }

        private void UpdateLayout() {
            Size border = SystemInformation.Border3DSize;
            // The frame is inset by the system 3D border size whatever BorderStyle is, so the text
            // keeps the same place for every style.
            Rectangle frame = Rectangle.Inflate(this.ClientRectangle, -border.Width, -border.Height);
            int lines = this.LineCount;
            // The value is clamped because the horizontal bar's Maximum is an int.
            int columns = (int)System.Math.Min(this.LineWidth, int.MaxValue);
            bool vertical = false;
            bool horizontal = false;
            bool changed;
            // A bar takes room that may call for the other bar, so repeat until neither changes.
            do {
                // Bars are only ever added here, since a bar shrinks the area and can only create
                // a need for the other bar. The loop therefore ends within three passes.
                this.textArea = this.GetTextArea(frame, vertical, horizontal);
                // Only whole rows count toward the page, so a row that shows only in part still
                // calls for the vertical bar.
                bool needVertical = lines > this.textArea.Height / this.cellSize.Height;
                bool needHorizontal = columns > this.textArea.Width / this.cellSize.Width;
                changed = needVertical != vertical || needHorizontal != horizontal;
                vertical = needVertical;
                horizontal = needHorizontal;
            } while (changed);

            int barHeight = horizontal ? this.hScrollBar.Height : 0;
            // The vertical bar runs down the right edge to the top of the horizontal bar. The
            // horizontal bar stops short of the vertical one, leaving the corner empty.
            this.vScrollBar.SetBounds(frame.Right - this.vScrollBar.Width, frame.Top, this.vScrollBar.Width,
                System.Math.Max(0, frame.Height - barHeight));
            this.hScrollBar.SetBounds(frame.Left, frame.Bottom - this.hScrollBar.Height,
                System.Math.Max(0, frame.Width - (vertical ? this.vScrollBar.Width : 0)), this.hScrollBar.Height);
            HexViewer.SetScrollRange(this.vScrollBar, vertical, lines, this.textArea.Height / this.cellSize.Height);
            HexViewer.SetScrollRange(this.hScrollBar, horizontal, columns, this.textArea.Width / this.cellSize.Width);
        }

        private static void SetScrollRange(ScrollBar bar, bool visible, int count, int page) {
            // The page is at least 1, so an area too small for a whole row still scrolls one line
            // at a time.
            page = System.Math.Max(1, page);
            bar.Visible = visible;
            bar.Maximum = System.Math.Max(0, count - 1);
            bar.LargeChange = page;
            // The last page ends with the last line or column.
            bar.Value = visible ? System.Math.Min(bar.Value, System.Math.Max(0, count - page)) : 0;
        }

        #endregion

        #region Text

        /// <summary>
        /// The characters of a line from a column on, blank past the line's end.
        /// </summary>
        private string GetText(int line, long firstColumn, int count) {
            // GetText asks for more columns than the line may have, and GetChar answers blank past
            // its end.
            char[] text = new char[count];
            for (int i = 0; i < count; i++) {
                text[i] = this.GetChar(line, firstColumn + i);
            }
            return new string(text);
        }

        private char GetChar(int line, long column) {
            // The product is computed in long because the line number times a large bytesPerLine
            // can pass int.MaxValue.
            long offset = (long)line * this.bytesPerLine;
            if (this.showAddress) {
                // Column 0 holds the highest digit. With width 8, offset 0x1F0 and column 5, the
                // shift is 4*(8-1-5) = 8, which gives 0x1. GetDigit masks to the low nibble, so
                // anything above is dropped.
                if (column < this.addressWidth) {
                    // An offset with more digits than the column holds shows its low digits.
                    return this.GetDigit(offset >> (4 * (this.addressWidth - 1 - (int)column)));
                }
                // After this step, column 0 is the first hex column. A negative column falls in
                // the gap.
                column -= this.addressWidth + this.gapWidth;
                if (column < 0) {
                    return ' ';
                }
            }
            long hexWidth = this.HexWidth;
            if (column < hexWidth) {
                // Each block and its separator repeat every period columns. With block width 4 and
                // separator 1, column 6 gives 6%5 = 1 and digit 4+1 = 5. That is byte 2, low
                // nibble.
                long period = this.blockWidth + this.separatorWidth;
                if (column % period >= this.blockWidth) {
                    return ' ';
                }
                long digit = column / period * this.blockWidth + column % period;
                // Each byte has two digits.
                long index = offset + digit / 2;
                if (index >= this.buffer.Length) {
                    // An empty buffer's line shows only its address.
                    return (this.showPadding && 0 < this.buffer.Length) ? HexViewer.PaddingChar : ' ';
                }
                // An even digit is the high nibble and an odd digit the low one.
                return this.GetDigit(0 == digit % 2 ? this.buffer[index] >> 4 : this.buffer[index]);
            }
            if (this.showTextBlock) {
                // After this step the text block starts at column 0, one column per byte.
                column -= hexWidth + this.gapWidth;
                if (0 <= column && column < this.bytesPerLine && offset + column < this.buffer.Length) {
                    byte value = this.buffer[offset + column];
                    // Only printable ASCII, 0x20 to 0x7e, shows as itself, so 0x1f and 0x7f both
                    // show as '.'.
                    return (0x20 <= value && value <= 0x7e) ? (char)value : '.';
                }
            }
            return ' ';
        }

        private char GetDigit(long value) {
            // The mask keeps the index in 0 to 15 for any shifted value.
            return (this.upperCase ? HexViewer.UpperDigits : HexViewer.LowerDigits)[(int)(value & 0xf)];
        }

        #endregion

        #region Painting

        protected override void OnPaint(PaintEventArgs e) {
            Graphics graphics = e.Graphics;
            // The whole client is filled, including under the border and the padding, before
            // anything else is drawn over it.
            using (SolidBrush brush = new SolidBrush(this.BackColor)) {
                graphics.FillRectangle(brush, this.ClientRectangle);
            }
            ControlPaint.DrawBorder3D(graphics, this.ClientRectangle, this.borderStyle);
            // Padding or the bars can leave no room for text, and then only the background and
            // border are drawn.
            if (this.textArea.Width <= 0 || this.textArea.Height <= 0) {
                return;
            }
            // The clip keeps the row and column cut at the edge from drawing over the padding, the
            // border or the bars.
            graphics.SetClip(this.textArea);
            int lines = this.LineCount;
            // One more row and column than fit whole, so a cut one shows in part.
            int rows = this.textArea.Height / this.cellSize.Height + 1;
            int columns = this.textArea.Width / this.cellSize.Width + 1;
            Color foreColor = this.Enabled ? this.ForeColor : SystemColors.GrayText;
            // The loop stops at LineCount, so rows past the last line stay background.
            for (int row = 0; row < rows && this.vScrollBar.Value + row < lines; row++) {
                int line = this.vScrollBar.Value + row;
                int y = this.textArea.Top + row * this.cellSize.Height;
                // The backing spans the whole text area width, blank cells included, and is drawn
                // before the text so the characters stay on top.
                if (line == this.hotLine && this.hotTrack && this.Enabled) {
                    using (SolidBrush brush = new SolidBrush(this.hotTrackColor)) {
                        graphics.FillRectangle(brush, this.textArea.Left, y, this.textArea.Width, this.cellSize.Height);
                    }
                }
                string text = this.GetText(line, this.hScrollBar.Value, columns);
                for (int i = 0; i < text.Length; i++) {
                    // Each character is drawn at its own cell so columns line up in a proportional
                    // font. Blanks are skipped because the background already shows there.
                    if (' ' != text[i]) {
                        TextRenderer.DrawText(graphics, text[i].ToString(), this.Font,
                            new Point(this.textArea.Left + i * this.cellSize.Width, y), foreColor, HexViewer.CellFormat);
                    }
                }
            }
            graphics.ResetClip();
        }

        #endregion

        #region Overrides

        protected override void OnFontChanged(System.EventArgs e) {
            // The cell size depends on the font, so it is measured again before the layout uses
            // it.
            this.MeasureCell();
            this.UpdateLayout();
            this.Invalidate();
            base.OnFontChanged(e);
        }

        protected override void OnPaddingChanged(System.EventArgs e) {
            this.UpdateLayout();
            this.Invalidate();
            base.OnPaddingChanged(e);
        }

        protected override void OnSizeChanged(System.EventArgs e) {
            // No Invalidate is needed here, because ResizeRedraw already repaints on resize.
            this.UpdateLayout();
            base.OnSizeChanged(e);
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            // Focus brings the wheel to the viewer.
            this.Focus();
            base.OnMouseDown(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e) {
            if (this.vScrollBar.Visible) {
                // This is the same highest value that SetScrollRange allows, count-page.
                int last = this.vScrollBar.Maximum - this.vScrollBar.LargeChange + 1;
                // One notch down gives a delta of -120, which divided by 120 is -1. With a setting
                // of 3 lines, that moves 3 lines forward. A delta below a full notch truncates to
                // 0.
                int value = this.vScrollBar.Value - e.Delta / SystemInformation.MouseWheelScrollDelta * SystemInformation.MouseWheelScrollLines;
                // Setting Value raises ValueChanged, which repaints.
                this.vScrollBar.Value = System.Math.Max(0, System.Math.Min(last, value));
            }
            // Another line is under the mouse now.
            this.SetHotLine(this.GetLineAt(e.Location));
            base.OnMouseWheel(e);
        }

        protected override void OnMouseMove(MouseEventArgs e) {
            this.SetHotLine(this.GetLineAt(e.Location));
            base.OnMouseMove(e);
        }

        protected override void OnMouseLeave(System.EventArgs e) {
            this.SetHotLine(-1);
            base.OnMouseLeave(e);
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            // The menu opens on a right-button release, and only while the menu is allowed and the
            // viewer is enabled.
            if (MouseButtons.Right == e.Button && this.contextMenuEnabled && this.Enabled) {
                this.menu.Show(this, e.Location);
            }
            base.OnMouseUp(e);
        }

        protected override void OnEnabledChanged(System.EventArgs e) {
            // A disabled viewer shows no hot line. Clearing it here also covers a mouse that stays
            // still while Enabled changes.
            this.SetHotLine(-1);
            this.Invalidate();
            base.OnEnabledChanged(e);
        }

        private int GetLineAt(Point point) {
            if (!this.textArea.Contains(point)) {
                return -1;
            }
            int line = this.vScrollBar.Value + (point.Y - this.textArea.Top) / this.cellSize.Height;
            // Below the last line there is no line, so the result is -1 and nothing is backed.
            return line < this.LineCount ? line : -1;
        }

        private void SetHotLine(int line) {
            // While hot tracking is off or the viewer is disabled, every call clears the hot line.
            if (!this.hotTrack || !this.Enabled) {
                line = -1;
            }
            // The viewer repaints only when the line changes, so moving within one line causes no
            // repaint.
            if (this.hotLine != line) {
                this.hotLine = line;
                this.Invalidate();
            }
        }

        private void ScrollBar_ValueChanged(object sender, System.EventArgs e) {
            this.Invalidate();
        }

        #endregion

    }

}
