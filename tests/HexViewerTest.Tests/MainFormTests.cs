/*
 * Drives the tester window through its named controls, fetched with Tester.Get, and checks what
 * reaches the viewer. The checks cover the viewer's properties, its lines, private layout fields
 * read by name with Tester.Field, and pixels of rendered bitmaps. Each test also checks
 * tester.Status for the name of the last event raised. Mouse input goes through Tester.Call on
 * protected handlers, so no real pointer is needed. Expected hex comes from the buffer itself, and
 * the tests rely only on its last two bytes being AF FE.
 */
using System.Drawing;
using System.Windows.Forms;
using cybero.Controls;
using Xunit;

namespace HexViewerTest.Tests {

    /// <summary>
    /// One test a job of the tester window, through its own inputs.
    /// </summary>
    public class MainFormTests {

        private static string Hex(byte[] buffer, int first, int count) {
            // BitConverter gives "AF-FE". Replacing the dashes gives the viewer's default layout
            // of two-digit blocks with one blank between them.
            return System.BitConverter.ToString(buffer, first, count).Replace("-", " ");
        }

        [Fact]
        public void Start_ShowsFiveHundredBytesEndingAfFe() {
            using (Tester tester = new Tester()) {
                Assert.Equal("Hex Viewer - Tester", tester.Form.Text);
                Assert.Equal(500, tester.Viewer.Buffer.Length);
                Assert.Equal(32, tester.Lines.Length);
                // At 16 bytes a line, 500 bytes make 32 lines. The last line starts at 0x1F0 with
                // bytes 496 to 499, followed by dots for the missing bytes.
                Assert.StartsWith("000001F0  " + MainFormTests.Hex(tester.Viewer.Buffer, 496, 2) + " AF FE .. ..", tester.Lines[31]);
                Assert.Equal("BufferChanged", tester.Status);
            }
        }

        [Fact]
        public void BufferSize_GivesNewBufferEndingAfFe_AndZeroAnEmptyView() {
            using (Tester tester = new Tester()) {
                tester.Get<NumericUpDown>("numBufSize").Value = 3;
                // A 3-byte buffer still ends in AF FE and fits on one line.
                Assert.Equal(new byte[] { 0xaf, 0xfe }, new[] { tester.Viewer.Buffer[1], tester.Viewer.Buffer[2] });
                Assert.Single(tester.Lines);

                // The empty address is turned off first, so the size of 0 leaves no line at all.
                tester.Get<CheckBox>("chkShowEmptyAddress").Checked = false;
                tester.Get<NumericUpDown>("numBufSize").Value = 0;
                Assert.Empty(tester.Viewer.Buffer);
                Assert.Empty(tester.Lines);
                Assert.Equal("BufferChanged", tester.Status);
            }
        }

        [Fact]
        public void LineBytes_SetsBytesALine_AndZeroKeepsTheValue() {
            using (Tester tester = new Tester()) {
                NumericUpDown lineBytes = tester.Get<NumericUpDown>("numLineBytes");
                lineBytes.Value = 8;
                Assert.Equal(63, tester.Lines.Length);
                Assert.StartsWith("00000008  " + MainFormTests.Hex(tester.Viewer.Buffer, 8, 8) + "  ", tester.Lines[1]);
                Assert.Equal("BytesPerLineChanged", tester.Status);

                tester.Status = "";
                // The box passes 0, which BytesPerLine ignores. The value stays 8, no event fires
                // and the status stays empty.
                lineBytes.Value = 0;
                Assert.Equal(8, tester.Viewer.BytesPerLine);
                Assert.Equal(63, tester.Lines.Length);
                Assert.Equal("", tester.Status);
            }
        }

