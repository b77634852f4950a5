/*
 * WinForms panel that edits the scroll override settings, writing each change straight into the
 * static Settings so the mouse handler sees it on the next wheel event.
 */
using System.Windows.Forms;
namespace ZoomAtMouse {
    public partial class OptionsControl : UserControl {
        private System.ComponentModel.IContainer components;
        private CheckBox chkScroll;
        private Label label1;
        private NumericUpDown numScroll;
        private Button btnHelpScrollOverride;

        public OptionsControl() {
            InitializeComponent();
            // The designer starts numScroll disabled. Assigning true fires
            // chkScroll_CheckedChanged, which enables it, while false leaves it disabled. The
            // designer's value of 25 is then replaced by the stored percentage.
            chkScroll.Checked = Settings.ScrollOverrideEnabled;
            numScroll.Value = Settings.ScrollOverridePercentage;
        }

        private void chkScroll_CheckedChanged(object sender, System.EventArgs e) {
            Settings.ScrollOverrideEnabled = chkScroll.Checked;
            numScroll.Enabled = chkScroll.Checked;
        }

        private void numScroll_ValueChanged(object sender, System.EventArgs e) {
            Settings.ScrollOverridePercentage = numScroll.Value;
        }

        private void btnHelpScrollOverride_Click(object sender, System.EventArgs e) {
            MessageBox.Show("By default, scrolling with the mouse always scrolls by a fixed number of lines, specified by the operating system (typically 3 lines).  Scrolling by a fixed number of lines while zoomed out is not useful.  This feature will allow you to always scroll by a percentage of the visible file for all zoom levels instead. ");
        }
    }
}
