/*
 * Drives a HexViewer control from a panel of inputs and shows which change notifications it
 * raises. The constructor fills the combo boxes and copies the viewer's current settings into the
 * checkboxes, numeric boxes and color buttons. After that, each input's change handler writes its
 * value back into the matching viewer property. Each viewer change event wired in the designer
 * writes its own name into the status bar. The initialization flag keeps the buffer and padding
 * handlers idle while the constructor loads values, so the first random buffer is built in Load.
 */
using System.Windows.Forms;

namespace HexViewerTest {

    public partial class MainForm : Form {

        #region Private data members.

        /// <summary>
        /// True only during the constructor, and only numBufSize_ValueChanged and
        /// numPadding_ValueChanged check it. The combo and checkbox handlers are unguarded, so
        /// assignments made in the constructor still reach the viewer.
        /// </summary>
        private bool initialization = false;

        #endregion

        #region Construction

        public MainForm() {
            // Set before InitializeComponent so that any ValueChanged raised while the numeric
            // boxes are created or loaded below is ignored by the guarded handlers.
            this.initialization = true;

            this.InitializeComponent();

            // Enum.GetValues returns the values sorted by underlying number, and each item is a
            // boxed Border3DStyle. Setting SelectedIndex raises SelectedIndexChanged, which pushes
            // the chosen style straight into the viewer.
            this.cmbBorderStyle.DataSource = System.Enum.GetValues(typeof(Border3DStyle));
            this.cmbBorderStyle.SelectedIndex = 9;

            // Index 2 selects 8 from {2, 4, 8}, and the unguarded handler assigns it to
            // AddressWidth.
            this.cmbAdrWidth.DataSource = new int[] { 2, 4, 8 };
            this.cmbAdrWidth.SelectedIndex = 2;

            // Index 0 selects 2 as the starting BlockWidth.
            this.cmbBlkWidth.DataSource = new int[] { 2, 4, 8 };
            this.cmbBlkWidth.SelectedIndex = 0;

            // Index 1 selects 1, so the separator starts one unit wide; 0 is offered as well.
            this.cmbSepWidth.DataSource = new int[] { 0, 1, 2, 3, 4, 5 };
            this.cmbSepWidth.SelectedIndex = 1;

            // Index 1 selects 2 from {1, 2, 3, 4, 5}.
            this.cmbGapWidth.DataSource = new int[] { 1, 2, 3, 4, 5 };
            this.cmbGapWidth.SelectedIndex = 1;

            // Each box mirrors the viewer's own value. CheckedChanged fires only when that differs
            // from the unchecked default, and then it writes the same value back.
            this.chkUpperCase.Checked = this.hexViewer.UpperCase;
            this.chkHotTrack.Checked = this.hexViewer.HotTrack;
            this.chkEnableContextMenu.Checked = this.hexViewer.ContextMenuEnabled;
            this.chkEnabled.Checked = this.hexViewer.Enabled;
            this.chkShowAddress.Checked = this.hexViewer.ShowAddress;
            this.chkShowEmptyAddress.Checked = this.hexViewer.ShowEmptyAddress;
            this.chkShowPadding.Checked = this.hexViewer.ShowPadding;
            this.chkShowTextBlock.Checked = this.hexViewer.ShowTextBlock;

            // The NumericUpDown range is 0 to int.MaxValue, so the viewer's current BytesPerLine
            // must fall inside it. The unguarded handler echoes the value back to the viewer.
            this.numLineBytes.Value = this.hexViewer.BytesPerLine;
            // Only the length is copied; because of the guard, no new buffer is generated here.
            this.numBufSize.Value = this.hexViewer.Buffer.Length;

            this.btnForeground.Color = this.hexViewer.ForeColor;
            this.btnBackground.Color = this.hexViewer.BackColor;
            this.btnHotTrack.Color = this.hexViewer.HotTrackColor;

            // Padding is a struct, so it is read once and its four sides are copied out. Without
            // the guard, each box assignment would build a Padding that mixes new sides with boxes
            // not yet loaded.
            System.Windows.Forms.Padding padding = this.hexViewer.Padding;
            this.numPaddingTop.Value = padding.Top;
            this.numPaddingLeft.Value = padding.Left;
            this.numPaddingBottom.Value = padding.Bottom;
            this.numPaddingRight.Value = padding.Right;
            
            // Cleared so that user edits and the Load handler below reach the viewer.
            this.initialization = false;
        }

        private void MainForm_Load(object sender, System.EventArgs e) {
            // Runs with the guard off, so this produces the first 500-byte random buffer. If the
            // box already held 500, no ValueChanged would fire and no buffer would be built.
            this.numBufSize.Value = 500;
        }