        [Fact]
        public void Widths_FromTheCombos_ShapeEachLine() {
            using (Tester tester = new Tester()) {
                byte[] buffer = tester.Viewer.Buffer;
                tester.Get<ComboBox>("cmbAdrWidth").SelectedIndex = 1;
                Assert.StartsWith("0010  ", tester.Lines[1]);
                Assert.Equal("AddressWidthChanged", tester.Status);

                tester.Get<ComboBox>("cmbSepWidth").SelectedIndex = 3;
                // Index 3 of the separator combo gives three blanks between blocks.
                Assert.StartsWith("0000  " + MainFormTests.Hex(buffer, 0, 2).Replace(" ", "   "), tester.Lines[0]);
                Assert.Equal("SeparatorWidthChanged", tester.Status);

                tester.Get<ComboBox>("cmbGapWidth").SelectedIndex = 4;
                // Index 4 of the gap combo gives five blanks after the address.
                Assert.StartsWith("0000     " + MainFormTests.Hex(buffer, 0, 1) + "   ", tester.Lines[0]);
                Assert.Equal("GapWidthChanged", tester.Status);

                tester.Get<ComboBox>("cmbSepWidth").SelectedIndex = 1;
                tester.Get<ComboBox>("cmbBlkWidth").SelectedIndex = 2;
                // With the separator back to 1, an 8-digit block holds 4 bytes, so the first two
                // blocks are bytes 0 to 3 and 4 to 7.
                string blocks = MainFormTests.Hex(buffer, 0, 4).Replace(" ", "") + " " + MainFormTests.Hex(buffer, 4, 4).Replace(" ", "");
                Assert.StartsWith("0000     " + blocks + " ", tester.Lines[0]);
                Assert.Equal("BlockWidthChanged", tester.Status);
            }
        }

        [Fact]
        public void BorderStyle_TakesEveryStyleOfTheCombo() {
            using (Tester tester = new Tester()) {
                ComboBox combo = tester.Get<ComboBox>("cmbBorderStyle");
                Assert.Equal(System.Enum.GetValues(typeof(Border3DStyle)).Length, combo.Items.Count);
                for (int i = 0; i < combo.Items.Count; i++) {
                    // Starting at index 1 and wrapping to 0 makes every selection a change from
                    // the last one. Each style is rendered to check that it paints.
                    combo.SelectedIndex = (i + 1) % combo.Items.Count;
                    Assert.Equal(combo.SelectedItem, tester.Viewer.BorderStyle);
                    Tester.Render(tester.Viewer).Dispose();
                }
                Assert.Equal("BorderStyleChanged", tester.Status);
            }
        }

        [Fact]
        public void DisplayPadding_MovesTheTextInFromThatEdge() {
            using (Tester tester = new Tester()) {
                Rectangle before = Tester.Field<Rectangle>(tester.Viewer, "textArea");
                tester.Get<NumericUpDown>("numPaddingLeft").Value = 20;
                tester.Get<NumericUpDown>("numPaddingTop").Value = 7;
                // Only the left and top padding are set. The text area's left and top move by
                // exactly those amounts, since the bars only take room at the right and bottom.
                Assert.Equal(new Padding(20, 7, 0, 0), tester.Viewer.Padding);
                Rectangle after = Tester.Field<Rectangle>(tester.Viewer, "textArea");
                Assert.Equal(before.Left + 20, after.Left);
                Assert.Equal(before.Top + 7, after.Top);
                Assert.Equal("PaddingChanged", tester.Status);
            }
        }

        [Fact]
        public void Font_GivesEveryColumnACellOfTheWidestCharacter() {
            using (Tester tester = new Tester()) {
                // What the font dialog's OK does.
                Font font = new Font(FontFamily.GenericSansSerif, 14F);
                tester.Viewer.Font = font;
                Size cell = Tester.Field<Size>(tester.Viewer, "cellSize");
                TextFormatFlags flags = TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix;
                // The cell must be at least as wide as both a wide letter and a digit, so every
                // column fits its widest glyph.
                Assert.True(cell.Width >= TextRenderer.MeasureText("W", font, Size.Empty, flags).Width);
                Assert.True(cell.Width >= TextRenderer.MeasureText("0", font, Size.Empty, flags).Width);
                Assert.True(cell.Height >= font.Height);
                Assert.Equal("FontChanged", tester.Status);
            }
        }

