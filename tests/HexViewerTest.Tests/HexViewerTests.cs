/*
 * Builds a HexViewer directly and checks its argument rules, which Changed events fire, and the
 * exact lines it shows. The lines are compared as strings, so the expected text spells out the
 * grid: the address, a two-blank gap, hex blocks split by separators, a gap, and the text block.
 */
using cybero.Controls;
using Xunit;

namespace HexViewerTest.Tests {

    /// <summary>
    /// The layout and argument rules of the viewer that the jobs rest on.
    /// </summary>
    public class HexViewerTests {

        [Fact]
        public void Widths_OutsideTheirValues_Throw_AndLeaveTheViewer() {
            using (HexViewer viewer = new HexViewer()) {
                // None of 0, 1, 3, 6 or 16 is 2, 4 or 8, so each set throws. The assertion that
                // follows shows the defaults are still in place.
                foreach (int width in new[] { 0, 1, 3, 6, 16 }) {
                    Assert.Throws<System.ArgumentOutOfRangeException>(() => viewer.AddressWidth = width);
                    Assert.Throws<System.ArgumentOutOfRangeException>(() => viewer.BlockWidth = width);
                }
                Assert.Throws<System.ArgumentOutOfRangeException>(() => viewer.SeparatorWidth = -1);
                Assert.Throws<System.ArgumentOutOfRangeException>(() => viewer.SeparatorWidth = 6);
                Assert.Throws<System.ArgumentOutOfRangeException>(() => viewer.GapWidth = 0);
                Assert.Throws<System.ArgumentOutOfRangeException>(() => viewer.GapWidth = 6);
                Assert.Equal(new[] { 8, 2, 1, 2 }, new[] { viewer.AddressWidth, viewer.BlockWidth, viewer.SeparatorWidth, viewer.GapWidth });

                // These values are the accepted ends of the ranges: 0 for the separator and 5 for
                // the gap.
                viewer.SeparatorWidth = 0;
                viewer.GapWidth = 5;
                viewer.AddressWidth = 4;
                viewer.BlockWidth = 8;
                Assert.Equal(new[] { 4, 8, 0, 5 }, new[] { viewer.AddressWidth, viewer.BlockWidth, viewer.SeparatorWidth, viewer.GapWidth });
            }
        }

        [Fact]
        public void Events_FollowRealChanges_AndEveryBufferSet() {
            using (HexViewer viewer = new HexViewer()) {
                System.Collections.Generic.List<string> raised = new System.Collections.Generic.List<string>();
                viewer.BufferChanged += (sender, e) => raised.Add("Buffer");
                viewer.BytesPerLineChanged += (sender, e) => raised.Add("BytesPerLine");
                viewer.ShowAddressChanged += (sender, e) => raised.Add("ShowAddress");
                // The value 16 equals the default, -3 is below 1 and true equals the default, so
                // none of these is a real change and nothing is raised.
                viewer.BytesPerLine = 16;
                viewer.BytesPerLine = -3;
                viewer.ShowAddress = true;
                Assert.Empty(raised);

                byte[] buffer = { 1, 2 };
                // Setting the same array twice still raises twice. Null raises as well and becomes
                // an empty buffer.
                viewer.Buffer = buffer;
                viewer.Buffer = buffer;
                viewer.Buffer = null;
                viewer.ShowAddress = false;
                Assert.Equal(new[] { "Buffer", "Buffer", "Buffer", "ShowAddress" }, raised);
                Assert.Empty(viewer.Buffer);
            }
        }

        [Fact]
        public void Lines_CutTheLastBlock_KeepLowAddressDigits_AndDotTheUnprintable() {
            using (HexViewer viewer = new HexViewer()) {
                byte[] buffer = new byte[0x103];
                buffer[0xfc] = 0x1f;
                buffer[0xfd] = 0x7e;
                buffer[0x100] = 0x41;
                buffer[0x101] = 0x20;
                buffer[0x102] = 0x7f;
                viewer.Buffer = buffer;
                viewer.BytesPerLine = 3;
                viewer.BlockWidth = 4;
                viewer.AddressWidth = 2;
                string[] lines = Tester.LinesOf(viewer);
                Assert.Equal(0x57, lines.Length);
                // Block width 4 splits the 6 digits into "1F7E" and "00". The bytes 0x1f and 0x00
                // show as dots in the text block and 0x7e as '~'.
                Assert.Equal("FC  1F7E 00  .~.", lines[0x54]);
                Assert.Equal("FF  0041 20  .A", lines[0x55]);
                // The last line has one byte. Its missing digits become dots, and the text block
                // shows only the byte that exists.
                Assert.Equal("02  7F.. ..  .", lines[0x56]);
            }
        }

        [Fact]
        public void LastLine_ShowsPaddingOrBlanks_AndEmptyBufferOnlyAnAddress() {
            using (HexViewer viewer = new HexViewer()) {
                viewer.Buffer = new byte[] { 0x61, 0x62, 0x63 };
                viewer.BytesPerLine = 4;
                viewer.BlockWidth = 4;
                // Three bytes at 4 a line fill one line, and the one missing byte shows as two
                // dots in the second block.
                Assert.Equal(new[] { "00000000  6162 63..  abc" }, Tester.LinesOf(viewer));
                viewer.Buffer = new byte[0];
                // An empty buffer keeps one line with only its address and no padding dots.
                Assert.Equal(new[] { "00000000" }, Tester.LinesOf(viewer));

                viewer.Buffer = new byte[] { 0x61, 0x62, 0x63 };
                viewer.ShowPadding = false;
                Assert.Equal(new[] { "00000000  6162 63    abc" }, Tester.LinesOf(viewer));
                viewer.Buffer = new byte[0];
                viewer.ShowEmptyAddress = false;
                Assert.Empty(Tester.LinesOf(viewer));
                viewer.ShowEmptyAddress = true;
                viewer.ShowAddress = false;
                // Turning either ShowEmptyAddress or ShowAddress off leaves an empty buffer with
                // no line at all.
                Assert.Empty(Tester.LinesOf(viewer));
            }
        }

    }

}
