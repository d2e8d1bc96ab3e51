using System.Windows.Forms;

namespace FM6300Configurator
{
    /// <summary>
    /// Asks for the current keyword and a new one, typed twice.
    /// </summary>
    public class ChangeKeywordForm : Form
    {
        private readonly TextBox _currentTextBox = new TextBox { PasswordChar = '*' };
        private readonly TextBox _newTextBox = new TextBox { PasswordChar = '*' };
        private readonly TextBox _confirmTextBox = new TextBox { PasswordChar = '*' };

        public ChangeKeywordForm()
        {
            DialogLayout.Build(this, "Change keyword", ("Current keyword:", _currentTextBox),
                               ("New keyword:", _newTextBox), ("Confirm new keyword:", _confirmTextBox));
        }

        public string CurrentKeyword
        {
            get { return _currentTextBox.Text; }
        }

        public string NewKeyword
        {
            get { return _newTextBox.Text; }
        }

        public string ConfirmNewKeyword
        {
            get { return _confirmTextBox.Text; }
        }
    }
}