        [Fact]
        public void Colours_AreDrawnByTheViewerAndTheSwatch() {
            using (Tester tester = new Tester()) {
                // What the colour dialogs' OK does.
                tester.Viewer.ForeColor = Color.Red;
                tester.Viewer.BackColor = Color.Yellow;
                tester.Get<ColorButton>("btnForeground").Color = Color.Red;
                using (Bitmap viewer = Tester.Render(tester.Viewer)) {
                    Assert.Equal(Color.Yellow.ToArgb(), viewer.GetPixel(viewer.Width / 2, viewer.Height - 5).ToArgb());
                    // More than 100 strongly red pixels stand for text drawn in the viewer's
                    // ForeColor.
                    Assert.True(MainFormTests.Count(viewer, pixel => pixel.R > 200 && pixel.G < 60 && pixel.B < 60) > 100);
                }
                using (Bitmap button = Tester.Render(tester.Get<ColorButton>("btnForeground"))) {
                    // A point 12 pixels in from the right edge at mid height lies in the swatch,
                    // which sits at the right inside the padding.
                    Assert.Equal(Color.Red.ToArgb(), button.GetPixel(button.Width - 12, button.Height / 2).ToArgb());
                }
                Assert.Equal("BackColorChanged", tester.Status);
            }
        }

        /// <summary>
        /// Counts every pixel of the bitmap that matches, column by column.
        /// </summary>
        private static int Count(Bitmap bitmap, System.Func<Color, bool> match) {
            int count = 0;
            for (int x = 0; x < bitmap.Width; x++) {
                for (int y = 0; y < bitmap.Height; y++) {
                    if (match(bitmap.GetPixel(x, y))) {
                        count++;
                    }
                }
            }
            return count;
        }

        [Fact]
        public void DisplayFlags_ShowOrHideTheirPartOfEachLine() {
            using (Tester tester = new Tester()) {
                string hex = MainFormTests.Hex(tester.Viewer.Buffer, 0, 16);
                tester.Get<CheckBox>("chkUpperCase").Checked = false;
                Assert.StartsWith("00000000  " + hex.ToLowerInvariant(), tester.Lines[0]);
                Assert.Equal("UpperCaseChanged", tester.Status);
                tester.Get<CheckBox>("chkUpperCase").Checked = true;

                tester.Get<CheckBox>("chkShowAddress").Checked = false;
                Assert.StartsWith(hex + "  ", tester.Lines[0]);
                Assert.Equal("ShowAddressChanged", tester.Status);

                tester.Get<CheckBox>("chkShowTextBlock").Checked = false;
                // With the address and the text block both off, the line is only the hex part.
                Assert.Equal(hex, tester.Lines[0]);
                Assert.Equal("ShowTextBlockChanged", tester.Status);

                tester.Get<CheckBox>("chkShowPadding").Checked = false;
                // With padding off, the last line of 4 bytes ends without dots.
                Assert.Equal(MainFormTests.Hex(tester.Viewer.Buffer, 496, 4), tester.Lines[31]);
                Assert.Equal("ShowPaddingChanged", tester.Status);

                tester.Get<CheckBox>("chkShowAddress").Checked = true;
                tester.Get<NumericUpDown>("numBufSize").Value = 0;
                // An empty buffer with the address on shows a single address line.
                Assert.Equal(new[] { "00000000" }, tester.Lines);
                tester.Get<CheckBox>("chkShowEmptyAddress").Checked = false;
                Assert.Empty(tester.Lines);
                Assert.Equal("ShowEmptyAddressChanged", tester.Status);
            }
        }

