using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace FM6300Configurator
{
    /// <summary>
    /// Shows the name and version of the configurator.
    /// </summary>
    public class AboutForm : Form
    {
        public AboutForm()
        {
            Text = "About";
            Controls.Add(new Label
            {
                Text = Application.ProductName + "\nVersion " + Assembly.GetExecutingAssembly().GetName().Version,
                Bounds = new Rectangle(12, 12, 300, 40)
            });
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(237, 60, 75, 25) };
            Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = ok;
            ClientSize = new Size(324, 97);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
