using System;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace ZoomAtMouse.Example {
    /// <summary>
    /// Does Visual Studio's part for the options page: loads the stored values given as arguments
    /// into the page, shows the page's window under the titles of resources 100 and 101 with an OK
    /// button, and prints the values as the host would save them.
    /// </summary>
    static class Program {
        [STAThread]
        static void Main(string[] args) {
            OptionsPage page = new OptionsPage();
            if (args.Length == 2) {
                page.EnableScroll = bool.Parse(args[0]);
                page.ScrollPercent = decimal.Parse(args[1], CultureInfo.InvariantCulture);
            }

            Control control = Control.FromHandle(((IWin32Window)page).Handle);
            ResourceManager resources = new ResourceManager("VSPackage", typeof(OptionsPage).Assembly);
            Button ok = new Button {
                Text = "OK",
                DialogResult = DialogResult.OK,
                Location = new Point(control.Width - 75, control.Bottom + 8)
            };
            Form form = new Form {
                Text = resources.GetString("100") + " - " + resources.GetString("101"),
                AcceptButton = ok,
                ClientSize = new Size(control.Width + 8, ok.Bottom + 8),
                FormBorderStyle = FormBorderStyle.FixedDialog
            };
            form.Controls.Add(control);
            form.Controls.Add(ok);
            form.ShowDialog();

            Console.WriteLine("EnableScroll: " + page.EnableScroll);
            Console.WriteLine("ScrollPercent: " + page.ScrollPercent);
        }
    }
}