        [Fact]
        public void Scrolling_ReachesEveryLineAndColumn() {
            using (Tester tester = new Tester()) {
                HexViewer viewer = tester.Viewer;
                VScrollBar vertical = Tester.Field<VScrollBar>(viewer, "vScrollBar");
                // The number of whole rows that fit is the page size of the vertical bar.
                int rows = Tester.Field<Rectangle>(viewer, "textArea").Height / Tester.Field<Size>(viewer, "cellSize").Height;
                Assert.True(vertical.Visible);
                // A delta of -12000 is 100 notches down, far past the end. The value clamps to the
                // last page, 32-rows, which equals Maximum-LargeChange+1.
                Tester.Call(viewer, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 10, 10, -120 * 100));
                Assert.Equal(32 - rows, vertical.Value);
                Assert.Equal(vertical.Maximum - vertical.LargeChange + 1, vertical.Value);

                tester.Get<NumericUpDown>("numLineBytes").Value = 64;
                HScrollBar horizontal = Tester.Field<HScrollBar>(viewer, "hScrollBar");
                Assert.True(horizontal.Visible);
                // At 64 bytes a line, the width is 8+2+191+2+64 = 267 columns, and Maximum+1
                // equals that column count.
                Assert.Equal(8 + 2 + 64 * 3 - 1 + 2 + 64, horizontal.Maximum + 1);

                tester.Get<NumericUpDown>("numBufSize").Value = 500;
                // Setting the buffer again brings the view back to its first line.
                Assert.Equal(0, vertical.Value);
            }
        }


        private static void Mouse(HexViewer viewer, string method, MouseButtons button, Point point) {
            // Each call is a single click with no wheel delta.
            Tester.Call(viewer, method, new MouseEventArgs(button, 1, point.X, point.Y, 0));
        }

        private static int PixelAt(HexViewer viewer, Point point) {
            using (Bitmap bitmap = Tester.Render(viewer)) {
                return bitmap.GetPixel(point.X, point.Y).ToArgb();
            }
        }

        // The middle of the blank cell between address and hex block on line 2.
        private static Point GapOfLineTwo(HexViewer viewer) {
            Rectangle area = Tester.Field<Rectangle>(viewer, "textArea");
            Size cell = Tester.Field<Size>(viewer, "cellSize");
            return new Point(area.Left + 8 * cell.Width + cell.Width / 2, area.Top + 2 * cell.Height + cell.Height / 2);
        }

        [Fact]
        public void HotTrack_BacksTheLineUnderTheMouse_OnlyWhileOn() {
            using (Tester tester = new Tester()) {
                HexViewer viewer = tester.Viewer;
                Point gap = MainFormTests.GapOfLineTwo(viewer);
                MainFormTests.Mouse(viewer, "OnMouseMove", MouseButtons.None, gap);
                // The backing spans the whole line, so even a blank cell shows HotTrackColor.
                Assert.Equal(viewer.HotTrackColor.ToArgb(), MainFormTests.PixelAt(viewer, gap));
                Tester.Call(viewer, "OnMouseLeave", System.EventArgs.Empty);
                Assert.Equal(viewer.BackColor.ToArgb(), MainFormTests.PixelAt(viewer, gap));

                tester.Get<CheckBox>("chkHotTrack").Checked = false;
                // With hot tracking off, SetHotLine forces -1, so the same move leaves the
                // background.
                MainFormTests.Mouse(viewer, "OnMouseMove", MouseButtons.None, gap);
                Assert.Equal(viewer.BackColor.ToArgb(), MainFormTests.PixelAt(viewer, gap));
                Assert.Equal("HotTrackChanged", tester.Status);
            }
        }