        #endregion

        #region Main checkbox commands

        /// <summary>
        /// The dialog opens on the viewer's font, and only OK applies the choice, which then raises
        /// hexViewer_FontChanged.
        /// </summary>
        private void btnFont_Click(object sender, System.EventArgs e) {
            using (FontDialog dialog = new FontDialog()) {
                dialog.Font = this.hexViewer.Font;
                if (DialogResult.OK == dialog.ShowDialog(this)) {
                    this.hexViewer.Font = dialog.Font;
                }
            }
        }

        /// <summary>
        /// The swatch button is updated together with the viewer so both show the same color.
        /// Cancel leaves both unchanged.
        /// </summary>
        private void btnForeground_Click(object sender, System.EventArgs e) {
            using (ColorDialog dialog = new ColorDialog()) {
                dialog.Color = this.hexViewer.ForeColor;
                if (DialogResult.OK == dialog.ShowDialog(this)) {
                    this.hexViewer.ForeColor = dialog.Color;
                    this.btnForeground.Color = dialog.Color;
                }
            }
        }

        /// <summary>
        /// Same flow as the foreground button, applied to BackColor and its swatch.
        /// </summary>
        private void btnBackground_Click(object sender, System.EventArgs e) {
            using (ColorDialog dialog = new ColorDialog()) {
                dialog.Color = this.hexViewer.BackColor;
                if (DialogResult.OK == dialog.ShowDialog(this)) {
                    this.hexViewer.BackColor = dialog.Color;
                    this.btnBackground.Color = dialog.Color;
                }
            }
        }

        /// <summary>
        /// Same flow, applied to HotTrackColor, which is independent of the HotTrack checkbox.
        /// </summary>
        private void btnHotTrack_Click(object sender, System.EventArgs e) {
            using (ColorDialog dialog = new ColorDialog()) {
                dialog.Color = this.hexViewer.HotTrackColor;
                if (DialogResult.OK == dialog.ShowDialog(this)) {
                    this.hexViewer.HotTrackColor = dialog.Color;
                    this.btnHotTrack.Color = dialog.Color;
                }
            }
        }

        private void cmbAdrWidth_SelectedIndexChanged(object sender, System.EventArgs e) {
            // The items are ints of the bound array, so the unboxing cast matches.
            this.hexViewer.AddressWidth = (int)this.cmbAdrWidth.SelectedItem;
        }

        private void cmbBlkWidth_SelectedIndexChanged(object sender, System.EventArgs e) {
            this.hexViewer.BlockWidth = (int)this.cmbBlkWidth.SelectedItem;
        }

        private void cmbSepWidth_SelectedIndexChanged(object sender, System.EventArgs e) {
            this.hexViewer.SeparatorWidth = (int)this.cmbSepWidth.SelectedItem;
        }

        private void cmbGapWidth_SelectedIndexChanged(object sender, System.EventArgs e) {
            this.hexViewer.GapWidth = (int)this.cmbGapWidth.SelectedItem;
        }

        /// <summary>
        /// The items come from Enum.GetValues, so each is a boxed Border3DStyle and the cast
        /// unboxes directly.
        /// </summary>
        private void cmbBorderStyle_SelectedIndexChanged(object sender, System.EventArgs e) {
            this.hexViewer.BorderStyle = (Border3DStyle)this.cmbBorderStyle.SelectedItem;
        }

        private void numLineBytes_ValueChanged(object sender, System.EventArgs e) {
            // The decimal Value is converted to int through its string form before it is assigned.
            this.hexViewer.BytesPerLine = int.Parse(this.numLineBytes.Value.ToString());
        }

        private void chkUpperCase_CheckedChanged(object sender, System.EventArgs e) {
            this.hexViewer.UpperCase = this.chkUpperCase.Checked;
        }

        private void chkHotTrack_CheckedChanged(object sender, System.EventArgs e) {
            this.hexViewer.HotTrack = this.chkHotTrack.Checked;
        }

        /// <summary>
        /// Only the viewer is enabled or disabled; this checkbox itself stays usable.
        /// </summary>
        private void chkEnabled_CheckedChanged(object sender, System.EventArgs e) {
            this.hexViewer.Enabled = this.chkEnabled.Checked;
        }

        private void chkEnableContextMenu_CheckedChanged(object sender, System.EventArgs e) {
            this.hexViewer.ContextMenuEnabled = this.chkEnableContextMenu.Checked;
        }

