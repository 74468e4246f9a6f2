/*
 * Wraps a shown MainForm for tests and uses reflection to reach its private fields, properties and
 * methods, so tests can read the hex viewer, the status text and the viewer's text lines. The
 * constructor shows the form and pumps queued messages before any read, and Dispose releases the
 * form. LinesOf reads the viewer's private line count and width, then fetches each line through
 * its private GetText.
 */
using System.Reflection;
using System.Windows.Forms;
using cybero.Controls;

// Windows Forms under Mono is not made for several threads at once.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace HexViewerTest.Tests {

    /// <summary>
    /// A shown MainForm, with its private inputs and the lines its viewer shows.
    /// </summary>
    internal sealed class Tester : System.IDisposable {

        /// <summary>
        /// Only non-public instance members match, so public or static members are not found;
        /// GetField or GetMethod then returns null and the next call throws.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public readonly MainForm Form = new MainForm();

        public Tester() {
            this.Form.Show();
            // Lets the form handle its queued window messages before tests read from it.
            Application.DoEvents();
        }

        public T Get<T>(string field) {
            return (T)typeof(MainForm).GetField(field, Tester.Private).GetValue(this.Form);
        }

        public HexViewer Viewer {
            get { return this.Get<HexViewer>("hexViewer"); }
        }

        public string Status {
            get { return this.Get<ToolStripStatusLabel>("statusLabelEventText").Text; }
            set { this.Get<ToolStripStatusLabel>("statusLabelEventText").Text = value; }
        }

        public string[] Lines {
            get { return Tester.LinesOf(this.Viewer); }
        }

        public static T Field<T>(object target, string name) {
            return (T)target.GetType().GetField(name, Tester.Private).GetValue(target);
        }

        public static object Call(object target, string name, params object[] arguments) {
            return target.GetType().GetMethod(name, Tester.Private).Invoke(target, arguments);
        }

        /// <summary>
        /// Every line of the viewer, whole, without trailing blanks.
        /// </summary>
        public static string[] LinesOf(HexViewer viewer) {
            int count = (int)viewer.GetType().GetProperty("LineCount", Tester.Private).GetValue(viewer);
            // Unboxing needs exact types, so LineCount must be an int and LineWidth a long, or the
            // cast throws InvalidCastException.
            long width = (long)viewer.GetType().GetProperty("LineWidth", Tester.Private).GetValue(viewer);
            string[] lines = new string[count];
            for (int i = 0; i < count; i++) {
                // Asks for line i from offset 0 across the full width; a line such as "00 41  "
                // comes back as "00 41".
                lines[i] = ((string)Tester.Call(viewer, "GetText", i, 0L, (int)width)).TrimEnd();
            }
            return lines;
        }

        public static System.Drawing.Bitmap Render(Control control) {
            // The bitmap matches the control's size, and the caller owns it and must dispose it.
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, control.Width, control.Height));
            return bitmap;
        }

        public void Dispose() {
            this.Form.Dispose();
        }

    }

}
