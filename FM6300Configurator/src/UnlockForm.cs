using System.Windows.Forms;

namespace FM6300Configurator
{
    /// <summary>
    /// Shows the code a locked device reported and asks for the unlock key issued for it.
    /// </summary>
    public class UnlockForm : Form
    {
        private readonly TextBox _keyTextBox = new TextBox();

        public UnlockForm(string code)
        {
            var codeTextBox = new TextBox { Text = code, ReadOnly = true };
            DialogLayout.Build(this, "Unlock device", (null, new Label { Text = "The device is locked. Send this code to get an unlock key." }),
                               ("Code:", codeTextBox), ("Key:", _keyTextBox));
        }

        public string Key
        {
            get { return _keyTextBox.Text; }
        }
    }
}
