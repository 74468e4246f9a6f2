/*
 * Runs MainForm with visual styles enabled on an STA thread, as Windows Forms needs.
 */
using System.Windows.Forms;

namespace HexViewerTest {

    public static class Program {

        [System.STAThread]
        public static void Main() {
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }

    }

}