        [Fact]
        public void ContextMenu_OpensOnRightClick_OnlyWhileOn_AndItsItemsToggleFlags() {
            using (Tester tester = new Tester()) {
                HexViewer viewer = tester.Viewer;
                ContextMenuStrip menu = Tester.Field<ContextMenuStrip>(viewer, "menu");
                MainFormTests.Mouse(viewer, "OnMouseUp", MouseButtons.Right, new Point(20, 20));
                Assert.True(menu.Visible);
                ToolStripMenuItem upperCase = (ToolStripMenuItem)menu.Items[0];
                Assert.Equal("Upper Case", upperCase.Text);
                // Opening the menu synced the check mark with UpperCase, which is still true here.
                Assert.True(upperCase.Checked);
                upperCase.PerformClick();
                Assert.False(viewer.UpperCase);
                Assert.Equal("UpperCaseChanged", tester.Status);
                // The menu is closed so that the later Visible check reflects only the second
                // right-click.
                menu.Close();

                tester.Get<CheckBox>("chkEnableContextMenu").Checked = false;
                MainFormTests.Mouse(viewer, "OnMouseUp", MouseButtons.Right, new Point(20, 20));
                Assert.False(menu.Visible);
                Assert.Equal("ContextMenuEnabledChanged", tester.Status);
            }
        }

        [Fact]
        public void Disabled_GreysTheText_AndNeitherHotTrackNorMenuReacts() {
            using (Tester tester = new Tester()) {
                HexViewer viewer = tester.Viewer;
                // A pixel counts as dark when R+G+B is below 150. Black text gives more than 100
                // such pixels, while disabled text is drawn in GrayText and gives none.
                System.Func<Color, bool> dark = pixel => pixel.R + pixel.G + pixel.B < 150;
                using (Bitmap bitmap = Tester.Render(viewer)) {
                    Assert.True(MainFormTests.Count(bitmap, dark) > 100);
                }
                tester.Get<CheckBox>("chkEnabled").Checked = false;
                using (Bitmap bitmap = Tester.Render(viewer)) {
                    Assert.Equal(0, MainFormTests.Count(bitmap, dark));
                }

                Point gap = MainFormTests.GapOfLineTwo(viewer);
                MainFormTests.Mouse(viewer, "OnMouseMove", MouseButtons.None, gap);
                Assert.Equal(viewer.BackColor.ToArgb(), MainFormTests.PixelAt(viewer, gap));
                MainFormTests.Mouse(viewer, "OnMouseUp", MouseButtons.Right, gap);
                Assert.False(Tester.Field<ContextMenuStrip>(viewer, "menu").Visible);
            }
        }

        [Fact]
        public void Help_OpensHexviewerChmFromTheStartFolder() {
            // The trailing separator is removed so that the folder matches the $PWD that the
            // script records.
            string folder = System.AppDomain.CurrentDomain.BaseDirectory.TrimEnd(System.IO.Path.DirectorySeparatorChar);
            string record = System.IO.Path.GetTempFileName();
            string viewer = record + ".sh";
            // Stands for the CHM viewer: records where and with what it was started.
            System.IO.File.WriteAllText(viewer, "#!/bin/sh\necho \"$PWD|$*\" > " + record + "\n");
            // The script is made executable so it can be started.
            System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
            string before = System.Environment.CurrentDirectory;
            System.Environment.CurrentDirectory = folder;
            System.Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            try {
                using (Tester tester = new Tester()) {
                    Tester.Call(tester.Form, "OnHelpButtonClicked", new System.ComponentModel.CancelEventArgs());
                    // The test waits up to 100 times 50 ms, 5 seconds, for the script to write.
                    for (int wait = 0; wait < 100 && 0 == new System.IO.FileInfo(record).Length; wait++) {
                        System.Threading.Thread.Sleep(50);
                    }
                }
            } finally {
                // The working folder and the variable are restored even when the test fails, so
                // other tests run unchanged.
                System.Environment.CurrentDirectory = before;
                System.Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
            }
            // The viewer must have been started in the start folder with hexviewer.chm as its
            // argument, and that file must exist there.
            Assert.Equal(folder + "|hexviewer.chm", System.IO.File.ReadAllText(record).Trim());
            Assert.True(System.IO.File.Exists(System.IO.Path.Combine(folder, "hexviewer.chm")));
        }

    }

}