        private void chkShowAddress_CheckedChanged(object sender, System.EventArgs e) {
            this.hexViewer.ShowAddress = this.chkShowAddress.Checked;
        }

        private void chkShowEmptyAddress_CheckedChanged(object sender, System.EventArgs e) {
            this.hexViewer.ShowEmptyAddress = this.chkShowEmptyAddress.Checked;
        }

        private void chkShowPadding_CheckedChanged(object sender, System.EventArgs e) {
            this.hexViewer.ShowPadding = this.chkShowPadding.Checked;
        }

        private void chkShowTextBlock_CheckedChanged(object sender, System.EventArgs e) {
            this.hexViewer.ShowTextBlock = this.chkShowTextBlock.Checked;
        }

        private void numBufSize_ValueChanged(object sender, System.EventArgs e) {
            if (!this.initialization) {
                // A new array of the requested length is built on each change and filled with
                // random bytes. The seed is the clock's tick count cast to int.
                byte[] buffer = new byte[int.Parse(this.numBufSize.Value.ToString())];
                System.Random random = new System.Random((int)System.DateTime.Now.Ticks);
                random.NextBytes(buffer);
                // For lengths of 2 or more, the last two bytes are fixed at 0xaf and 0xfe; with
                // 500 bytes these are indices 498 and 499. Sizes 0 and 1 skip this step, and 0
                // gives an empty buffer.
                if (2 <= buffer.Length) {
                    buffer[buffer.Length - 2] = 0xaf;
                    buffer[buffer.Length - 1] = 0xfe;
                }
                this.hexViewer.Buffer = buffer;
            }
        }

        private void numPadding_ValueChanged(object sender, System.EventArgs e) {
            if (!this.initialization) {
                // All four boxes share this handler, so any single change rebuilds the whole
                // Padding from all four. The constructor argument order is left, top, right,
                // bottom.
                this.hexViewer.Padding = new System.Windows.Forms.Padding(
                    int.Parse(this.numPaddingLeft.Value.ToString()),
                    int.Parse(this.numPaddingTop.Value.ToString()),
                    int.Parse(this.numPaddingRight.Value.ToString()),
                    int.Parse(this.numPaddingBottom.Value.ToString())
                );
            }
        }

        #endregion

        #region HexViewer EventHandlers

        /// <summary>
        /// Each viewer handler overwrites the same status label, so only the most recent
        /// notification stays visible.
        /// </summary>
        private void hexViewer_FontChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "FontChanged";
        }

        private void hexViewer_ForeColorChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "ForeColorChanged";
        }

        private void hexViewer_BackColorChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "BackColorChanged";
        }

        private void hexViewer_HotTrackColorChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "HotTrackColorChanged";
        }

        private void hexViewer_AddressWidthChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "AddressWidthChanged";
        }

        private void hexViewer_BlockWidthChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "BlockWidthChanged";
        }

        private void hexViewer_BorderStyleChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "BorderStyleChanged";
        }

        private void hexViewer_BufferChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "BufferChanged";
        }

        private void hexViewer_BytesPerLineChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "BytesPerLineChanged";
        }

        private void hexViewer_ContextMenuEnabledChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "ContextMenuEnabledChanged";
        }

        private void hexViewer_GapWidthChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "GapWidthChanged";
        }

        private void hexViewer_HotTrackChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "HotTrackChanged";
        }

        private void hexViewer_SeparatorWidthChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "SeparatorWidthChanged";
        }

        private void hexViewer_UpperCaseChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "UpperCaseChanged";
        }

        private void hexViewer_ShowAddressChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "ShowAddressChanged";
        }

        private void hexViewer_ShowEmptyAddressChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "ShowEmptyAddressChanged";
        }

        private void hexViewer_ShowPaddingChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "ShowPaddingChanged";
        }

        private void hexViewer_ShowTextBlockChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "ShowTextBlockChanged";
        }

        /// <summary>
        /// PaddingChanged uses the plain EventHandler inherited from Control, unlike the generic
        /// events the viewer declares.
        /// </summary>
        private void hexViewer_PaddingChanged(object sender, System.EventArgs e) {
            this.statusLabelEventText.Text = "PaddingChanged";
        }

        #endregion

        #region Context Menu Help

        /// <summary>
        /// Opens hexviewer.chm by relative name through Help.ShowHelp. e.Cancel is left unchanged.
        /// </summary>
        private void MainForm_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) {
            System.Windows.Forms.Help.ShowHelp(this, "hexviewer.chm");
        }

        #endregion

    }

}
